/*
 * Wraps the DevExpress ImageComboBoxEdit in a project-named subclass that adds no behaviour of its
 * own. Its toolbox bitmap points at an image resource in the DevExpress editors assembly rather
 * than one in this project.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;

using SELRIVAN.Commons.BrilaNor.Interfaces; 

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [ToolboxBitmap(typeof(DevExpress.XtraEditors.BaseEdit), "Bitmaps256.ImageComboBoxEdit.bmp")]
    [Description("Displays a drop-down list of items that can represent values of any type. Supports images for list items.")]
    public class SELRIVANImageComboBoxEdit : DevExpress.XtraEditors.ImageComboBoxEdit
    {
        /// <summary>
        /// This constructor does nothing beyond the base ImageComboBoxEdit constructor, so all
        /// items and images are set up through the inherited Properties.
        /// </summary>
        public SELRIVANImageComboBoxEdit()
           : base()
        {
        }
    }
}
