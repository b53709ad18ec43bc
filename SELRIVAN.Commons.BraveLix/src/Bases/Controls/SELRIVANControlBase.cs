#region NameSpaces

using System;
using System.Windows.Forms;

using System.Diagnostics;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Customization;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;

using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.BraveLix.Commons;

#endregion

namespace SELRIVAN.Commons.BraveLix.Bases.Controls
{
	public partial class SELRIVANControlBase : XtraUserControl, IMBCClass
	{
		#region Fields0

		private SELRIVANFormControlParams _FormParams;

		#endregion

		#region Constructors
		public SELRIVANControlBase()
		{
			InitializeComponent();

			// Every instance logs its creation here. The Disposed handler writes the matching stop
			// entry.
			SELRIVANCommon.LogWriteStartInstance(this);

			// The handlers are attached after InitializeComponent, so designer setup runs before
			// any load logic.
			Load += new EventHandler(SELRIVANControlBase_Load);

			Disposed += new EventHandler(SELRIVANControlBase_Disposed);
		}
		#endregion

		#region Properties

		public virtual string ClassShortName
		{
			get
			{
				return _ClassShortName;
			}
		}

		/// <summary>
		/// Устанавливает краткое имя класса.
		/// </summary>
		/// <param name="classShortName">Краткое имя класса.</param>
		public virtual void SetClassShortName(string classShortName)
		{
			_ClassShortName = classShortName;
		}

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
		/// Возвращает текст заголовка формы, отображаемый в сообщениях.
		/// </summary>
		public virtual string DialogTitle
		{
			get
			{
				// DialogTitle is recomputed on every read, and it is read inside each dialog
				// delegate. The title therefore reflects the host at the moment the dialog is
				// shown.
				string dialogTitle = string.Empty;

				Form form = FindForm();
				// A host of type Forms.BraveLix supplies its own DialogTitle. Any other form
				// contributes its Text.
				if (form is Forms.BraveLix)
				{
					Forms.BraveLix formBbase = (Forms.BraveLix)form;
					dialogTitle = formBbase.DialogTitle;
				}
				else if (form != null)
				{
					dialogTitle = form.Text;
				}

				// The application name from settings is used when there is no host form, or when
				// the host's title is null or empty. If settings cannot be created, the title
				// stays empty.
				if (string.IsNullOrEmpty(dialogTitle))
				{
					SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance(typeof(SELRIVANSettings).Name);
					if (settings != null)
					{
						dialogTitle = settings.ApplicationName;
					}
				}

				return dialogTitle;
			}
		}

		#endregion

		#region private Methods

		#region Control Events

		private void SELRIVANControlBase_Load(object sender, EventArgs e)
		{
			string methodName = "OnLoadControl";

			SELRIVANCommon.LogWriteStartProcess(this, methodName);
			try
			{
				// Pending window messages are pumped before setup starts, so the host can paint
				// first. Re-entrant events may also run here.
				System.Windows.Forms.Application.DoEvents();

				// Synchronous setup and the start of background setup come before OnLoadControl.
				// Any exception from either is logged, not rethrown, and it skips OnLoadControl.
				OnInitLoadControl();

				OnLoadControl();
			}
			catch (Exception E)
			{
				SELRIVANCommon.LogWriteErrorMessage(this, E);
			}
			// The stop entry is written even after a caught failure, so start and stop log lines
			// always pair up.
			SELRIVANCommon.LogWriteStopProcess(this, methodName);
		}

		protected virtual void OnInitLoadControl()
		{
			//Init on Sync thread - direct call
			InitLoadControl();

			// Background setup starts only after InitLoadControl has returned on the interface
			// thread. The completion callback runs InitLoadControlAsyncCompleted, so derived
			// classes split their work into these three hooks.
			BraveLixCommon.StartWorkerJob(this, new BraveLixCommon.OnWorkJob(OnInitLoadControlAync), new BraveLixCommon.OnWorkJobCompleted(OnInitLoadControlAyncCompleted));
		}

