/*
 * Defines a base contract for tab-stop and enabled state, extended by a readable contract that
 * adds read-only state and hooks to end or cancel an edit.
 */
using System.Windows.Forms;

namespace SELRIVAN.Commons.BrilaNor.Interfaces
{
    public interface IMBCControl
    {
        void SetTabStop(bool tabStop);

        void SetEnabled(bool enabled);
        bool IsEnabled();
    }

    public interface IMBCReadableControl : IMBCControl
    {
        void SetReadOnly(bool readOnly);
        bool IsReadOnly();

        void EndEditControl();
        void CancelEditControl();
    }
}
