// Stand-in for DevExpress.XtraGrid.Views.BandedGrid: the advanced banded grid view, shown (without band headers) like a GridView.
using DevExpress.XtraGrid.Views.BandedGrid.Handler;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Handler;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A grid view whose columns can be arranged in bands; here its columns are shown in one row like a GridView's.</summary>
    public class AdvBandedGridView : GridView
    {
        public AdvBandedGridView()
            : this(null)
        {
        }

        public AdvBandedGridView(GridControl grid)
            : base(grid)
        {
        }

        protected override string ViewName
        {
            get { return "AdvBandedGridView"; }
        }

        internal override GridHandler CreateHandler()
        {
            return new AdvBandedGridHandler(this);
        }

        internal override GridViewInfo CreateViewInfo()
        {
            return new AdvBandedGridViewInfo(this);
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.Handler
{
    /// <summary>Handles the table of an AdvBandedGridView.</summary>
    public class AdvBandedGridHandler : GridHandler
    {
        public AdvBandedGridHandler(AdvBandedGridView gridView)
            : base(gridView)
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
    /// <summary>Where the elements of an AdvBandedGridView are.</summary>
    public class AdvBandedGridViewInfo : GridViewInfo
    {
        public AdvBandedGridViewInfo(AdvBandedGridView gridView)
            : base(gridView)
        {
        }
    }
}
