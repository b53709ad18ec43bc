using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Design;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Mask.Design;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using SELRIVAN.Commons.BrilaNor.Common;
using SELRIVAN.Commons.BrilaNor.Interfaces;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    /// <summary>
    /// The text box control
    /// </summary>
    [ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.TextEdit.bmp")]
    [ToolboxItem(true)]
    [DefaultBindingPropertyEx("Text")]
    [Description("Provides the text editing feature.")]
    public class SELRIVANTextEdit : TextEdit, IMBCReadableControl, IMBCControl
    {
        /// <summary>
        /// Describes the cursor position when a text box receives the input focus.
        /// </summary>
        public enum SelectionEnum
        {
            /// <summary>
            /// A setting that cannot be handled.
            /// </summary>
            NoControl,

            /// <summary>
            /// The cursor is specified at the end of a text to input.
            /// </summary>
            CaretAtEnd,

            /// <summary>
            /// The cursor is specified at the beginning of a text to input.
            /// </summary>
            CaretAtStart,

            /// <summary>
            /// All texts are selected.
            /// </summary>
            SelectAll
        }

        /// <summary>
        /// Initializes a new instance of the SELRIVANTextEdit class
        /// </summary>
        public SELRIVANTextEdit()
        {
            // By default Enter moves to the next control instead of staying in the box.
            this.EnterMoveNextControl = true;
        }

        /// <summary>
        /// Indicates whether NULL or not
        /// </summary>
        public bool IsNull()
        {
            bool result = false;
            
            if (this.EditValue == null || this.EditValue == DBNull.Value)
            {
                result = true;
            }
            else 
            {
                // An empty string counts as null, just like null and DBNull.
                String value = Convert.ToString(this.EditValue);
                if (value == String.Empty)
                {
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// Set NULL
        /// </summary>
        public void SetNull()
        {
            // DBNull is set rather than null, so a bound DataRow receives a database null.
            this.EditValue = DBNull.Value;
        }

        #region [Properties]

        /// <summary>
        /// Gets or sets whether focus is moved to the next control in the TAB order when the ENTER key is pressed.
        /// </summary>
        [DefaultValue(true)]
        [Category("Behavior")]
        [Description("Gets or sets whether focus is moved to the next control in the TAB order when the ENTER key is pressed.")]
        public override bool EnterMoveNextControl
        {
            get
            {
                return base.EnterMoveNextControl;
            }
            set
            {
                base.EnterMoveNextControl = value;
            }
        }


        /// <summary>
        /// Tells the first focus, which uses InitialSelection, apart from later ones, which use
        /// SelectionMode.
        /// </summary>
        private bool _FirstFocus = true;

        /// <summary>
        /// Gets or sets whether the entered text is shown as the tool tip.
        /// </summary>
        [DefaultValue(true)]
        public bool AutoToolTip
        {
            get
            {
                return this._AutoToolTip;
            }
            set
            {
                this._AutoToolTip = value;
            }
        }
        private bool _AutoToolTip = true;


        /// <summary>
        /// Gets or sets whether the maximum input length is taken from the MaxLength
        /// of the bound column in the DataTable.
        /// </summary>
        [DefaultValue(true)]
        public bool AutoAdjustMaxLength
        {
            get
            {
                return this._AutoAdjustMaxLength;
            }
            set
            {
                this._AutoAdjustMaxLength = value;
            }
        }
        private bool _AutoAdjustMaxLength = true;

        /// <summary>
        /// Gets or sets the caret position of the TextBox at the time of the first input focus.
        /// </summary>
        [DefaultValue(SelectionEnum.SelectAll)]
        public SelectionEnum InitialSelection
        {
            get
            {
                return this._InitialSelection;
            }
            set
            {
                this._InitialSelection = value;
            }
        }
        private SelectionEnum _InitialSelection = SelectionEnum.SelectAll;

        /// <summary>
        /// Gets or sets the caret position of the TextBox at the time of the input focus on a second and it following.
        /// </summary>
        [DefaultValue(SelectionEnum.SelectAll)]
        public SelectionEnum SelectionMode
        {
            get
            {
                return this._SelectionMode;
            }
            set
            {
                this._SelectionMode = value;
            }
        }
        private SelectionEnum _SelectionMode = SelectionEnum.SelectAll;

        #endregion //[Properties]

        #region [Methods]

        #region [Override]

        /// <summary>
        /// Raises the BindingContextChanged event.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);

            try
            {
                if (this.AutoAdjustMaxLength)
                {
                    foreach (object obj in this.DataBindings)
                    {
                        if (obj is Binding)
                        {
                            Binding binding = (Binding)obj;
                            // This cast throws for any Binding whose DataSource is not a
                            // BindingSource, and the catch then stops the whole MaxLength
                            // adjustment.
                            BindingSource source = (BindingSource)binding.DataSource;
                            if (source != null)
                            {
                                object dataSource = source.DataSource;
                                string dataMember = source.DataMember;
                                string field = binding.BindingMemberInfo.BindingField;
                                if (!String.IsNullOrEmpty(dataMember))
                                {
                                    if (dataSource is DataSet)
                                    {
                                        DataSet dataSet = (DataSet)dataSource;
                                        if (dataSet.Tables.Contains(dataMember))
                                        {
                                            DataTable table = dataSet.Tables[dataMember];
                                            if (table.Columns.Contains(field))
                                            {
                                                DataColumn column = table.Columns[field];
                                                // A MaxLength of -1 means no limit, so the editor's
                                                // own limit is kept.
                                                if (column.MaxLength != -1)
                                                {
                                                    this.Properties.MaxLength = column.MaxLength;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            { }
        }


        /// <summary>
        /// Raises the Enter event.
        /// </summary>
        /// <param name="e">Event Data</param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);

            try
            {
                if (this._FirstFocus)
                {
                    // First view
                    switch (this.InitialSelection)
                    {
                        // On the first focus SelectAll does nothing here and leaves the selection
                        // to the base editor's default behaviour.
                        case SelectionEnum.SelectAll:
                            // Select all
                            break;
                        case SelectionEnum.CaretAtStart:
                            // Cursor position: head
                            this.Select(0, 0);
                            break;
                        case SelectionEnum.CaretAtEnd:
                            // Cursor position: tail
                            this.Select(this.Text.Length, 0);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // Second time
                    switch (this.SelectionMode)
                    {
                        case SelectionEnum.CaretAtStart:
                            // Cursor position: head
                            this.Select(0, 0);
                            break;
                        case SelectionEnum.CaretAtEnd:
                            // Cursor position: tail
                            this.Select(this.Text.Length, 0);
                            break;
                        case SelectionEnum.SelectAll:
                        default:
                            // Select all
                            this.SelectAll();
                            break;
                    }
                }
                // Cleared even when the switch above throws, so only the first Enter ever uses
                // InitialSelection.
                this._FirstFocus = false;
            }
            catch
            { }
        }

        /// <summary>
        /// Raises the EditValueChanged event.
        /// </summary>
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();

            this.SetAutoToolTip();
        }

        protected void SetAutoToolTip()
        {
            try
            {
                // Password boxes never show their text as a tooltip; masking is set by
                // PasswordChar or UseSystemPasswordChar.
                if (this._AutoToolTip &&
                    this.Properties.PasswordChar == char.MinValue &&
                    !this.Properties.UseSystemPasswordChar)
                {
                    this.ToolTip = this.Text;
                }
            }
            catch
            { }
        }
        #endregion

        #region [IMBCReadableControl Members]
        /// <summary>
        /// Sets the reception status of the tab focus.
        /// </summary>
        /// <param name="tabStop">Indicates whether to receive the tab focus or not.</param>
        public void SetTabStop(bool tabStop)
        {
            this.TabStop = tabStop;
        }


        /// <summary>
        /// Sets the permission status of the control.
        /// This method is a method to do change the value of the Enabled property 
        /// as much as the parameter.
        /// </summary>
        /// <param name="enabled">True means enabling the control.</param>
        public void SetEnabled(bool enabled)
        {
            this.Enabled = enabled;
        }

        public bool IsEnabled()
        {
            bool result = this.Enabled;
            return result;
        }

        /// <summary>
        /// Sets the permission status of the control edit content.
        /// This method is a method to do change the value of the ReadOnly property 
        /// as much as the parameter.
        /// </summary>
        /// <param name="readOnly">True means the edit content prohibition.</param>
        public void SetReadOnly(bool readOnly)
        {
            this.Properties.ReadOnly = readOnly;
        }

        public bool IsReadOnly()
        {
            bool result = this.Properties.ReadOnly;
            return result;
        }

        #endregion

        #region [IMBCControl Members]
        public void EndEditControl()
        { }
        public void CancelEditControl()
        { }
        #endregion

        #endregion
    }
}
