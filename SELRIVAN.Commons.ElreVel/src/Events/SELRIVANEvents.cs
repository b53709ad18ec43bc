/*
 * Declares two event handler delegate types, one taking SELRIVANEventArgs, one
 * SELRIVANReturnEventArgs.
 */
namespace SELRIVAN.Commons.ElreVel.Events
{
    public delegate void    SELRIVANEventHandler(object sender, SELRIVANEventArgs e);
    public delegate void    SELRIVANReturnEventHandler(object sender, SELRIVANReturnEventArgs e);    
}
