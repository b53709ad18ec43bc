using System;
using SELRIVAN.Commons.BraveLix.Commons;

namespace SELRIVAN.Commons.BraveLix.Interfaces.Forms
{
    /// <summary>
    /// A data form as other screens see it: opened with parameters, shown, closed, and watched
    /// for disposal. MBCDBFormBase subclasses meet it with their inherited members.
    /// </summary>
    public interface IMBCDBFormBase : IBraveLix
    {
        bool OpenForm(SELRIVANFormControlParams formParams);
        void Close();

        event EventHandler Disposed;
    }
}
