using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Events;

namespace SELRIVAN.Commons.BraveLix.Interfaces.Controls
{
    /// <summary>
    /// A data control as its host sees it: the host adds its own buttons to the main set while
    /// OnRegister runs, and hears about saved data through OnAction.
    /// </summary>
    public interface IMBCDBControlBase
    {
        SELRIVANFormControlSet GetMainFormControlSet();

        event SELRIVANFormControlRegisterEventHandler OnRegister;
        event SELRIVANFormControlActionEventHandler OnAction;
    }
}
