using System;

namespace SELRIVAN.Commons.BraveLix.Events
{
    /// <summary>
    /// Raised after a form or control has registered its control sets and before their events are
    /// wired, so handlers can still add buttons to the sets; it carries no data.
    /// </summary>
    public class SELRIVANFormControlRegisterEventArgs : EventArgs
    {
        public SELRIVANFormControlRegisterEventArgs()
        {
        }
    }
}
