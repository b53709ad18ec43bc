/*
 * Carries a service call's outcome back to its caller as a mutable object: a completion flag, up
 * to five untyped result values, an error object with its message, and a session-validity flag
 * with its message. Each property simply reads or writes its own backing field, with no checks and
 * no link between fields.
 */
using System;
using System.Linq;

namespace SELRIVAN.Commons.ElreVel.Services
{
    /// <summary>
    /// Wrapper pattern to return various results from service methods.
    /// </summary>
    [Serializable]
    public class SELRIVANServiceResult
    {
        /// <summary>
        /// Starts false, so a result is reported as not completed until a caller sets Completed.
        /// </summary>
        private bool _Completed;
        private object _Result;
        private object _Result2;
        private object _Result3;
        private object _Result4;
        private object _Result5;
        private object _Error;
        private string _ErrorMessage;
        private string _SessionMessage;
        /// <summary>
        /// Starts true, so the session counts as valid unless a caller explicitly sets ValidSession
        /// to false.
        /// </summary>
        private bool _ValidSession = true;

        public SELRIVANServiceResult()
        {
            //Default Constructor

        }


        public bool Completed
        {
            get { return _Completed; }
            set { _Completed = value; }
        }

        public bool ValidSession
        {
            get { return _ValidSession; }
            set { _ValidSession = value; }
        }

        /// <summary>
        /// The result slots are typed as object, so callers must cast each value back to the type
        /// they expect.
        /// </summary>
        public object Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        public object Result2
        {
            get { return _Result2; }
            set { _Result2 = value; }
        }

        public object Result3
        {
            get { return _Result3; }
            set { _Result3 = value; }
        }

        public object Result4
        {
            get { return _Result4; }
            set { _Result4 = value; }
        }

        public object Result5
        {
            get { return _Result5; }
            set { _Result5 = value; }
        }

        /// <summary>
        /// Setting Error or ErrorMessage does not change Completed, so callers must set each flag
        /// themselves.
        /// </summary>
        public object Error
        {
            get { return _Error; }
            set { _Error = value; }
        }

        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set { _ErrorMessage = value; }
        }

        /// <summary>
        /// SessionMessage and ValidSession are independent, so a message can be set while the
        /// session is still marked valid.
        /// </summary>
        public string SessionMessage
        {
            get { return _SessionMessage; }
            set { _SessionMessage = value; }
        }
    }
}
