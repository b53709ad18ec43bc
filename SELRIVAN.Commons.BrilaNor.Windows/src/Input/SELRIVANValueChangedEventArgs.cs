/*
 * Event data telling handlers whether a value change came from the user; the flag is set once in
 * the constructor and only read afterwards.
 */
using System;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    public class SELRIVANValueChangedEventArgs : EventArgs
    {
        private bool _IsUserChanged;

        public SELRIVANValueChangedEventArgs(bool isUserChanged)
        {
            _IsUserChanged = isUserChanged;
        }

        public bool IsUserChanged
        {
            get
            {
                return _IsUserChanged;
            }
        }
    }
}