		/// <summary>
		/// Инициализация перед первой отрисовкой формы.
		/// </summary>
		protected virtual void InitLoadControl()
		{
		}

		/// <summary>
		/// Асинхронная инициализация перед первой отрисовкой формы.
		/// </summary>
		protected virtual object InitLoadControlAsync()
		{
			// By default there is no background result. Derived classes override this method to do
			// work off the interface thread.
			object temp = null;

			return temp;
		}

		/// <summary>
		/// Инициализация после первой отрисовкой формы.
		/// </summary>
		protected virtual void InitLoadControlAsyncCompleted()
		{

		}

		/// <summary>
		/// Метод обработчик, который вызывается при отрисовке формы.
		/// </summary>
		protected virtual void OnLoadControl()
		{

		}




		private void SELRIVANControlBase_Disposed(object sender, EventArgs e)
		{
			SELRIVANCommon.LogWriteStopInstance(this);
		}
		/// <summary>
		/// Асинхронная загрузка данных
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="helper"></param>
		/// <returns></returns>
		private object OnInitLoadControlAync(object sender, MBCDBFormWorkerHelper helper)
		{
			return InitLoadControlAsync();
		}
		/// <summary>
		/// The worker result is not passed on. Overrides read any loaded state themselves.
		/// </summary>
		private void OnInitLoadControlAyncCompleted(object sender, MBCDBFormWorkerResultHelper result)
		{
			InitLoadControlAsyncCompleted();
		}
		#endregion

		#endregion

		#region Public Methods

