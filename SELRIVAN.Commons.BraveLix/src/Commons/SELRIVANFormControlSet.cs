using System.Collections;
using System.Data;
using System.Windows.Forms;
using SELRIVAN.Commons.ElreVel.Commons;

namespace SELRIVAN.Commons.BraveLix.Commons
{
    /// <summary>
    /// One list of data on a screen: its binding source and data set, its form mode, and the
    /// buttons and controls that act on it. Forms and data controls keep their sets in
    /// FormControlSets under ListName; the set named "Main" is the screen's own record.
    /// Buttons may be bar items (ItemClick) or controls (Click).
    /// </summary>
    public class SELRIVANFormControlSet
    {
        public SELRIVANFormControlSet()
            : this("Main")
        {
        }

        public SELRIVANFormControlSet(string listName)
        {
            _ListName = listName;
        }

        private string _ListName;
        public string ListName
        {
            get { return _ListName; }
        }

        private BindingSource _ListBindingSource;
        public BindingSource ListBindingSource
        {
            get { return _ListBindingSource; }
            set { _ListBindingSource = value; }
        }

        private DataSet _ListDataSet;
        public DataSet ListDataSet
        {
            get { return _ListDataSet; }
            set { _ListDataSet = value; }
        }

        private SELRIVANCommon.FormModeEnum _FormMode = SELRIVANCommon.FormModeEnum.NonMode;
        public SELRIVANCommon.FormModeEnum FormMode
        {
            get { return _FormMode; }
            set { _FormMode = value; }
        }

        #region buttons

        private ArrayList _FindButtons = new ArrayList();
        public ArrayList FindButtons { get { return _FindButtons; } }

        private ArrayList _NewButtons = new ArrayList();
        public ArrayList NewButtons { get { return _NewButtons; } }

        private ArrayList _AddButtons = new ArrayList();
        public ArrayList AddButtons { get { return _AddButtons; } }

        private ArrayList _UpdateButtons = new ArrayList();
        public ArrayList UpdateButtons { get { return _UpdateButtons; } }

        private ArrayList _UpdateListButtons = new ArrayList();
        public ArrayList UpdateListButtons { get { return _UpdateListButtons; } }

        private ArrayList _DeleteButtons = new ArrayList();
        public ArrayList DeleteButtons { get { return _DeleteButtons; } }

        private ArrayList _DeleteListButtons = new ArrayList();
        public ArrayList DeleteListButtons { get { return _DeleteListButtons; } }

        private ArrayList _ViewButtons = new ArrayList();
        public ArrayList ViewButtons { get { return _ViewButtons; } }

        private ArrayList _EditButtons = new ArrayList();
        public ArrayList EditButtons { get { return _EditButtons; } }

        private ArrayList _CancelButtons = new ArrayList();
        public ArrayList CancelButtons { get { return _CancelButtons; } }

        private ArrayList _CancelListButtons = new ArrayList();
        public ArrayList CancelListButtons { get { return _CancelListButtons; } }

        private ArrayList _ExportButtons = new ArrayList();
        public ArrayList ExportButtons { get { return _ExportButtons; } }

        private ArrayList _AbortButtons = new ArrayList();
        public ArrayList AbortButtons { get { return _AbortButtons; } }

        private ArrayList _CopyGridButtons = new ArrayList();
        public ArrayList CopyGridButtons { get { return _CopyGridButtons; } }

        private ArrayList _PasteGridButtons = new ArrayList();
        public ArrayList PasteGridButtons { get { return _PasteGridButtons; } }

        private ArrayList _MoveFirstButtons = new ArrayList();
        public ArrayList MoveFirstButtons { get { return _MoveFirstButtons; } }

        private ArrayList _MovePreviousButtons = new ArrayList();
        public ArrayList MovePreviousButtons { get { return _MovePreviousButtons; } }

        private ArrayList _MoveNextButtons = new ArrayList();
        public ArrayList MoveNextButtons { get { return _MoveNextButtons; } }

        private ArrayList _MoveLastButtons = new ArrayList();
        public ArrayList MoveLastButtons { get { return _MoveLastButtons; } }

        #endregion

        #region other controls

        /// <summary>Shown only while a background job of this set runs.</summary>
        private ArrayList _ProgressBars = new ArrayList();
        public ArrayList ProgressBars { get { return _ProgressBars; } }

        /// <summary>Grid controls showing this list.</summary>
        private ArrayList _ListGrids = new ArrayList();
        public ArrayList ListGrids { get { return _ListGrids; } }

        /// <summary>Controls made read-only outside Add and Edit mode.</summary>
        private ArrayList _ControlReadOnlyObjects = new ArrayList();
        public ArrayList ControlReadOnlyObjects { get { return _ControlReadOnlyObjects; } }

        /// <summary>Controls this set took out of the tab order, so they can be given back.</summary>
        private ArrayList _LastTabstopDisabledControls = new ArrayList();
        public ArrayList LastTabstopDisabledControls { get { return _LastTabstopDisabledControls; } }

        /// <summary>Controls showing the number of rows.</summary>
        private ArrayList _BindingSourceCountControls = new ArrayList();
        public ArrayList BindingSourceCountControls { get { return _BindingSourceCountControls; } }

        /// <summary>Controls showing the current row number (1-based).</summary>
        private ArrayList _BindingSourcePositionControls = new ArrayList();
        public ArrayList BindingSourcePositionControls { get { return _BindingSourcePositionControls; } }

        #endregion
    }
}
