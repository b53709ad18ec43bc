/*
 * Declares the handler signature for events that carry SELRIVANActionItemEventArgs.
 */
namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    public delegate void SELRIVANActionItemEventHandler(object sender, SELRIVANActionItemEventArgs e);
}