		/// <summary>
		/// Информационное сообщение, сохраняющееся в журнале.
		/// </summary>
		/// <param name="message"></param>
		public virtual void InfoMessageBox(string message)
		{
			InfoMessageBox(message, true);
		}
		public virtual void InfoMessageBox(string message, bool syncThread)
		{
			SELRIVANCommon.LogWriteMessage(this, TraceEventType.Information, message);

			MethodInvoker comm = delegate
			{
				XtraMessageBox.Show(message, DialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
			};

			// This marshalling pattern recurs in every dialog method. Invoke is used only when a
			// handle exists and the caller is off the interface thread. With syncThread false, the
			// dialog is shown directly on the calling thread even when InvokeRequired is true.
			// Before the handle is created, InvokeRequired cannot be trusted, so the dialog also
			// runs directly.
			if (IsHandleCreated && InvokeRequired)
			{
				if (syncThread)
				{
					Invoke(comm);
				}
				else
				{
					comm.Invoke();
				}
			}
			else
			{
				comm.Invoke();
			}
		}

		/// <summary>
		/// Информационное сообщение об ошибке, сохраняющееся в журнале.
		/// </summary>
		/// <param name="message"></param>
		public void WarningMessageBox(string message)
		{
			WarningMessageBox(message, true);
		}

		/// <summary>
		/// Информационное сообщение об ошибке, сохраняющееся в журнале.
		/// </summary>
		/// <param name="message"></param>
		public void WarningMessageBox(string message, bool syncThread)
		{
			// A number of 0 is used when the caller supplies no message number.
			WarningMessageBox(0, message, syncThread);
		}

		/// <summary>
		/// Информационное сообщение об ошибке, сохраняющееся в журнале.
		/// </summary>
		/// <param name="message"></param>
		public void WarningMessageBox(int no, string message, bool syncThread)
		{
			SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, no, message);

			MethodInvoker comm = delegate
			{
				XtraMessageBox.Show(message, DialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			};

			if (IsHandleCreated && InvokeRequired)
			{
				if (syncThread)
				{
					Invoke(comm);
				}
				else
				{
					comm.Invoke();
				}
			}
			else
			{
				comm.Invoke();
			}

		}

		/// <summary>
		/// Информационное сообщение об ошибке с подтверждением действий, сохраняющееся 
		/// в журнале.
		/// </summary>
		/// <param name="message"></param>
		/// <returns>Результат ответа пользователя.</returns>
		public DialogResult WarningQuestionMessageBox(string message)
		{
			// Button2 ("No") is the default, so pressing Enter does not confirm the action.
			return WarningQuestionMessageBox(message, MessageBoxDefaultButton.Button2);
		}

		/// <summary>
		/// Информационное сообщение об ошибке с подтверждением действий, сохраняющееся 
		/// в журнале.
		/// </summary>
		/// <param name="message"></param>
		/// <returns>Результат ответа пользователя.</returns>
		public DialogResult WarningQuestionMessageBox(string message, MessageBoxDefaultButton defaultButton)
		{
			return WarningQuestionMessageBox(message, true, defaultButton);
		}

		/// <summary>
		/// Информационное сообщение об ошибке с подтверждением действий, сохраняющееся 
		/// в журнале.
		/// </summary>
		/// <param name="message"></param>
		/// <returns>Результат ответа пользователя.</returns>
		public DialogResult WarningQuestionMessageBox(string message, bool syncThread, MessageBoxDefaultButton defaultButton)
		{
			return WarningQuestionMessageBox(0, message, syncThread, defaultButton);
		}

		/// <summary>
		/// Информационное сообщение об ошибке с подтверждением действий, сохраняющееся 
		/// в журнале.
		/// </summary>
		/// <param name="message"></param>
		/// <returns>Результат ответа пользователя.</returns>
		public DialogResult WarningQuestionMessageBox(int no, string message, bool syncThread)
		{
			return WarningQuestionMessageBox(no, message, syncThread, MessageBoxDefaultButton.Button2);
		}
		/// <summary>
		/// Информационное сообщение об ошибке с подтверждением действий, сохраняющееся 
		/// в журнале.
		/// </summary>
		/// <param name="message"></param>
		/// <returns>Результат ответа пользователя.</returns>
		public DialogResult WarningQuestionMessageBox(int no, string message, bool syncThread, MessageBoxDefaultButton defaultButton)
		{
			// dlgRe stays DialogResult.None only if the delegate never runs. Every branch below
			// runs it, so callers normally receive Yes or No.
			DialogResult dlgRe = DialogResult.None;

			SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, no, message);

			MethodInvoker comm = delegate
			{
				// The result is captured through the closure. Invoke blocks until the delegate
				// finishes, so dlgRe is set before it is returned.
				dlgRe = XtraMessageBox.Show(message, DialogTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, defaultButton);
			};

			if (IsHandleCreated && InvokeRequired)
			{
				if (syncThread)
				{
					Invoke(comm);
				}
				else
				{
					comm.Invoke();
				}
			}
			else
			{
				comm.Invoke();
			}

			return dlgRe;
		}


		/// <summary>
		/// Вопрос для пользователя, сохраняющейся в журнале.
		/// </summary>
		/// <param name="message"></param>
		/// <returns>Результат ответа пользователя.</returns>
		public DialogResult QuestionMessageBox(string message)
		{
			return QuestionMessageBox(message, MessageBoxDefaultButton.Button2);
		}

		/// <summary>
		/// Вопрос для пользователя, сохраняющейся в журнале.
		/// </summary>
		/// <param name="message"></param>
		/// <returns>Результат ответа пользователя.</returns>
		public DialogResult QuestionMessageBox(string message, MessageBoxDefaultButton defaultButton)
		{
			return QuestionMessageBox(message, true, defaultButton);
		}

		/// <summary>
		/// Вопрос для пользователя, сохраняющейся в журнале.
		/// </summary>
		/// <param name="message"></param>
		/// <returns>Результат ответа пользователя.</returns>
		public DialogResult QuestionMessageBox(string message, bool syncThread, MessageBoxDefaultButton defaultButton)
		{
			return QuestionMessageBox(0, message, syncThread, defaultButton);
		}

