/*
 * Persistent repository subclass with no behaviour of its own; it is a toolbox component that
 * holds editor settings grids, tree lists and bars can share.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    [System.Drawing.ToolboxBitmap(typeof(BaseEdit), "Bitmaps256.PersistentRepository.bmp"), System.ComponentModel.ToolboxItem(true), System.ComponentModel.Description("Stores repository items to be shared between container controls (e.g. GridControl, TreeList, VGridControl, RibbonControl, bars, etc).")]
    public class SELRIVANPersistentRepository : DevExpress.XtraEditors.Repository.PersistentRepository
    {
        public SELRIVANPersistentRepository()
        {
        }
    }
}
