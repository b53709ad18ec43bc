/*
 * Adds a settable ReturnObject to the event arguments, so a handler can hand a result back to the
 * code that raised the event.
 */
namespace SELRIVAN.Commons.ElreVel.Events
{
    public class SELRIVANReturnEventArgs : SELRIVANEventArgs
    {
        private object _ReturnObject;

        public SELRIVANReturnEventArgs() { }

        public SELRIVANReturnEventArgs(object eventObject)
        {
            _EventObject = eventObject;
        }

        public object ReturnObject
        {
            get { return _ReturnObject; }
            set { _ReturnObject = value; }
        }
    }
}