		/// <summary>
		/// Вопрос для пользователя, сохраняющейся в журнале.
		/// </summary>
		/// <param name="message"></param>
		/// <returns>Результат ответа пользователя.</returns>
		public DialogResult QuestionMessageBox(int no, string message, bool syncThread)
		{
			return QuestionMessageBox(no, message, syncThread, MessageBoxDefaultButton.Button2);
		}

		/// <summary>
		/// Вопрос для пользователя, сохраняющейся в журнале.
		/// </summary>
		/// <param name="message"></param>
		/// <returns>Результат ответа пользователя.</returns>
		public DialogResult QuestionMessageBox(int no, string message, bool syncThread, MessageBoxDefaultButton defaultButton)
		{
			DialogResult dlgRe = DialogResult.None;

			// Questions are logged at Warning level, the same as warning questions. Only the icon
			// differs between the two.
			SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, no, message);

			MethodInvoker comm = delegate
			{
				dlgRe = XtraMessageBox.Show(message, DialogTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultButton);
			};

			if (IsHandleCreated && InvokeRequired)
			{
				if (syncThread)
				{
					Invoke(comm);
				}
				else
				{
					comm.Invoke();
				}
			}
			else
			{
				comm.Invoke();
			}


			return dlgRe;
		}

		/// <summary>
		/// Сообщение об ошибке, сохраняющееся в журнале.
		/// </summary>
		/// <param name="ex"></param>
		public void ErrorMessageBox(Exception ex)
		{
			ErrorMessageBox(ex, true);
		}

		/// <summary>
		/// Сообщение об ошибке, сохраняющееся в журнале.
		/// </summary>
		/// <param name="ex"></param>
		public void ErrorMessageBox(Exception ex, bool syncThread)
		{
			ErrorMessageBox(0, ex, syncThread);
		}

		/// <summary>
		/// Сообщение об ошибке, сохраняющееся в журнале.
		/// </summary>
		/// <param name="no"></param>
		/// <param name="ex"></param>
		public void ErrorMessageBox(int no, Exception ex, bool syncThread)
		{
			// Only the innermost exception's message is shown to the user, while the full outer
			// exception ex is what gets logged below. A null ex throws NullReferenceException
			// here, before anything is logged or shown.
			Exception tempException = ex;

			//Find root exception
			while(tempException.InnerException != null)
			{
				tempException = tempException.InnerException;
			}

			// The original exception, with its inner chain, is what gets logged.
			SELRIVANCommon.LogWriteErrorMessage(this, no, ex);
			
			MethodInvoker comm = delegate 
			{
				XtraMessageBox.Show(tempException.Message, DialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			};

			if (IsHandleCreated && InvokeRequired)
			{
				if (syncThread)
				{
					Invoke(comm);
				}
				else
				{
					comm.Invoke();
				}
			}
			else
			{
				comm.Invoke();
			}
		}
		/// <summary>
		/// Unlike the Exception overload, this one logs at Error level through LogWriteMessage, and
		/// it shows the text exactly as given.
		/// </summary>
		public void ErrorMessageBox(int no, string message, bool syncThread)
		{
			SELRIVANCommon.LogWriteMessage(this, TraceEventType.Error, no, message);

			MethodInvoker comm = delegate
			{
				XtraMessageBox.Show(message, DialogTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			};

			if (IsHandleCreated && InvokeRequired)
			{
				if (syncThread)
				{
					Invoke(comm);
				}
				else
				{
					comm.Invoke();
				}
			}
			else
			{
				comm.Invoke();
			}
		}
		#endregion

		#region Интерфейс : IMBCClass

		/// <summary>
		/// The name is empty until SetClassShortName is called. ClassShortName never returns null
		/// unless null is passed in.
		/// </summary>
		private string _ClassShortName = string.Empty;

		#endregion
	}
}
