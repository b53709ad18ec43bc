using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SELRIVAN.Commons.BraveLix.Bases.Forms
{
	/// <summary>
	/// This form class is used as base for Main Menu Forms like MainMenu or Desktop
	/// </summary>
	public class SELRIVANMainMenuFormBase : SELRIVAN.Commons.BraveLix.Bases.Forms.MBCDBFormBase
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Holds a list of the assigned standard buttons. Key is the control itself, values is a hashtable with some more information about the form to call.
		/// </summary>
		private System.Collections.Hashtable _StandardButtons = new System.Collections.Hashtable();
		/// <summary>
		/// List of forms that can only be opened as single instances of the form. key is the form name, otherwise it is null.
		/// </summary>
		private System.Collections.Hashtable _SingleInstanceForms = new System.Collections.Hashtable();

		/// <summary>
		/// Constructor, only needed to fullfil some external needs
		/// </summary>
		public SELRIVANMainMenuFormBase()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Registered standard buttons
		/// </summary>
		public System.Collections.Hashtable StandardButtons
		{
			get { return this._StandardButtons; }
		}

		/// <summary>
		/// Adds a standard button that will automatically open the defined form as MDI child. The form will be open with the form mode View.
		/// </summary>
		/// <param name="buttonObject">Control itsself.</param>
		/// <param name="formName">Name of the child form.</param>
		public virtual void AddStandardButton(object buttonObject, string formName)
		{
			this.AddStandardButton(buttonObject, formName, true);
		}

		/// <summary>
		/// Adds a standard button that will automatically open the defined form as MDI child. The form will be open with the form mode View.
		/// </summary>
		/// <param name="buttonObject">Control itsself.</param>
		/// <param name="formName">Name of the child form.</param>
		public virtual void AddStandardButton(object buttonObject, string formName, bool isMdiChild)
		{
			this.AddStandardButton(buttonObject, formName, isMdiChild, null);
		}

		/// <summary>
		/// Adds a standard button that will automatically open the defined form as MDI child.
		/// </summary>
		/// <param name="buttonObject">Control itsself.</param>
		/// <param name="formName">Name of the child form.</param>
		public virtual void AddStandardButton(object buttonObject, string formName, System.Collections.Hashtable codes)
		{
			this.AddStandardButton(buttonObject, formName, true, codes);
		}

		/// <summary>
		/// Adds a standard button that will automatically open the defined form as MDI child.
		/// </summary>
		/// <param name="buttonObject">Control itsself.</param>
		/// <param name="formName">Name of the child form.</param>
		/// <param name="codes">Additional codes for initialization of the called form.</param>
		public virtual void AddStandardButton(object buttonObject, string formName, bool isMdiChild, System.Collections.Hashtable codes)
		{
			try
			{
				#region Checking permission


				// A throwaway instance is created only to ask for read permission; it is never
				// shown or kept, and opening the screen later creates a fresh one.
				System.Windows.Forms.Form formInstance = (System.Windows.Forms.Form) SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance(formName);
				System.Collections.Hashtable initialCodes = new System.Collections.Hashtable();
				System.Collections.Hashtable permissionCodes = this.GetPermissionCodes();
				// The permission check runs only for forms implementing ICommonBusinessRule that also
				// implement IMBCFormPermission; other forms leave the button enabled.
				if (formInstance is SELRIVAN.Commons.ElreVel.Interfaces.ICommonBusinessRule &&
					formInstance is SELRIVAN.Commons.BraveLix.Interfaces.Forms.IMBCFormPermission)
				{
					SELRIVAN.Commons.BraveLix.Interfaces.Forms.IMBCFormPermission form = (SELRIVAN.Commons.BraveLix.Interfaces.Forms.IMBCFormPermission) formInstance;
					if (!form.HasReadPermission(permissionCodes))
					{
						if (buttonObject is System.Windows.Forms.Button)
						{
							System.Windows.Forms.Button btn = (System.Windows.Forms.Button) buttonObject;
							btn.Enabled = false;
						}
						else if (buttonObject is SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton)
						{
							SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton btn = (SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton) buttonObject;
							btn.Enabled = false;
						}
					}
				}
				#endregion

				initialCodes["FormName"] = formName;
				if (codes != null)
				{
					initialCodes["Codes"] = codes;
				}
				initialCodes["IsMdiChild"] = isMdiChild;

				// The button is registered and wired even when read permission is missing; it is
				// only disabled, so enabling it again later makes the screen open.
				this.StandardButtons[buttonObject] = initialCodes;

				if (buttonObject is System.Windows.Forms.Button)
				{
					System.Windows.Forms.Button btn = (System.Windows.Forms.Button)buttonObject;
					// Calling AddStandardButton twice for the same control overwrites its entry
					// but adds a second Click handler, so one click would open or activate the
					// form twice.
					btn.Click += new System.EventHandler(StandardButton_Click);
				}
				else if (buttonObject is SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton)
				{
					SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton btn = (SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton)buttonObject;
					btn.Click += new System.EventHandler(StandardButton_Click);
				}
			}
			catch (Exception ex)
			{
				this.ErrorMessageBox(ex);
			}
		}

		/// <summary>
		/// Handles the click event of a standard button.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected virtual void StandardButton_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

			try
			{
				object senderObject = sender;

				if (this.StandardButtons.Contains(senderObject))
				{
					System.Collections.Hashtable dict = (System.Collections.Hashtable)this.StandardButtons[senderObject];
					string formName = (string)dict["FormName"];
					bool isMdiChild = true;
					if (dict.Contains("IsMdiChild"))
					{
						isMdiChild = (bool)dict["IsMdiChild"];
					}

					// Single instance is the default; AddStandardButton never writes
					// "IsSingleInstance" or "FormMode", so registered buttons always open one
					// shared instance in View mode unless a caller edits StandardButtons directly.
					bool isSingleInstance = true;
					if (dict.Contains("IsSingleInstance"))
					{
						isSingleInstance = (bool)dict["IsSingleInstance"];
					}

					Hashtable codes = null;
					if (dict.Contains("Codes"))
					{
						codes = (Hashtable)dict["Codes"];
					}

					SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.FormModeEnum formMode = dict.Contains("FormMode") ? (SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.FormModeEnum)dict["FormMode"] : SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.FormModeEnum.View;
					this.ShowStandardForm(formName, formMode, isMdiChild, isSingleInstance, codes);
				}
			}
			catch (Exception ex)
			{
				this.ErrorMessageBox(ex);
			}

			// Not in a finally block; the catch above swallows every exception, so this line is
			// still reached.
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Shows the given form and prepares some things for initialisation.
		/// </summary>
		protected virtual void ShowStandardForm(string formName, SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.FormModeEnum formMode, bool isMdiChild, bool isSingleInstance, System.Collections.Hashtable codes)
		{
			System.Windows.Forms.Form formInstance = null;
			// The cache is keyed by form name, so all buttons naming the same form share one
			// instance regardless of their codes; a cached instance keeps the codes it was first
			// opened with unless OpenForm reapplies them.
			if (isSingleInstance && this._SingleInstanceForms.Contains(formName))
			{
				formInstance = (System.Windows.Forms.Form) this._SingleInstanceForms[formName];
			}
			else
			{
				formInstance = (System.Windows.Forms.Form) SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance(formName);
				if (isSingleInstance)
				{
					// Disposal removes the form from the cache, so a closed single-instance form
					// is created anew on the next click instead of reusing a disposed object.
					formInstance.Disposed += new EventHandler(form_Disposed);
					this._SingleInstanceForms[formName] = formInstance;
				}
			}

			if (formInstance is SELRIVAN.Commons.BraveLix.Interfaces.Forms.IBraveLix)
			{
				SELRIVAN.Commons.BraveLix.Interfaces.Forms.IBraveLix childForm = ((SELRIVAN.Commons.BraveLix.Interfaces.Forms.IBraveLix)formInstance);
			
				if (isMdiChild)
				{
					// MdiParent is declared on Form, so both branches set the same property; the
					// menu's own MdiParent is used, making the child a sibling of this menu under
					// the main window.
					if(formInstance is BraveLix)
					{
						BraveLix childForm2 = (BraveLix)formInstance; 
						childForm2.MdiParent = this.MdiParent;
					}
					else
					{
						formInstance.MdiParent = this.MdiParent; 
					}
				}
        else
        {
          // For non-MDI children the main window is passed as MyParentForm instead, which
          // GetSettingValue and SetSettingValue rely on to reach the settings.
          if (formInstance is MBCDBFormBase)
          {
            MBCDBFormBase child2 = (MBCDBFormBase)formInstance;
            child2.MyParentForm = this.MdiParent;
          }
        }

				SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlParams initParams = new SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormControlParams(formMode, codes);
        if (formInstance is MBCDBFormBase)
        {
          MBCDBFormBase dbChildForm = (MBCDBFormBase)formInstance;
          // When OpenForm returns false the form is not shown, yet it stays cached as the single
          // instance and Activate below still runs.
          if (dbChildForm.OpenForm(initParams))
          {
            dbChildForm.Show();
          }
        }
        else
        {
          formInstance.Show();
        }
				formInstance.Activate();
			}
			else
			{
				// Forms outside IBraveLix are always made MDI children, ignoring isMdiChild, and
				// receive no form mode or codes.
				if(formInstance is BraveLix)
        {
          BraveLix childForm2 = (BraveLix)formInstance;
          childForm2.MdiParent = this.MdiParent;

        }
				else
				{
					formInstance.MdiParent = this.MdiParent;
				}

				formInstance.Show();
				formInstance.Activate();
			}
		}

		/// <summary>
		/// Handles the disposed event of the form. Removes the forms from the internal list of single instanced forms.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void form_Disposed(object sender, EventArgs e)
		{
			try
			{
				object key = null;
				foreach (System.Collections.DictionaryEntry entry in this._SingleInstanceForms)
				{
					System.Windows.Forms.Form form = (System.Windows.Forms.Form)entry.Value;
					// Matched by Equals on the form instance; linear over the cache, which holds
					// at most one entry per form name.
					if (form.Equals(sender))
					{
						key = entry.Key;
						break;
					}
				}

				if (key != null)
				{
					this._SingleInstanceForms.Remove(key);
				}
			}
			catch (Exception ex)
			{
				this.ErrorMessageBox(ex);
			}
		}


		#region Main Menu Methods

		/// <summary>
		/// Liefert den Wert der angegebenen Einstellung.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public string GetSettingValue(string name)
		{
			// Returns null when this form has no SELRIVANMainFormBase as MyParentForm.
			string res = null;
			System.Windows.Forms.Form parent = this.MyParentForm;
			if (parent is SELRIVANMainFormBase)
			{
				SELRIVANMainFormBase mainForm = (SELRIVANMainFormBase)parent;
				res = mainForm.GetSettingValue(name);
			}
			return res;
		}

		/// <summary>
		/// Setzt den Wert der angegebenen Einstellung.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		public void SetSettingValue(string name, string value)
		{
			System.Windows.Forms.Form parent = this.MyParentForm;
			// Without an SELRIVANMainFormBase parent the value is silently dropped.
			if (parent is SELRIVANMainFormBase)
			{
				SELRIVANMainFormBase mainForm = (SELRIVANMainFormBase)parent;
				mainForm.SetSettingValue(name, value);
			}
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Name = "SELRIVANMainMenuFormBase";
			this.Text = "SELRIVANMainMenuFormBase";
			this.ResumeLayout(false);
		}

	}
}
