/*
 * Exposes AddMethod, which takes a sender and a by-reference object and leaves both unchanged.
 */
namespace SELRIVAN.Commons.ElreVel.Commons
{
    public class SELRIVANProxyCommon
    {
        public void AddMethod(object sender, ref object completedMethod)
        {
        }
    }
}
