namespace SELRIVAN.Commons.BrilaNor.Windows.Grid
{
    /// <summary>
    /// Options for copying grid contents as text (SELRIVANAdvBandedGridView.GetSelectedValues).
    /// </summary>
    public class SELRIVANGridCopyParameter
    {
        /// <summary>
        /// Which part of the grid is copied.
        /// </summary>
        public enum CopyTypeEnum
        {
            /// <summary>The current selection: the selected cells in cell-select mode, otherwise the selected rows.</summary>
            CurrentSelection,

            /// <summary>The selected rows, all visible columns.</summary>
            SelectedRow,

            /// <summary>Every row, all visible columns.</summary>
            AllRow
        }

        public SELRIVANGridCopyParameter()
        {
        }

        /// <summary>
        /// The part to copy; the current selection unless set otherwise.
        /// </summary>
        public CopyTypeEnum CopyType
        {
            get { return _CopyType; }
            set { _CopyType = value; }
        }
        private CopyTypeEnum _CopyType = CopyTypeEnum.CurrentSelection;
    }
}
