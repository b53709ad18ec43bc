/*
 * Declares one member that lets a class receive a short name.
 */
namespace SELRIVAN.Commons.ElreVel.Interfaces
{
    public interface IMBCClass
    {
        void SetClassShortName(string shortName);
    }
}
