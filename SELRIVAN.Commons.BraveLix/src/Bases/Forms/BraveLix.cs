#region
//Microsoft dll
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Diagnostics;
using DevExpress.XtraBars.Helpers;
using System.Reflection;
//Selrivan dll
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Interfaces.Forms;
using SELRIVAN.Commons.ElreVel.Commons;
#endregion

namespace SELRIVAN.Commons.BraveLix.Bases.Forms
{
    #region "Class comment"
    
    /// <summary>
    /// To show a form.
    /// </summary>
    
    #endregion "Class comment"
    public partial class BraveLix : DevExpress.XtraEditors.XtraForm, IBraveLix
    {

        #region "Declaration of variables Public"

        #endregion "Declaration of variables Public"

        #region "Declaration of variables Private"

        #endregion "Declaration of variables Private"

        #region "Declaration of variables type Alfanumeric"

        #endregion

        #region "Declaration of variables type Numeric"

        #endregion

        #region "Declaration of variables type Logic"

        #endregion

        #region "Declaration of variables type Enum"
       
        #endregion

        #region "Declaration of objects"

        #endregion
        #region "Declaration of collections"
        #endregion

        #region "Declaration of DataTables"
        #endregion

        #region "Propiedades de negocio"

        #endregion "Propiedades de negocio" 

        #region "Constructor"
        /// <summary>
        /// Logging the instance start right after InitializeComponent, and the stop in the Disposed
        /// handler, gives each form instance a matching start and stop entry. Subclasses put their
        /// load logic in OnLoadForm rather than subscribing to Load themselves.
        /// </summary>
        public BraveLix()            
        {
            InitializeComponent();
            SELRIVANCommon.LogWriteStartInstance(this);
            this.Load += new EventHandler(BraveLix_Load);
            this.Disposed += new EventHandler(BraveLix_Disposed);
        }
                
        #endregion "Constructor"

        #region "Functions virtual"

        /// <summary>
        /// Starts empty and changes only through SetClassShortName, because the property has a
        /// getter only.
        /// </summary>
        string _ClassShortName = string.Empty;
        public virtual string ClassShortName
        {
            get
            {
                return _ClassShortName;
            }
        }

        public virtual void SetClassShortName(string classShortName)
        {
            _ClassShortName = classShortName;
        }

        /// <summary>
        /// Has no default, so FormParams is null until a caller assigns it; it carries the form
        /// mode and the codes table.
        /// </summary>
        SELRIVANFormControlParams _FormParams;
        public SELRIVANFormControlParams FormParams
        {
            get
            {
                return _FormParams;
            }            
            set
            {
                _FormParams = value;
            }
        }
                
        /// <summary>
        /// Wraps OnLoadForm between a start and a stop process log entry, both named "OnLoadForm".
        /// There is no try/finally, so if OnLoadForm throws, the stop entry is not written.
        /// </summary>
        private void BraveLix_Load(object sender, EventArgs e)
        {
            string processName = "OnLoadForm";
            SELRIVANCommon.LogWriteStartProcess(this,processName);                                                                       
            this.OnLoadForm();                                        
            SELRIVANCommon.LogWriteStopProcess(this,processName);
        }
        
        /// <summary>
        /// Pairs with the start-instance entry written in the constructor, so the log shows when
        /// each form instance ends.
        /// </summary>
        private void BraveLix_Disposed(object sender, EventArgs e)
        {                        
            SELRIVANCommon.LogWriteStopInstance(this);
        }
                        
        /// <summary>
        /// Empty hook that subclasses override; it runs once each time the Load event fires,
        /// between the two process log entries.
        /// </summary>
        protected virtual void OnLoadForm()
        {                        
        }

        /// <summary>
        /// Read fresh from SELRIVANCommon.AssemblyTitle on every call, and used as the caption of
        /// every message box in this class, so an override changes all their captions at once.
        /// </summary>
        public virtual string DialogTitle
        {
            get
            {
                string title = SELRIVANCommon.AssemblyTitle;
                return title;
            }
        }
        #endregion "Functions virtual"

        #region "Functions public"

        /// <summary>
        /// Defaults syncThread to true, so calls from a worker thread are marshalled to the UI
        /// thread.
        /// </summary>
        public virtual void InfoMessageBox(string message)
        {
            InfoMessageBox(message, true);
        }

        /// <summary>
        /// Logs the message as Information before showing it. If the handle exists and the caller
        /// is off the UI thread, syncThread true makes Invoke run the box on the UI thread and
        /// block until the user closes it, while false shows it directly on the calling thread. On
        /// the UI thread, or before the handle exists, it is always shown directly. The other
        /// message methods below repeat this same pattern.
        /// </summary>
        public virtual void InfoMessageBox(string message, bool syncThread)
        {
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, message);
            MethodInvoker method = delegate
            {
                XtraMessageBox.Show(message, DialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            };
            // Invoke needs a created window handle, so IsHandleCreated is tested first; without a
            // handle the box is shown directly even from a worker thread.
            if (this.IsHandleCreated && this.InvokeRequired)
            {
                if (syncThread)
                {
                    this.Invoke(method);
                }
                else
                {
                    method.Invoke();
                }
            }
            else
            {
                method.Invoke();
            }
        }

        public void WarningMessageBox(string message)
        {
            WarningMessageBox(message, true);
        }

