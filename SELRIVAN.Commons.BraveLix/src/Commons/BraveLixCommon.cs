#region
//Microsoft Dll.
using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Data;
//Selrivan dll.
using SELRIVAN.Commons.BraveLix.Bases.Forms;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Services;

#endregion

namespace SELRIVAN.Commons.BraveLix.Commons
{
    #region "Class comment"
    
    /// <summary>
    /// To define the parameters .
    /// </summary>
    
    #endregion "Class comment"
    public class SELRIVANFormControlParams
    {
        

        #region "Declaration of variables of type Alfanumeric"
        
        #endregion

        #region "Declaration of variables of type Enum"
        
        #endregion

        #region "Declaration of variables of type Numeric"
        
        #endregion

        #region "Declaration of variables of type Logic"
        
        #endregion

        #region "Declaration of Objects"
        
        #endregion

        #region "Declaration of collections"



        #endregion

        #region "Declaration of DataTable"
        #endregion

        #region "Properties busineess" 
        /// <summary>
        /// Holds the enum's default value until it is set, either by the constructor or by the
        /// property.
        /// </summary>
        SELRIVANCommon.FormModeEnum _FormMode;
        public SELRIVANCommon.FormModeEnum FormMode
        {
             get 
             { 
                 return _FormMode;
             }
             set
             {
                 _FormMode = value;
             }
        }

        /// <summary>
        /// The setter accepts any value, including null; the table is shared by reference, so
        /// changes the caller makes to it afterwards are visible here.
        /// </summary>
        public Hashtable Codes
        {
            get
            {
                return _Codes;
            }
            set
            {
                _Codes = value;
            }
        }
        /// <summary>
        /// This initializer runs before the constructor body, so the constructor always replaces
        /// it. A null codes argument leaves Codes null.
        /// </summary>
        Hashtable _Codes = new Hashtable();
        #endregion "Properties busineess" 

        #region "Constructor"                
        /// <summary>
        /// Stores both arguments as given; the Hashtable reference is assigned, not copied.
        /// </summary>
        public SELRIVANFormControlParams(SELRIVANCommon.FormModeEnum formMode, Hashtable codes)
        {
            this._FormMode = formMode;
            this._Codes = codes;
        }        
        #endregion "Constructor"

        #region "Functions public"       
        #endregion "Functions public"

        #region "Functions private"                
        #endregion "Functions private"
    }

    #region "Class comment"
    
    /// <summary>
    /// To define the common definition on the forms.
    /// </summary>
    
    #endregion "Class comment"
    public class BraveLixCommon
    {
        /// <summary>
        /// Runs on a thread-pool thread; whatever it returns becomes the Result inside the
        /// MBCDBFormWorkerResultHelper passed to the callback.
        /// </summary>
        public delegate Object OnWorkJob(Object sender, MBCDBFormWorkerHelper helper);
        /// <summary>
        /// Invoked from RunWorkerCompleted. That event is raised through the synchronization
        /// context captured by RunWorkerAsync, so it runs on the UI thread when the job is started
        /// from there.
        /// </summary>
        public delegate void OnWorkJobCompleted(Object sender, MBCDBFormWorkerResultHelper result);

        /// <summary>
        /// Starts the work on a pool thread and returns the worker so the caller can ask for
        /// cancellation. If setup throws and the sender is a BraveLix form, the error is shown and
        /// null is returned; for any other sender it is rethrown.
        /// </summary>
        public static BackgroundWorker StartWorkerJob(Object sender, OnWorkJob workMethod, OnWorkJobCompleted callBackMethod)
        {
            BackgroundWorker worker = null;
            try
            {
                worker = new BackgroundWorker();
                // Lets the caller call CancelAsync on the returned worker; here
                // CancellationPending is read only in the DoWork exception path.
                worker.WorkerSupportsCancellation = true;
                MBCDBFormWorkerHelper workerHelper = new MBCDBFormWorkerHelper(sender, workMethod, callBackMethod);
                worker.DoWork += new DoWorkEventHandler(WorkerJob_DoWork);
                worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(WorkerJob_RunWorkerCompleted);
                // The helper becomes e.Argument in DoWork. Both handlers are attached before the
                // start call, so neither event can be missed.
                worker.RunWorkerAsync(workerHelper);
            }
            catch (Exception ex)
            {
                ThrowError(sender, ex);
            }
            return worker;
        }

