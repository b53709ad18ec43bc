#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Datasets;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Commons.BrilaNor.Interfaces;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Events;
using SELRIVAN.Commons.BraveLix.Interfaces.Controls;

#endregion

namespace SELRIVAN.Commons.BraveLix.Bases.Controls
{
    /// <summary>
    /// Base of the data controls: a control registers its lists as form control sets, the host
    /// adds its buttons to them while OnRegister runs, and this class wires the buttons to the
    /// actions, runs find/add/update/delete on background workers through the control's local
    /// rule, and switches each set between its modes (Add, Edit, View, and NonMode = disabled).
    /// The control-level twin of MBCDBFormBase, which opens these controls and passes mode changes
    /// between them.
    /// </summary>
    public class MBCDBControlBase : SELRIVANControlBase, IMBCDBControlBase
    {
        private const string MAIN_LISTNAME = "Main";
        private const string SET_FIELD = "SELRIVANFormControlSet";
        private const string ROW_FIELD = "DataRow";
        private const string RESULT_FIELD = "Result";
        private const string QUERY_FIELD = "Query";

        private readonly Hashtable _FormControlSets = new Hashtable();
        /// <summary>Running workers, each with its argument table (which holds its set).</summary>
        private readonly Hashtable _Workers = new Hashtable();
        /// <summary>The designer caption of each position/count control, used as its format.</summary>
        private readonly Hashtable _CaptionFormats = new Hashtable();
        private bool _IsFirstInitilizedControl;
        private Form _ClosedHookedForm;

        public MBCDBControlBase()
        {
            Load += new EventHandler(MBCDBControlBase_Load);
        }

        #region events and properties

        public event SELRIVANFormControlRegisterEventHandler OnRegister;
        public event SELRIVANFormControlActionEventHandler OnAction;
        public event SELRIVANFormControlChangeModeEventHandler OnChangeMode;

        public Hashtable FormControlSets
        {
            get { return _FormControlSets; }
        }

        /// <summary>
        /// True while a find/add/update/delete job of this control runs. A job's completion is
        /// posted to the thread that started it and runs only when that thread pumps messages, so
        /// a caller without a message loop (a test) waits with
        /// <c>while (control.IsBusy) Application.DoEvents();</c>
        /// </summary>
        public bool IsBusy
        {
            get
            {
                lock (_Workers)
                {
                    return _Workers.Count > 0;
                }
            }
        }

        /// <summary>
        /// Whether HasPermission asks the settings; data controls whose rule checks rights itself
        /// return false. Designers also set it on the controls they place.
        /// </summary>
        public virtual bool CheckPermission
        {
            get { return _CheckPermission; }
            set { _CheckPermission = value; }
        }
        private bool _CheckPermission = true;

        public virtual IMBCLocalBusinessRule GetLocalRule()
        {
            return null;
        }

        public virtual bool HasPermission(string formName, Hashtable codes)
        {
            bool result = true;
            if (CheckPermission)
            {
                SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings", false);
                if (settings != null)
                {
                    result = settings.HasReadPermission(formName, codes);
                }
            }
            return result;
        }

        #endregion

        #region open and register

        /// <summary>
        /// The first call registers the sets, raises OnRegister (hosts add their buttons then),
        /// disables everything and wires the buttons; every call then puts each set in the mode of
        /// the parameters. New and Create also start a new record on the Main set of a record
        /// panel (one without list grids).
        /// </summary>
        public virtual bool OpenControl(SELRIVANFormControlParams formParams)
        {
            bool result = false;
            string methodName = "OpenControl";
            SELRIVANCommon.LogWriteStartProcess(this, methodName);

            try
            {
                FormParams = formParams;
                HookFormClosed();

                if (!_IsFirstInitilizedControl)
                {
                    RegisterFormControlSets(formParams);

                    if (OnRegister != null)
                    {
                        OnRegister(this, new SELRIVANFormControlRegisterEventArgs());
                    }

                    foreach (DictionaryEntry de in FormControlSets)
                    {
                        SELRIVANFormControlSet set = (SELRIVANFormControlSet)de.Value;
                        SetDisableAllControlForInit(set);
                        SetFormControlEvent(set);
                    }
                    _IsFirstInitilizedControl = true;
                }

                bool isNewRecord = formParams.FormMode == SELRIVANCommon.FormModeEnum.New
                    || formParams.FormMode == SELRIVANCommon.FormModeEnum.Create;
                foreach (SELRIVANFormControlSet set in new ArrayList(FormControlSets.Values))
                {
                    if (isNewRecord && set.ListName == MAIN_LISTNAME && set.ListGrids.Count == 0)
                    {
                        NewMethod(set);
                    }
                    else
                    {
                        SetFormMode(set, formParams.FormMode, true, false);
                    }
                }
                SetFormTitle(GetMainCurrentRow());

                result = true;
            }
            catch (Exception ex)
            {
                SELRIVANCommon.LogWriteErrorMessage(this, ex);
                throw;
            }

            SELRIVANCommon.LogWriteStopProcess(this, methodName);
            return result;
        }

        protected virtual void RegisterFormControlSets(SELRIVANFormControlParams formParams)
        {
        }

