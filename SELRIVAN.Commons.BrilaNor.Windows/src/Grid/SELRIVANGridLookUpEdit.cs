/*
 * Extends the grid-based lookup editor with null helpers and key handling that clears the value,
 * and pairs it with a repository item that registers the editor by name. The editor's static
 * constructor calls Register, which adds an entry linking the editor type, the repository item
 * type, a view-info type and a button-edit painter under EditorName. EditorTypeName on both
 * classes returns that same string, which ties each class to the registration. Properties hands
 * back the base repository item as the derived type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace SELRIVAN.Commons.BrilaNor.Windows.Grid
{
    /// <summary>
    /// Represents the completed GridLookUpEdit editor.
    /// </summary>
    public class SELRIVANGridLookUpEdit : GridLookUpEdit
    {
        private const string NULLTEXT_VALUE = null;
        static SELRIVANGridLookUpEdit()
        {
            RepositoryItemSELRIVANGridLookUpEdit.Register();
        }

        #region extend grid look up edit

        /// <summary>
        /// A null reference and DBNull.Value both count as empty, so a value cleared by SetNull or
        /// by the delete keys reads as null either way.
        /// </summary>
        public bool IsNull()
        {
            return this.EditValue == null || this.EditValue == DBNull.Value;
        }

        /// <summary>
        /// Uses DBNull.Value rather than null, so a bound data field gets a database null while
        /// IsNull still returns true.
        /// </summary>
        public void SetNull()
        {
            this.EditValue = DBNull.Value;

        }

        /// <summary>
        /// The value is cleared, and the key is not passed to the base editor, in two cases:
        /// Ctrl+Delete, or a delete that would empty the text. Example: with text "A", Backspace
        /// with the caret at 1 or Delete with the caret at 0 clears it. With the whole text
        /// selected, either key clears it. Every other key goes to base.OnKeyDown.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                //if press control+delete
                if (e.Control && e.KeyCode == Keys.Delete)
                {
                    //then cancel popup and set null
                    this.CancelPopup();
                    // Unlike SetNull this assigns null, and IsNull treats both alike.
                    this.EditValue = null;
                }
                    //else if: if selected-text = whole text and user pressed delete or backspace key
                    // || whole text < 1 and pressed (backspace and cursor is at end of text)
                // or pressed (delete and cursor is at first of text)
                else if ((this.SelectedText.Length == this.Text.Length && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)) ||
                    (this.Text.Length <= 1 &&
                        (e.KeyCode == Keys.Back && this.SelectionStart == 1 || e.KeyCode == Keys.Delete && this.SelectionStart == 0)
                    )
                    )
                {
                    this.CancelPopup();
                    this.EditValue = null;
                }
                else
                {
                    base.OnKeyDown(e);
                }
            }
            catch (Exception ex)
            {
            }
        }
        #endregion

        #region overide

        public override string EditorTypeName
        {
            get { return "SELRIVANGridLookUpEdit"; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSELRIVANGridLookUpEdit Properties
        {
            // Because of the as cast, the result is null if the underlying repository item is any
            // other type.
            get { return base.Properties as RepositoryItemSELRIVANGridLookUpEdit; }
        }

        #endregion
    }

    /// <summary>
    /// Represents a repository item for the SELRIVANGridLookUpEdit editor.
    /// </summary>
    [UserRepositoryItem("Register")]
    public class RepositoryItemSELRIVANGridLookUpEdit : RepositoryItemGridLookUpEdit
    {
        /// <summary>
        /// Key under which Register stores the editor class info; both EditorTypeName overrides
        /// return this same string.
        /// </summary>
        internal const string EditorName = "SELRIVANGridLookUpEdit";
        static RepositoryItemSELRIVANGridLookUpEdit()
        {
            Register();
        }

        public RepositoryItemSELRIVANGridLookUpEdit() : base() { }

        public static void Register()
        {
            // The entry names the editor type, this repository item type, the stock grid-lookup
            // view info and a button-edit painter, with no toolbox image.
            EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo(EditorName,
                typeof(SELRIVANGridLookUpEdit),
                typeof(RepositoryItemSELRIVANGridLookUpEdit),
                typeof(DevExpress.XtraEditors.ViewInfo.GridLookUpEditBaseViewInfo),
                new DevExpress.XtraEditors.Drawing.ButtonEditPainter(), true, (Image)null));
        }
        public override string EditorTypeName
        {
            get { return EditorName; }
        }
    }
}
