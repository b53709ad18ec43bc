namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    /// <summary>
    /// Signature for handlers that receive the old and new values in SELRIVANValueChangedEventArgs.
    /// </summary>
    public delegate void ValueChangedEventHandler(object sender, SELRIVANValueChangedEventArgs e);
}