        /// <summary>
        /// Wires the set's buttons to the actions, its binding source to the position handling and
        /// its grids to the focus and double-click hooks. Derived controls add their own buttons
        /// after calling this.
        /// </summary>
        protected virtual void SetFormControlEvent(SELRIVANFormControlSet set)
        {
            AddButtonAction(set.FindButtons, delegate { Find(set); });
            AddButtonAction(set.NewButtons, delegate { NewMethod(set); });
            AddButtonAction(set.AddButtons, delegate { AddMethod(set); });
            AddButtonAction(set.UpdateButtons, delegate { UpdateMethod(set); });
            AddButtonAction(set.UpdateListButtons, delegate { UpdateListMethod(set); });
            AddButtonAction(set.DeleteButtons, delegate { DeleteMethod(set); });
            AddButtonAction(set.DeleteListButtons, delegate { DeleteListMethod(set); });
            AddButtonAction(set.ViewButtons, delegate { ViewMethod(set); });
            AddButtonAction(set.EditButtons, delegate { EditMethod(set); });
            AddButtonAction(set.CancelButtons, delegate { CancelMethod(set); });
            AddButtonAction(set.CancelListButtons, delegate { CancelListMethod(set); });
            AddButtonAction(set.AbortButtons, delegate { AbortMethod(set); });
            AddButtonAction(set.MoveFirstButtons, delegate { MovePosition(set, 0); });
            AddButtonAction(set.MovePreviousButtons, delegate { MovePosition(set, set.ListBindingSource.Position - 1); });
            AddButtonAction(set.MoveNextButtons, delegate { MovePosition(set, set.ListBindingSource.Position + 1); });
            AddButtonAction(set.MoveLastButtons, delegate { MovePosition(set, set.ListBindingSource.Count - 1); });

            if (set.ListBindingSource != null)
            {
                set.ListBindingSource.PositionChanged += delegate(object sender, EventArgs e)
                {
                    RunAction(delegate { BindingSourcePositionChange(set, sender); });
                };
                set.ListBindingSource.ListChanged += delegate
                {
                    RunAction(delegate { UpdateBindingSourceControls(set); });
                };
            }

            foreach (object grid in set.ListGrids)
            {
                if (grid is GridControl)
                {
                    BaseView view = ((GridControl)grid).MainView;
                    if (view is GridView)
                    {
                        GridView gridView = (GridView)view;
                        gridView.FocusedRowChanged += new FocusedRowChangedEventHandler(Grid_FocusedRowChanged);
                        // A line added through the grid gets its defaults as NewMethod gives them.
                        gridView.InitNewRow += delegate(object sender, InitNewRowEventArgs e)
                        {
                            RunAction(delegate { SetDefaultValueExec(set, gridView.GetDataRow(e.RowHandle)); });
                        };
                    }
                    if (view != null)
                    {
                        view.DoubleClick += delegate
                        {
                            RunAction(delegate { GridDoubleClickMethod(set); });
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Bar items answer through ItemClick, controls and tool strip items through Click; a
        /// failing action is shown to the user.
        /// </summary>
        private void AddButtonAction(ArrayList buttons, MethodInvoker action)
        {
            foreach (object button in buttons)
            {
                if (button is BarItem)
                {
                    ((BarItem)button).ItemClick += delegate { RunAction(action); };
                }
                else if (button is ToolStripItem)
                {
                    ((ToolStripItem)button).Click += delegate { RunAction(action); };
                }
                else if (button is Control)
                {
                    ((Control)button).Click += delegate { RunAction(action); };
                }
            }
        }

        private void RunAction(MethodInvoker action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// The hosting form's FormClosed is hooked here, since the control may be opened before it
        /// is placed on its form; data loaded by InitLoadControl is then shown in the sets' modes.
        /// </summary>
        protected virtual void MBCDBControlBase_Load(object sender, EventArgs e)
        {
            HookFormClosed();
            if (_IsFirstInitilizedControl)
            {
                CompleteLoadData();
            }
        }

        private void HookFormClosed()
        {
            Form form = FindForm();
            if (form != null && form != _ClosedHookedForm)
            {
                form.FormClosed += new FormClosedEventHandler(OnFormClosed);
                _ClosedHookedForm = form;
            }
        }

        /// <summary>
        /// Pending edits in every set are cancelled, so the bindings commit nothing after closing.
        /// </summary>
        protected virtual void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                foreach (DictionaryEntry de in FormControlSets)
                {
                    SELRIVANFormControlSet set = (SELRIVANFormControlSet)de.Value;
                    if (set.ListBindingSource != null)
                    {
                        set.ListBindingSource.CancelEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }
        }

        protected void CloseMethod()
        {
            Form form = FindForm();
            if (form != null)
            {
                form.Close();
            }
        }

        protected void RaiseOnAction(object sender, SELRIVANFormControlActionEventArgs e)
        {
            if (OnAction != null)
            {
                OnAction(sender, e);
            }
        }

        #endregion

        #region sets and rows

        public SELRIVANFormControlSet GetMainFormControlSet()
        {
            return (SELRIVANFormControlSet)FormControlSets[MAIN_LISTNAME];
        }

        /// <summary>
        /// The sets, by list name, that show the given grid, grid view or binding source.
        /// </summary>
        protected Hashtable GetFormControlSetFromControl(object control)
        {
            Hashtable sets = new Hashtable();
            foreach (DictionaryEntry de in FormControlSets)
            {
                SELRIVANFormControlSet set = (SELRIVANFormControlSet)de.Value;
                bool found = control != null && control.Equals(set.ListBindingSource);
                foreach (object grid in set.ListGrids)
                {
                    if (grid.Equals(control) || (grid is GridControl && control != null && control.Equals(((GridControl)grid).MainView)))
                    {
                        found = true;
                    }
                }
                if (found)
                {
                    sets[set.ListName] = set;
                }
            }
            return sets;
        }

        /// <summary>
        /// The row at the set's position; null for an empty list, and while a new row is being
        /// added (the position then already points past the list).
        /// </summary>
        protected DataRow GetCurrentRow(SELRIVANFormControlSet set)
        {
            DataRow row = null;
            if (set != null && set.ListBindingSource != null)
            {
                BindingSource bindingSource = set.ListBindingSource;
                if (bindingSource.Position >= 0 && bindingSource.Position < bindingSource.Count && bindingSource[bindingSource.Position] is DataRowView)
                {
                    row = ((DataRowView)bindingSource[bindingSource.Position]).Row;
                }
            }
            return row;
        }

        protected DataRow GetMainCurrentRow()
        {
            return GetCurrentRow(GetMainFormControlSet());
        }

        /// <summary>
        /// The data set the binding source shows now (controls swap it when opened), else the
        /// registered one.
        /// </summary>
        private DataSet GetListDataSet(SELRIVANFormControlSet set)
        {
            DataSet dataSet = set.ListDataSet;
            if (set.ListBindingSource != null && set.ListBindingSource.DataSource is DataSet)
            {
                dataSet = (DataSet)set.ListBindingSource.DataSource;
            }
            return dataSet;
        }

        private DataTable GetListTable(SELRIVANFormControlSet set)
        {
            DataTable table = null;
            DataSet dataSet = GetListDataSet(set);
            if (dataSet != null && set.ListBindingSource != null && dataSet.Tables.Contains(set.ListBindingSource.DataMember))
            {
                table = dataSet.Tables[set.ListBindingSource.DataMember];
            }
            return table;
        }

        protected void MovePosition(SELRIVANFormControlSet set, int position)
        {
            if (set != null && set.ListBindingSource != null && position >= 0 && position < set.ListBindingSource.Count)
            {
                set.ListBindingSource.Position = position;
            }
        }

        /// <summary>
        /// A row change re-applies the set's mode, so buttons that depend on the row follow it.
        /// </summary>
        protected virtual void BindingSourcePositionChange(SELRIVANFormControlSet set, object sender)
        {
            CompleteLoadData(set);
        }

        /// <summary>
        /// Hook for a change of the focused row of a list grid; the grid's binding already moves
        /// the set's position.
        /// </summary>
        protected virtual void Grid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Hook for a double-click on a list grid; lists choose what it opens.
        /// </summary>
        protected virtual void GridDoubleClickMethod(SELRIVANFormControlSet set)
        {
        }

        /// <summary>
        /// Position controls show the current row number (1-based, 0 for an empty list) and count
        /// controls the number of rows, each through its designer caption as format ("/ {0}").
        /// </summary>
        private void UpdateBindingSourceControls(SELRIVANFormControlSet set)
        {
            int count = set.ListBindingSource != null ? set.ListBindingSource.Count : 0;
            int position = count > 0 ? set.ListBindingSource.Position + 1 : 0;
            foreach (object control in set.BindingSourcePositionControls)
            {
                ShowNumber(control, position);
            }
            foreach (object control in set.BindingSourceCountControls)
            {
                ShowNumber(control, count);
            }
        }

        private void ShowNumber(object control, int value)
        {
            if (control is BarEditItem)
            {
                ((BarEditItem)control).EditValue = value;
            }
            else if (control is BarItem)
            {
                BarItem item = (BarItem)control;
                item.Caption = string.Format(GetCaptionFormat(item, item.Caption), value);
            }
            else if (control is Control)
            {
                Control textControl = (Control)control;
                textControl.Text = string.Format(GetCaptionFormat(textControl, textControl.Text), value);
            }
        }

        private string GetCaptionFormat(object control, string caption)
        {
            if (!_CaptionFormats.Contains(control))
            {
                _CaptionFormats[control] = caption != null && caption.Contains("{0}") ? caption : "{0}";
            }
            return (string)_CaptionFormats[control];
        }

        #endregion

        #region form modes

        /// <summary>
        /// New, Add and Create put the set in Add mode; Edit, EditMode and Update in Edit mode;
        /// View and SelectorForm in View mode; NonMode disables it. Only the Main set tells the
        /// hosting form (OnChangeMode), which passes the change to the other data controls.
        /// </summary>
        public virtual void SetFormMode(SELRIVANFormControlSet set, SELRIVANCommon.FormModeEnum formMode, bool completeLoadData, bool raiseChangeMode)
        {
            if (set != null)
            {
                switch (formMode)
                {
                    case SELRIVANCommon.FormModeEnum.New:
                    case SELRIVANCommon.FormModeEnum.Add:
                    case SELRIVANCommon.FormModeEnum.Create:
                        set.FormMode = SELRIVANCommon.FormModeEnum.Add;
                        break;
                    case SELRIVANCommon.FormModeEnum.Edit:
                    case SELRIVANCommon.FormModeEnum.EditMode:
                    case SELRIVANCommon.FormModeEnum.Update:
                        set.FormMode = SELRIVANCommon.FormModeEnum.Edit;
                        break;
                    case SELRIVANCommon.FormModeEnum.View:
                    case SELRIVANCommon.FormModeEnum.SelectorForm:
                        set.FormMode = SELRIVANCommon.FormModeEnum.View;
                        break;
                    default:
                        set.FormMode = SELRIVANCommon.FormModeEnum.NonMode;
                        break;
                }

                if (completeLoadData)
                {
                    CompleteLoadData(set);
                }
                if (raiseChangeMode && set.ListName == MAIN_LISTNAME && OnChangeMode != null)
                {
                    OnChangeMode(this, new SELRIVANFormControlChangeModeEventArgs(set.FormMode));
                }
            }
        }

        protected void CompleteLoadData()
        {
            foreach (SELRIVANFormControlSet set in new ArrayList(FormControlSets.Values))
            {
                CompleteLoadData(set);
            }
        }

        /// <summary>
        /// Shows the set in its mode: buttons, read-only state and position controls.
        /// </summary>
        protected void CompleteLoadData(SELRIVANFormControlSet set)
        {
            if (set != null)
            {
                switch (set.FormMode)
                {
                    case SELRIVANCommon.FormModeEnum.Add:
                        CompleteLoadDataForAddMode(set);
                        break;
                    case SELRIVANCommon.FormModeEnum.Edit:
                        CompleteLoadDataForEditMode(set);
                        break;
                    case SELRIVANCommon.FormModeEnum.View:
                        CompleteLoadDataForViewMode(set);
                        break;
                    default:
                        CompleteLoadDataForDisableMode(set);
                        break;
                }
                UpdateBindingSourceControls(set);
            }
        }

        protected virtual void CompleteLoadDataForAddMode(SELRIVANFormControlSet set)
        {
            SetButtonsForMode(set, SELRIVANCommon.FormModeEnum.Add);
            SetReadOnly(set, false);
        }

        protected virtual void CompleteLoadDataForEditMode(SELRIVANFormControlSet set)
        {
            SetButtonsForMode(set, SELRIVANCommon.FormModeEnum.Edit);
            SetReadOnly(set, false);
        }

        protected virtual void CompleteLoadDataForViewMode(SELRIVANFormControlSet set)
        {
            SetButtonsForMode(set, SELRIVANCommon.FormModeEnum.View);
            SetReadOnly(set, true);
        }

        protected virtual void CompleteLoadDataForDisableMode(SELRIVANFormControlSet set)
        {
            SetButtonsForMode(set, SELRIVANCommon.FormModeEnum.NonMode);
            SetReadOnly(set, true);
        }

        /// <summary>
        /// View mode allows find, new, view, edit (a list may be edited while empty), export and
        /// moving; Add mode saving the new record; Edit mode saving and deleting; both Add and Edit
        /// saving, deleting lines of and cancelling a list. NonMode allows nothing.
        /// </summary>
        private void SetButtonsForMode(SELRIVANFormControlSet set, SELRIVANCommon.FormModeEnum mode)
        {
            bool view = mode == SELRIVANCommon.FormModeEnum.View;
            bool add = mode == SELRIVANCommon.FormModeEnum.Add;
            bool edit = mode == SELRIVANCommon.FormModeEnum.Edit;
            bool hasRow = GetCurrentRow(set) != null;
            int count = set.ListBindingSource != null ? set.ListBindingSource.Count : 0;
            int position = set.ListBindingSource != null ? set.ListBindingSource.Position : -1;

            ControlListEnabled(set, set.FindButtons, view);
            ControlListEnabled(set, set.NewButtons, view);
            ControlListEnabled(set, set.ViewButtons, view && hasRow);
            ControlListEnabled(set, set.EditButtons, view && (hasRow || set.ListGrids.Count > 0));
            ControlListEnabled(set, set.ExportButtons, view && count > 0);
            ControlListEnabled(set, set.CopyGridButtons, view && count > 0);
            ControlListEnabled(set, set.AddButtons, add);
            ControlListEnabled(set, set.UpdateButtons, edit);
            ControlListEnabled(set, set.DeleteButtons, edit && hasRow);
            ControlListEnabled(set, set.UpdateListButtons, add || edit);
            ControlListEnabled(set, set.DeleteListButtons, (add || edit) && hasRow);
            ControlListEnabled(set, set.CancelButtons, add || edit);
            ControlListEnabled(set, set.CancelListButtons, add || edit);
            ControlListEnabled(set, set.PasteGridButtons, add || edit);
            ControlListEnabled(set, set.MoveFirstButtons, view && position > 0);
            ControlListEnabled(set, set.MovePreviousButtons, view && position > 0);
            ControlListEnabled(set, set.MoveNextButtons, view && position < count - 1);
            ControlListEnabled(set, set.MoveLastButtons, view && position < count - 1);
        }

        /// <summary>
        /// Everything starts disabled and read-only; abort buttons and progress bars are hidden
        /// until a job runs.
        /// </summary>
        private void SetDisableAllControlForInit(SELRIVANFormControlSet set)
        {
            SetButtonsForMode(set, SELRIVANCommon.FormModeEnum.NonMode);
            ControlListEnabled(set, set.ExportButtons, false);
            ControlListVisible(set, set.AbortButtons, false);
            ControlListVisible(set, set.ProgressBars, false);

            foreach (Control control in Controls)
            {
                SetReadOnlyToObject(set, control, true);
            }
        }

        #endregion

        #region read-only and enabled state

        protected virtual void SetReadOnly(SELRIVANFormControlSet set, bool readOnly)
        {
            // Tab stops taken away by the last read-only pass are given back first.
            foreach (object control in set.LastTabstopDisabledControls)
            {
                ChangeTabStop(control, true);
            }
            set.LastTabstopDisabledControls.Clear();
            foreach (object o in set.ControlReadOnlyObjects)
            {
                SetReadOnlyToObject(set, o, readOnly);
            }
            if (set.ListName == MAIN_LISTNAME)
            {
                SetReadOnlyMainControls(readOnly);
            }
        }

        protected virtual void SetReadOnlyMainControls(bool readOnly)
        {
        }

        protected void SetReadOnlyToMainObject(object controlObject, bool readOnly)
        {
            SELRIVANFormControlSet mainSet = GetMainFormControlSet();
            if (mainSet != null)
            {
                SetReadOnlyToObject(mainSet, controlObject, readOnly);
            }
        }

        /// <summary>
        /// Editors (IMBCReadableControl) become read-only; other IMBCControls are disabled and
        /// leave the tab order, which the set records to give back later. Children and layout
        /// items follow, except nested data controls, which keep their own state.
        /// </summary>
        protected void SetReadOnlyToObject(SELRIVANFormControlSet set, object controlObject, bool readOnly)
        {
            InvokeOnUIThread(delegate
            {
                if (controlObject is IMBCReadableControl)
                {
                    IMBCReadableControl readableControl = (IMBCReadableControl)controlObject;
                    if (readableControl.IsReadOnly() != readOnly)
                    {
                        readableControl.SetReadOnly(readOnly);
                    }
                }
                else if (controlObject is IMBCControl)
                {
                    IMBCControl control = (IMBCControl)controlObject;
                    if (control.IsEnabled() == readOnly)
                    {
                        control.SetEnabled(!readOnly);
                    }
                    if (readOnly)
                    {
                        ChangeTabStop(controlObject, false);
                        if (!set.LastTabstopDisabledControls.Contains(controlObject))
                        {
                            set.LastTabstopDisabledControls.Add(controlObject);
                        }
                    }
                }

                if (controlObject is Control)
                {
                    foreach (Control subControl in ((Control)controlObject).Controls)
                    {
                        if (!(subControl is MBCDBControlBase))
                        {
                            SetReadOnlyToObject(set, subControl, readOnly);
                        }
                    }
                }
                else if (controlObject is LayoutControlGroup)
                {
                    LayoutControlGroup layoutGroup = (LayoutControlGroup)controlObject;
                    for (int i = 0; i < layoutGroup.Count; i++)
                    {
                        object item = layoutGroup[i];
                        if (item is LayoutControlItem)
                        {
                            Control itemControl = ((LayoutControlItem)item).Control;
                            if (itemControl != null && !(itemControl is MBCDBControlBase))
                            {
                                SetReadOnlyToObject(set, itemControl, readOnly);
                            }
                        }
                        else if (item is LayoutControlGroup)
                        {
                            SetReadOnlyToObject(set, item, readOnly);
                        }
                    }
                }
            });
        }

        private void ChangeTabStop(object controlObject, bool tabStop)
        {
            InvokeOnUIThread(delegate
            {
                if (controlObject is IMBCControl)
                {
                    ((IMBCControl)controlObject).SetTabStop(tabStop);
                }
                else if (controlObject is Control)
                {
                    ((Control)controlObject).TabStop = tabStop;
                }
            });
        }

        /// <summary>
        /// Editors are switched through read-only, other controls (with their children), tool strip
        /// items, bar items and layout groups through Enabled; panels and group boxes stay enabled
        /// themselves. A null object (a button the host did not supply) is ignored.
        /// </summary>
        protected virtual void ControlEnabled(SELRIVANFormControlSet set, object controlObject, bool enabled)
        {
            InvokeOnUIThread(delegate
            {
                if (controlObject is IMBCReadableControl)
                {
                    SetReadOnlyToObject(set, controlObject, !enabled);
                }
                else if (controlObject is Control)
                {
                    Control control = (Control)controlObject;
                    if (!(control is Panel) && !(control is GroupBox) && control.Enabled != enabled)
                    {
                        control.Enabled = enabled;
                    }
                    foreach (Control subControl in control.Controls)
                    {
                        if (!(subControl is MBCDBControlBase))
                        {
                            ControlEnabled(set, subControl, enabled);
                        }
                    }
                }
                else if (controlObject is ToolStripItem)
                {
                    ((ToolStripItem)controlObject).Enabled = enabled;
                }
                else if (controlObject is BarItem)
                {
                    ((BarItem)controlObject).Enabled = enabled;
                }
                else if (controlObject is LayoutControlGroup)
                {
                    LayoutControlGroup layoutGroup = (LayoutControlGroup)controlObject;
                    for (int i = 0; i < layoutGroup.Count; i++)
                    {
                        object item = layoutGroup[i];
                        if (item is LayoutControlItem)
                        {
                            Control itemControl = ((LayoutControlItem)item).Control;
                            if (itemControl != null && !(itemControl is MBCDBControlBase))
                            {
                                SetReadOnlyToObject(set, itemControl, !enabled);
                            }
                        }
                        else if (item is LayoutControlGroup)
                        {
                            ControlEnabled(set, item, enabled);
                        }
                    }
                }
            });
        }

        protected void ControlListEnabled(SELRIVANFormControlSet set, ArrayList list, bool enabled)
        {
            foreach (object o in list)
            {
                ControlEnabled(set, o, enabled);
            }
        }

        private void ControlListVisible(SELRIVANFormControlSet set, ArrayList list, bool visible)
        {
            foreach (object o in list)
            {
                InvokeOnUIThread(delegate
                {
                    if (o is Control)
                    {
                        ((Control)o).Visible = visible;
                    }
                    else if (o is ToolStripItem)
                    {
                        ((ToolStripItem)o).Visible = visible;
                    }
                    else if (o is BarItem)
                    {
                        ((BarItem)o).Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
                    }
                });
            }
        }

        /// <summary>
        /// Before a handle exists InvokeRequired cannot marshal, so the method then runs on the
        /// calling thread; once the control is going away (a job ending after its form closed)
        /// nothing is touched.
        /// </summary>
        private void InvokeOnUIThread(MethodInvoker method)
        {
            if (IsDisposed || Disposing)
            {
                return;
            }
            if (IsHandleCreated && InvokeRequired)
            {
                Invoke(method);
            }
            else
            {
                method();
            }
        }

        #endregion

        #region new, edit, view, cancel, move

        protected virtual void NewMethod(SELRIVANFormControlSet set)
        {
            NewMethod(set, null);
        }

        /// <summary>
        /// Adds a row with its defaults to the set; codes naming columns of the row give their
        /// values. The set then goes to Add mode.
        /// </summary>
        protected void NewMethod(SELRIVANFormControlSet set, Hashtable codes)
        {
            if (set != null && set.ListBindingSource != null)
            {
                DataRowView rowView = (DataRowView)set.ListBindingSource.AddNew();
                // Mono leaves the position on the old row after AddNew; EndEdit must end the new one.
                set.ListBindingSource.Position = set.ListBindingSource.IndexOf(rowView);
                DataRow row = rowView.Row;
                SetDefaultValueExec(set, row);
                if (codes != null)
                {
                    foreach (DictionaryEntry de in codes)
                    {
                        if (de.Key is string && row.Table.Columns.Contains((string)de.Key))
                        {
                            row[(string)de.Key] = de.Value != null ? de.Value : DBNull.Value;
                        }
                    }
                }
                set.ListBindingSource.EndEdit();
                SetFormMode(set, SELRIVANCommon.FormModeEnum.Add, true, true);
            }
        }

        protected void SetDefaultValueExec(SELRIVANFormControlSet set, DataRow row)
        {
            SetDefaultValue(set, row);
        }

        /// <summary>
        /// A new row gets its RowID key.
        /// </summary>
        protected virtual void SetDefaultValue(SELRIVANFormControlSet set, DataRow row)
        {
            DataColumn rowIdColumn = row.Table.Columns["RowID"];
            if (rowIdColumn != null && rowIdColumn.DataType == typeof(Guid) && row.IsNull(rowIdColumn))
            {
                row[rowIdColumn] = Guid.NewGuid();
            }
        }

        protected virtual void EditMethod(SELRIVANFormControlSet set)
        {
            SetFormMode(set, SELRIVANCommon.FormModeEnum.Edit, true, true);
        }

        protected virtual void ViewMethod(SELRIVANFormControlSet set)
        {
            SetFormMode(set, SELRIVANCommon.FormModeEnum.View, true, true);
        }

        /// <summary>
        /// Undoes the changes of the current row (a new row goes away) after asking, when there
        /// are any, and returns to View mode.
        /// </summary>
        protected virtual void CancelMethod(SELRIVANFormControlSet set)
        {
            set.ListBindingSource.EndEdit();
            DataRow row = GetCurrentRow(set);
            CancelChanges(set, row != null && row.RowState != DataRowState.Unchanged, delegate { row.RejectChanges(); });
        }

        /// <summary>
        /// Undoes every change of the list after asking, when there are any, and returns to View mode.
        /// </summary>
        protected virtual void CancelListMethod(SELRIVANFormControlSet set)
        {
            set.ListBindingSource.EndEdit();
            DataTable table = GetListTable(set);
            CancelChanges(set, table != null && table.GetChanges() != null, delegate { table.RejectChanges(); });
        }

        private void CancelChanges(SELRIVANFormControlSet set, bool changed, MethodInvoker reject)
        {
            if (!changed || QuestionMessageBox(string.Format(SELRIVANMessage.CONFIRM_CANCELEDIT, DialogTitle)) == DialogResult.Yes)
            {
                if (changed)
                {
                    reject();
                }
                set.ListBindingSource.ResetBindings(false);
                SetFormMode(set, SELRIVANCommon.FormModeEnum.View, true, true);
            }
        }

        /// <summary>
        /// Marks the current line of the list deleted after asking; it is removed from the
        /// database with the list (UpdateList), or comes back with CancelList.
        /// </summary>
        protected virtual void DeleteListMethod(SELRIVANFormControlSet set)
        {
            set.ListBindingSource.EndEdit();
            DataRow row = GetCurrentRow(set);
            if (row != null && QuestionMessageBox(string.Format(SELRIVANMessage.CONFIRM_DELETE, 1)) == DialogResult.Yes)
            {
                row.Delete();
                CompleteLoadData(set);
            }
        }

        #endregion

        #region background jobs

        private delegate object RuleJob(IMBCLocalBusinessRule rule, IDbConnection connection, IDbTransaction transaction);

        /// <summary>
        /// Runs a job on a worker; its argument table holds the set under "SELRIVANFormControlSet"
        /// and becomes the worker's result. The completion hook runs first, then the bookkeeping
        /// that hides the abort buttons and progress bars and clears IsBusy.
        /// </summary>
        private void StartWorker(SELRIVANFormControlSet set, Hashtable args, DoWorkEventHandler doWork, RunWorkerCompletedEventHandler completed)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            args[SET_FIELD] = set;
            worker.DoWork += doWork;
            worker.RunWorkerCompleted += completed;
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_Finished);
            lock (_Workers)
            {
                _Workers[worker] = args;
            }
            ControlListVisible(set, set.AbortButtons, true);
            ControlListVisible(set, set.ProgressBars, true);
            worker.RunWorkerAsync(args);
        }

        private void worker_Finished(object sender, RunWorkerCompletedEventArgs e)
        {
            SELRIVANFormControlSet set = GetWorkerSet(sender);
            bool setBusy = false;
            lock (_Workers)
            {
                _Workers.Remove(sender);
                foreach (Hashtable args in _Workers.Values)
                {
                    setBusy = setBusy || args[SET_FIELD] == set;
                }
            }
            if (!setBusy)
            {
                ControlListVisible(set, set.AbortButtons, false);
                ControlListVisible(set, set.ProgressBars, false);
            }
        }

        private SELRIVANFormControlSet GetWorkerSet(object worker)
        {
            lock (_Workers)
            {
                return (SELRIVANFormControlSet)((Hashtable)_Workers[worker])[SET_FIELD];
            }
        }

        /// <summary>
        /// Runs the job in one transaction of the control's rule; it is rolled back on failure or
        /// when the job was aborted meanwhile. Without a rule nothing runs.
        /// </summary>
        private void RunRuleJob(object sender, DoWorkEventArgs e, bool isFind, RuleJob job)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            Hashtable args = (Hashtable)e.Argument;
            IMBCLocalBusinessRule rule = GetLocalRule();
            if (rule != null)
            {
                IDbConnection connection = isFind ? GetFindDBConnection(rule) : GetUpdateDBConnection(rule);
                IDbTransaction transaction = isFind ? GetFindDBTransaction(rule, connection) : GetUpdateDBTransaction(rule, connection);
                try
                {
                    args[RESULT_FIELD] = job(rule, connection, transaction);
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        if (transaction != null)
                        {
                            transaction.Rollback();
                        }
                    }
                    else if (transaction != null)
                    {
                        transaction.Commit();
                    }
                }
                catch
                {
                    if (transaction != null)
                    {
                        transaction.Rollback();
                    }
                    throw;
                }
                finally
                {
                    if (connection != null && connection.State != ConnectionState.Closed)
                    {
                        connection.Close();
                    }
                }
            }
            e.Result = args;
        }

        protected void AbortMethod(SELRIVANFormControlSet set)
        {
            lock (_Workers)
            {
                foreach (DictionaryEntry de in _Workers)
                {
                    if (((Hashtable)de.Value)[SET_FIELD] == set)
                    {
                        ((BackgroundWorker)de.Key).CancelAsync();
                    }
                }
            }
        }

        /// <summary>
        /// The worker saves a copy of the row in a copy of its data set, so nothing bound to the
        /// screen changes off the interface thread; the completion copies the saved values back.
        /// </summary>
        private static DataRow CopyRow(DataRow row)
        {
            DataTable table = row.Table.DataSet != null ? row.Table.DataSet.Clone().Tables[row.Table.TableName] : row.Table.Clone();
            table.ImportRow(row);
            return table.Rows[table.Rows.Count - 1];
        }

        #endregion

        #region find

        protected virtual SELRIVANQueryDataSet GetFindDataSet()
        {
            return new SELRIVANQueryDataSet();
        }

        /// <summary>
        /// Reads the rows matching GetFindDataSet through the rule's GetData on a worker; the
        /// completion merges them into the set's data set. Public so a list's host can load it
        /// when it opens.
        /// </summary>
        public void Find(SELRIVANFormControlSet set)
        {
            if (set != null)
            {
                Hashtable args = new Hashtable();
                args[QUERY_FIELD] = GetFindDataSet();
                ControlListEnabled(set, set.FindButtons, false);
                StartWorker(set, args, new DoWorkEventHandler(findWorker_DoWork), new RunWorkerCompletedEventHandler(findWorker_RunWorkerCompleted));
            }
        }

        private void findWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataSet query = (DataSet)((Hashtable)e.Argument)[QUERY_FIELD];
            RunRuleJob(sender, e, true, delegate(IMBCLocalBusinessRule rule, IDbConnection connection, IDbTransaction transaction)
            {
                return rule.GetData(this, connection, transaction, query);
            });
        }

        protected virtual void findWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SELRIVANFormControlSet set = GetWorkerSet(sender);
            try
            {
                if (e.Error != null)
                {
                    ErrorMessageBox(e.Error);
                }
                else if (!e.Cancelled)
                {
                    DataSet found = (DataSet)((Hashtable)e.Result)[RESULT_FIELD];
                    DataSet dataSet = GetListDataSet(set);
                    if (found != null && dataSet != null)
                    {
                        dataSet.Merge(found);
                        foreach (DataTable table in found.Tables)
                        {
                            if (dataSet.Tables.Contains(table.TableName))
                            {
                                dataSet.Tables[table.TableName].AcceptChanges();
                            }
                        }
                    }
                }
                CompleteLoadData(set);
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }
        }

