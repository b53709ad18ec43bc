using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace SELRIVAN.Commons.BrilaNor.Windows.Input
{
    /// <summary>
    /// Calculator editor for grid cells, exposed as its own repository item with no added
    /// behaviour.
    /// </summary>
    [ToolboxItem(false)]
    public class RepositoryItemSELRIVANCalcEdit : RepositoryItemCalcEdit
    {
        public RepositoryItemSELRIVANCalcEdit()
        {
        }
    }
}