        public void WarningMessageBox(string message, bool syncThread)
        {
            // Passes 0 as the message number written to the log.
            this.WarningMessageBox(0, message, syncThread);
        }

        /// <summary>
        /// Logs as Warning together with the caller's number, then dispatches the same way as
        /// InfoMessageBox.
        /// </summary>
        public void WarningMessageBox(Int32 no, string message, bool syncThread)
        {
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, no, message);
            MethodInvoker method = delegate
            {
                XtraMessageBox.Show(message, DialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            };
            if (this.IsHandleCreated && this.InvokeRequired)
            {
                if (syncThread)
                {
                    this.Invoke(method);
                }
                else
                {
                    method.Invoke();
                }
            }
            else
            {
                method.Invoke();
            }
        }

        public DialogResult WarningQuestionMessageBox(string message)
        {
            return WarningQuestionMessageBox(message, true);
        }

        public DialogResult WarningQuestionMessageBox(string message, bool syncThread)
        {
            return WarningQuestionMessageBox(0,message, syncThread);
        }

        public DialogResult WarningQuestionMessageBox(Int32 no, string message, bool syncThread)
        {
            // The delegate runs on every path, either through Invoke or directly, so None is
            // replaced by the user's choice before the method returns.
            DialogResult result = DialogResult.None;
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, no, message);
            MethodInvoker method = delegate
            {
                // Button2 makes No the default, so pressing Enter answers No.
                result = XtraMessageBox.Show(message, DialogTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
            };
            if (this.IsHandleCreated && this.InvokeRequired)
            {
                if (syncThread)
                {
                    // Invoke is synchronous, so result has already been assigned when the return
                    // line below reads it.
                    this.Invoke(method);
                }
                else
                {
                    method.Invoke();
                }
            }
            else
            {
                method.Invoke();
            }
            return result;
        }        

        public DialogResult QuestionMessageBox(string message)
        {
            return QuestionMessageBox(message, true);
        }

        public DialogResult QuestionMessageBox(string message, bool syncThread)
        {
            return QuestionMessageBox(0,message, syncThread);
        }

        /// <summary>
        /// Although the icon is Question, the message is logged with TraceEventType.Warning. No is
        /// the default button, as in WarningQuestionMessageBox.
        /// </summary>
        public DialogResult QuestionMessageBox(Int32 no, string message, bool syncThread)
        {            
            DialogResult result = DialogResult.None;
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, no,message);
            MethodInvoker method = delegate
            {
                result = XtraMessageBox.Show(message, DialogTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            };            
            if (this.IsHandleCreated && this.InvokeRequired)
            {
                if (syncThread)
                {
                    this.Invoke(method);
                }
                else
                {
                    method.Invoke();
                }
            }
            else
            {
                method.Invoke();
            }
            return result;
        }

        public void ErrorMessageBox(Exception ex)
        {
            ErrorMessageBox(ex, true);
        }

        public void ErrorMessageBox(Exception ex, bool syncThread)
        {
            ErrorMessageBox(0, ex, syncThread);
        }

        /// <summary>
        /// Walks down to the innermost exception, and only its message is logged and shown, so the
        /// outer messages never reach the user. For example, an exception wrapping an inner one
        /// with message "File not found" shows "File not found". A null ex fails at the first
        /// InnerException access.
        /// </summary>
        public void ErrorMessageBox(Int32 no, Exception ex, bool syncThread)
        {
            Exception tempException = ex;
            while (tempException.InnerException != null)
            {
                tempException = tempException.InnerException;
            }
            // Logs the innermost exception itself rather than the number passed in as no.
            SELRIVANCommon.LogWriteErrorMessage(this, tempException);
            MethodInvoker method = delegate
            {
                XtraMessageBox.Show(tempException.Message, DialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            };
            
            if (this.IsHandleCreated && this.InvokeRequired)
            {
                if (syncThread)
                {
                    this.Invoke(method);
                }
                else
                {
                    method.Invoke();
                }
            }
            else
            {
                method.Invoke();
            }
        }

        
        /// <summary>
        /// Unlike the Exception overload, this one logs with the Error type and the caller's
        /// number, and shows the message text as given.
        /// </summary>
        public void ErrorMessageBox(Int32 no, string message, bool syncThread)
        {
            SELRIVANCommon.LogWriteMessage(this, TraceEventType.Error, no,message);
            MethodInvoker method = delegate
            {
                XtraMessageBox.Show(message, DialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            };

            if (this.IsHandleCreated && this.InvokeRequired)
            {
                if (syncThread)
                {
                    this.Invoke(method);
                }
                else
                {
                    method.Invoke();
                }
            }
            else
            {
                method.Invoke();
            }
        }
        #endregion "Functions public"

        #region "Metodos interface"
        #region "Implementation of interface IBraveLix"
        /// <summary>
        /// These explicit implementations expose the form through IBraveLix without hiding the
        /// inherited members.
        /// </summary>
        void IBraveLix.Show()
        {
            this.Show();
        }

        DialogResult IBraveLix.ShowDialog()
        {
            // Returns the result of the modal dialog, so callers that hold only the interface can
            // still read the user's choice.
            return this.ShowDialog();
        }
        void IBraveLix.Activate()
        {
            this.Activate();
        }
        #endregion "Implementation of interface IBraveLix"
        #endregion "Metodos interface"       
    }
}
