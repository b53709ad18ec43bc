namespace SELRIVAN.Commons.BraveLix.Events
{
    /// <summary>Handles OnRegister of a data form or control.</summary>
    public delegate void SELRIVANFormControlRegisterEventHandler(object sender, SELRIVANFormControlRegisterEventArgs e);

    /// <summary>Handles OnAction, raised when a data control has loaded or saved data.</summary>
    public delegate void SELRIVANFormControlActionEventHandler(object sender, SELRIVANFormControlActionEventArgs e);

    /// <summary>Handles OnChangeMode, raised when the main set of a data control changes its form mode.</summary>
    public delegate void SELRIVANFormControlChangeModeEventHandler(object sender, SELRIVANFormControlChangeModeEventArgs e);
}