        #endregion

        #region add, update, delete

        protected virtual bool IsValid(SELRIVANFormControlSet set, bool isMoveFocus, DataRow row)
        {
            return true;
        }

        /// <summary>
        /// Editors commit what is typed in them (a bar button takes no focus, so no validation
        /// has written it to the row yet), and the binding source its pending row.
        /// </summary>
        private void EndEditControls(SELRIVANFormControlSet set)
        {
            ArrayList controls = new ArrayList(set.ControlReadOnlyObjects);
            controls.AddRange(set.ListGrids);
            foreach (object o in controls)
            {
                if (o is IMBCReadableControl)
                {
                    ((IMBCReadableControl)o).EndEditControl();
                }
                if (o is Control)
                {
                    WriteBindings(set, (Control)o);
                }
            }
            set.ListBindingSource.EndEdit();
        }

        private void WriteBindings(SELRIVANFormControlSet set, Control control)
        {
            foreach (Binding binding in control.DataBindings)
            {
                if (binding.DataSource == set.ListBindingSource)
                {
                    binding.WriteValue();
                }
            }
            foreach (Control subControl in control.Controls)
            {
                if (!(subControl is MBCDBControlBase))
                {
                    WriteBindings(set, subControl);
                }
            }
        }

        /// <summary>
        /// Saves the current row as a new record (the rule's UserDataAdd), or its changes when it is stored, when it is valid.
        /// </summary>
        protected virtual void AddMethod(SELRIVANFormControlSet set)
        {
            SaveRow(set, set.AddButtons, new DoWorkEventHandler(addWorker_DoWork), new RunWorkerCompletedEventHandler(addWorker_RunWorkerCompleted));
        }

