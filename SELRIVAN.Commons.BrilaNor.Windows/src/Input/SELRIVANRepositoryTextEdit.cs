/*
 * Pairs a text editor subclass with a custom repository item and adds them to the DevExpress
 * editor registry, so repository-based hosts can create the editor by its name. Register is called
 * from the repository item's static constructor and also from each editor constructor. The
 * editor's EditorTypeName returns the same literal as EditorName, and that shared name is what
 * links the two types in the registry. Layout and drawing reuse the stock TextEditViewInfo and
 * TextEditPainter, so the editor looks and sizes like a plain TextEdit.
 */
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Utils;
using DevExpress.Utils.Design;

using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask; 

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [DefaultBindingPropertyEx("Text")]
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(DevExpress.XtraEditors.BaseEdit), "Bitmaps256.TextEdit.bmp")]
    [Description("Provides the text editing feature.")]
    public class SELRIVANRepositoryTextEdit : SELRIVANTextEdit
    {
        public SELRIVANRepositoryTextEdit()
        {
            // Registers the editor and its repository item before the base editor uses its
            // properties object.
            RepositoryItemSELRIVANTextEdit.Register(); 
        }

        /// <summary>
        /// Must match RepositoryItemSELRIVANTextEdit.EditorName, or the registry cannot pair this
        /// editor with its repository item.
        /// </summary>
        public override string EditorTypeName
        {
            get { return "SELRIVANRepositoryTextEdit"; }
        }

        /// <summary>
        /// Content visibility makes the designer serialize the repository item's individual
        /// settings into the form code instead of treating the property as a single value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        new public RepositoryItemSELRIVANTextEdit Properties
        {
            // Returns null if the base properties object is not a RepositoryItemSELRIVANTextEdit.
            get { return base.Properties as RepositoryItemSELRIVANTextEdit; }
        }
    }

    [UserRepositoryItem("Register")]
    public class RepositoryItemSELRIVANTextEdit : RepositoryItemTextEdit
    {
        /// <summary>
        /// This name key is used both when registering and in EditorTypeName, so both must keep the
        /// same value.
        /// </summary>
        internal const string EditorName = "SELRIVANRepositoryTextEdit";

        /// <summary>
        /// Runs once before the type is first used, so touching the repository item class is enough
        /// to register the editor.
        /// </summary>
        static RepositoryItemSELRIVANTextEdit()
        {
            Register();
        }

        public RepositoryItemSELRIVANTextEdit()
        {
        }

        public static void Register()
        {
            // The entry ties the name to the editor type, the repository item type, the stock view
            // info type and a new painter instance.
            EditorClassInfo textEditorCi = new EditorClassInfo(
                EditorName,
                typeof(SELRIVANRepositoryTextEdit),
                typeof(RepositoryItemSELRIVANTextEdit),
                typeof(TextEditViewInfo),
                new TextEditPainter(),
                true,
                null);

            // Register this editor with its primary dependencies.
            EditorRegistrationInfo.Default.Editors.Add(textEditorCi);
        }

        public override string EditorTypeName
        {
            get { return EditorName; }
        }
    }
}
