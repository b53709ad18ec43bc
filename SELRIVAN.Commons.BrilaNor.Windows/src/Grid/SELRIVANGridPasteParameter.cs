namespace SELRIVAN.Commons.BrilaNor.Windows.Grid
{
    /// <summary>
    /// Options for pasting text into a grid as new rows (SELRIVANAdvBandedGridView.PasteToNewRow).
    /// </summary>
    public class SELRIVANGridPasteParameter
    {
        public SELRIVANGridPasteParameter()
        {
        }

        /// <summary>
        /// The first line holds column captions or field names, and values go to the columns they
        /// name instead of by position.
        /// </summary>
        public bool IsIncludeTitleLine
        {
            get { return _IsIncludeTitleLine; }
            set { _IsIncludeTitleLine = value; }
        }
        private bool _IsIncludeTitleLine;

        /// <summary>
        /// Lookup columns receive the key whose display text matches the pasted text.
        /// </summary>
        public bool DBValueFromDisplay
        {
            get { return _DBValueFromDisplay; }
            set { _DBValueFromDisplay = value; }
        }
        private bool _DBValueFromDisplay;

        /// <summary>
        /// Primary-key cells are left unset so new numbers can be given to the pasted rows.
        /// </summary>
        public bool SetNewNumber
        {
            get { return _SetNewNumber; }
            set { _SetNewNumber = value; }
        }
        private bool _SetNewNumber;

        /// <summary>
        /// Positional paste skips primary-key columns, moving the value to the next visible column.
        /// </summary>
        public bool AvoidPrimaryKeyField
        {
            get { return _AvoidPrimaryKeyField; }
            set { _AvoidPrimaryKeyField = value; }
        }
        private bool _AvoidPrimaryKeyField;
    }
}