        /// <summary>
        /// Saves the changes of the current row (the rule's UserDataUpdate) when it is valid.
        /// </summary>
        protected virtual void UpdateMethod(SELRIVANFormControlSet set)
        {
            SaveRow(set, set.UpdateButtons, new DoWorkEventHandler(updateWorker_DoWork), new RunWorkerCompletedEventHandler(updateWorker_RunWorkerCompleted));
        }

        private void SaveRow(SELRIVANFormControlSet set, ArrayList buttons, DoWorkEventHandler doWork, RunWorkerCompletedEventHandler completed)
        {
            EndEditControls(set);
            DataRow row = GetCurrentRow(set);
            if (row != null && IsValid(set, true, row))
            {
                Hashtable args = new Hashtable();
                args[ROW_FIELD] = row;
                args[RESULT_FIELD] = CopyRow(row);
                ControlListEnabled(set, buttons, false);
                StartWorker(set, args, doWork, completed);
            }
        }

        private void addWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataRow copy = (DataRow)((Hashtable)e.Argument)[RESULT_FIELD];
            RunRuleJob(sender, e, false, delegate(IMBCLocalBusinessRule rule, IDbConnection connection, IDbTransaction transaction)
            {
                // A row that is already stored (a set put in Add mode by its host) is updated.
                if (copy.RowState == DataRowState.Modified)
                {
                    rule.UserDataUpdate(this, connection, transaction, copy, false);
                }
                else
                {
                    rule.UserDataAdd(this, connection, transaction, copy);
                }
                return copy;
            });
        }

