using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace SELRIVAN.Commons.BrilaNor.Windows.Grid
{
    /// <summary>
    /// Represents the grid view for the construction of the SELRIVAN application; the base of the
    /// project's list views.
    /// </summary>
    public class SELRIVANGridView : GridView
    {
        /// <summary>
        /// Initializes a new instance of the SELRIVANGridView class.
        /// </summary>
        public SELRIVANGridView()
            : this(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the SELRIVANGridView class using the specified owner grid control.
        /// </summary>
        /// <param name="grid">The grid control in which this grid view will be used.</param>
        public SELRIVANGridView(GridControl grid)
            : base(grid)
        {
        }

        /// <summary>
        /// Returns value indicating the name of the view type.
        /// </summary>
        protected override string ViewName
        {
            get { return "SELRIVANGridView"; }
        }
    }
}