        private static void WorkerJob_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                MBCDBFormWorkerHelper helper = (MBCDBFormWorkerHelper)e.Argument;
                // With a null sender or work method nothing runs and e.Result stays null. The
                // completed handler then skips the callback.
                if (helper.Sender != null && helper.WorkMethod != null)
                {
                    MBCDBFormWorkerResultHelper resultHelper = new MBCDBFormWorkerResultHelper(helper, null);
                    BraveLixCommon.OnWorkJob workMethod = (BraveLixCommon.OnWorkJob)helper.WorkMethod;
                    // The first argument is the BackgroundWorker that raised DoWork, not the
                    // original sender; the work method reaches that sender through helper.
                    Object resultMethod= workMethod.Invoke(sender, helper);
                    resultHelper = new MBCDBFormWorkerResultHelper(helper, resultMethod);
                    e.Result = resultHelper;
                }
            }
            #region "Exceptions"
            catch (Exception ex)
            {
                BackgroundWorker worker = (BackgroundWorker)sender;
                // Once cancellation is pending a failure is dropped and e.Result stays null.
                // Otherwise the error travels back as a result, so the callback must check for an
                // SELRIVANServiceResult whose Completed is false.
                if (!worker.CancellationPending)
                {
                    Exception tempException = ex;
                    while (tempException.InnerException != null)
                    {
                        tempException = tempException.InnerException;
                    }
                    // Turns the failure into a normal result, carrying Completed false and the
                    // innermost exception's message, instead of letting it surface as e.Error.
                    SELRIVANServiceResult resultService = new SELRIVANServiceResult();
                    resultService.ValidSession = true;
                    resultService.Completed = false;
                    resultService.ErrorMessage = tempException.Message;
                    MBCDBFormWorkerHelper helper = (MBCDBFormWorkerHelper)e.Argument;
                    MBCDBFormWorkerResultHelper resultHelper = new MBCDBFormWorkerResultHelper(helper, resultService);
                    e.Result = resultHelper;
                }
            }
            #endregion "Exceptions"               
        }

        private static void WorkerJob_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MBCDBFormWorkerResultHelper resultHelper = null;
            try
            {
                // DoWork catches its own exceptions and never sets e.Cancel, so reading Result
                // here is not blocked by an error or cancelled state.
                resultHelper = (MBCDBFormWorkerResultHelper)e.Result;
                if (resultHelper != null && resultHelper.Sender != null && resultHelper.CallBackMethod != null)
                {
                    BraveLixCommon.OnWorkJobCompleted callbackMethod = (BraveLixCommon.OnWorkJobCompleted)resultHelper.CallBackMethod;
                    // As in DoWork, sender is the worker; the callback gets the original sender
                    // and the job's return value through resultHelper.
                    callbackMethod.Invoke(sender, resultHelper);
                }                
            }
            #region "Exceptions"
            catch (Exception ex)
            {
                // Routes a callback failure to the original sender when the result helper is
                // known, so a form shows the error instead of throwing from the completed event.
                ThrowError(resultHelper != null ? resultHelper.Sender : sender, ex);
            }
            #endregion "Exceptions"               
        }

        /// <summary>
        /// A BraveLix form shows the innermost message through ErrorMessageBox with syncThread
        /// true. Any other sender, including null, has the exception rethrown to the caller.
        /// </summary>
        private static void ThrowError(Object sender, Exception ex)
        {
            if (sender is BraveLix.Bases.Forms.BraveLix)
            {
                BraveLix.Bases.Forms.BraveLix senderForm = (BraveLix.Bases.Forms.BraveLix)sender;                
                senderForm.ErrorMessageBox(ex);
            }
            else
            {
                throw ex;
            }
        }
    }
    
}