        private void updateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataRow copy = (DataRow)((Hashtable)e.Argument)[RESULT_FIELD];
            RunRuleJob(sender, e, false, delegate(IMBCLocalBusinessRule rule, IDbConnection connection, IDbTransaction transaction)
            {
                rule.UserDataUpdate(this, connection, transaction, copy, false);
                return copy;
            });
        }

        protected virtual void addWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CompleteSaveRow(sender, e);
        }

        private void updateWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            CompleteSaveRow(sender, e);
        }

        /// <summary>
        /// A saved row takes the values the rule gave it (codes, audit fields), the set returns to
        /// View mode and OnAction tells the host; after a failure the set stays in its mode.
        /// </summary>
        private void CompleteSaveRow(object sender, RunWorkerCompletedEventArgs e)
        {
            SELRIVANFormControlSet set = GetWorkerSet(sender);
            try
            {
                if (e.Error != null || e.Cancelled)
                {
                    if (e.Error != null)
                    {
                        ErrorMessageBox(e.Error);
                    }
                    CompleteLoadData(set);
                }
                else
                {
                    Hashtable result = (Hashtable)e.Result;
                    DataRow row = (DataRow)result[ROW_FIELD];
                    SELRIVANCommon.ConvertDataRow((DataRow)result[RESULT_FIELD], row);
                    row.AcceptChanges();
                    // The editors show the values the rule gave the row (Mono does not push them).
                    set.ListBindingSource.ResetBindings(false);
                    SetFormMode(set, SELRIVANCommon.FormModeEnum.View, true, true);
                    if (set.ListName == MAIN_LISTNAME)
                    {
                        SetFormTitle(row);
                    }
                    RaiseOnAction(this, new SELRIVANFormControlActionEventArgs(SELRIVANCommon.FormActionEnum.LoadDataAction, set, row));
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// Saves every added, changed and deleted line of the list in one transaction when the
        /// changed lines are valid.
        /// </summary>
        protected virtual void UpdateListMethod(SELRIVANFormControlSet set)
        {
            EndEditControls(set);
            DataTable table = GetListTable(set);
            if (table != null)
            {
                foreach (DataRow row in table.Rows)
                {
                    if ((row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified) && !IsValid(set, true, row))
                    {
                        return;
                    }
                }
                DataSet changes = table.DataSet.GetChanges();
                if (changes == null)
                {
                    SetFormMode(set, SELRIVANCommon.FormModeEnum.View, true, true);
                }
                else
                {
                    Hashtable args = new Hashtable();
                    args[ROW_FIELD] = table;
                    args[RESULT_FIELD] = changes;
                    ControlListEnabled(set, set.UpdateListButtons, false);
                    StartWorker(set, args, new DoWorkEventHandler(updateListWorker_DoWork), new RunWorkerCompletedEventHandler(updateListWorker_RunWorkerCompleted));
                }
            }
        }

        private void updateListWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            Hashtable args = (Hashtable)e.Argument;
            DataSet changes = (DataSet)args[RESULT_FIELD];
            DataTable changed = changes.Tables[((DataTable)args[ROW_FIELD]).TableName];
            RunRuleJob(sender, e, false, delegate(IMBCLocalBusinessRule rule, IDbConnection connection, IDbTransaction transaction)
            {
                if (changed != null)
                {
                    foreach (DataRow row in changed.Select(null, null, DataViewRowState.Deleted))
                    {
                        rule.UserDataDelete(this, connection, transaction, row, false);
                    }
                    foreach (DataRow row in changed.Select(null, null, DataViewRowState.Added))
                    {
                        rule.UserDataAdd(this, connection, transaction, row);
                    }
                    foreach (DataRow row in changed.Select(null, null, DataViewRowState.ModifiedCurrent))
                    {
                        rule.UserDataUpdate(this, connection, transaction, row, false);
                    }
                }
                return changes;
            });
        }

        private void updateListWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SELRIVANFormControlSet set = GetWorkerSet(sender);
            try
            {
                if (e.Error != null || e.Cancelled)
                {
                    if (e.Error != null)
                    {
                        ErrorMessageBox(e.Error);
                    }
                    CompleteLoadData(set);
                }
                else
                {
                    Hashtable result = (Hashtable)e.Result;
                    DataTable table = (DataTable)result[ROW_FIELD];
                    table.DataSet.Merge((DataSet)result[RESULT_FIELD]);
                    table.AcceptChanges();
                    SetFormMode(set, SELRIVANCommon.FormModeEnum.View, true, true);
                    RaiseOnAction(this, new SELRIVANFormControlActionEventArgs(SELRIVANCommon.FormActionEnum.LoadDataAction, set, GetCurrentRow(set)));
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// Deletes the current record (the rule's UserDataDelete) after asking.
        /// </summary>
        protected virtual void DeleteMethod(SELRIVANFormControlSet set)
        {
            EndEditControls(set);
            DataRow row = GetCurrentRow(set);
            if (row != null && QuestionMessageBox(string.Format(SELRIVANMessage.CONFIRM_DELETE, 1)) == DialogResult.Yes)
            {
                Hashtable args = new Hashtable();
                args[ROW_FIELD] = row;
                args[RESULT_FIELD] = CopyRow(row);
                ControlListEnabled(set, set.DeleteButtons, false);
                StartWorker(set, args, new DoWorkEventHandler(deleteWorker_DoWork), new RunWorkerCompletedEventHandler(deleteWorker_RunWorkerCompleted));
            }
        }

        private void deleteWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            DataRow copy = (DataRow)((Hashtable)e.Argument)[RESULT_FIELD];
            RunRuleJob(sender, e, false, delegate(IMBCLocalBusinessRule rule, IDbConnection connection, IDbTransaction transaction)
            {
                copy.Delete();
                rule.UserDataDelete(this, connection, transaction, copy, false);
                return copy;
            });
        }

        /// <summary>
        /// A deleted record leaves the list, the set returns to View mode and OnAction tells the
        /// host; after a failure the set stays as it was.
        /// </summary>
        protected virtual void deleteWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SELRIVANFormControlSet set = GetWorkerSet(sender);
            try
            {
                if (e.Error != null || e.Cancelled)
                {
                    if (e.Error != null)
                    {
                        ErrorMessageBox(e.Error);
                    }
                    CompleteLoadData(set);
                }
                else
                {
                    DataRow row = (DataRow)((Hashtable)e.Result)[ROW_FIELD];
                    row.Delete();
                    if (row.RowState == DataRowState.Deleted)
                    {
                        row.AcceptChanges();
                    }
                    SetFormMode(set, SELRIVANCommon.FormModeEnum.View, true, true);
                    RaiseOnAction(this, new SELRIVANFormControlActionEventArgs(SELRIVANCommon.FormActionEnum.LoadDataAction, set, row));
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }
        }

        #endregion

        #region database

        /// <summary>
        /// The registered MBCDBCommon routes each rule to its database; without one the built-in
        /// class opens the rule's own connection.
        /// </summary>
        private static IMBCDBCommon GetDBCommon()
        {
            IMBCDBCommon dbCommon = SELRIVANCommon.CreateInstance("MBCDBCommon", false) as IMBCDBCommon;
            if (dbCommon == null)
            {
                dbCommon = new MBCDBCommon();
            }
            return dbCommon;
        }

        protected virtual IDbConnection GetDBConnection(IMBCLocalBusinessRule rule)
        {
            return GetDBCommon().GetDBConnection(this, rule);
        }

        protected virtual IDbTransaction GetDBTransaction(IMBCLocalBusinessRule rule, IDbConnection connection)
        {
            return GetDBCommon().GetDBTransaction(this, rule, connection);
        }

        protected virtual IDbConnection GetFindDBConnection(IMBCLocalBusinessRule rule)
        {
            return GetDBConnection(rule);
        }

        protected virtual IDbTransaction GetFindDBTransaction(IMBCLocalBusinessRule rule, IDbConnection connection)
        {
            return GetDBTransaction(rule, connection);
        }

        protected virtual IDbConnection GetUpdateDBConnection(IMBCLocalBusinessRule rule)
        {
            return GetDBConnection(rule);
        }

        protected virtual IDbTransaction GetUpdateDBTransaction(IMBCLocalBusinessRule rule, IDbConnection connection)
        {
            return GetDBTransaction(rule, connection);
        }

        #endregion

        #region title

        /// <summary>
        /// The hosting form's title format; "{$Column$}" stands for a column of the shown row
        /// (SELRIVANCommon.ReplaceDataRowFormat). Null leaves the title alone.
        /// </summary>
        protected virtual string GetFormTitleFormat()
        {
            return null;
        }

        protected void SetFormTitle(DataRow row)
        {
            string format = GetFormTitleFormat();
            Form form = FindForm();
            if (!string.IsNullOrEmpty(format) && form != null && row != null)
            {
                form.Text = SELRIVANCommon.ReplaceDataRowFormat(row, format, string.Empty);
            }
        }

        #endregion
    }
}
