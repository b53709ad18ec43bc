/*
 * Base form that drives the data-bound MBCDBControlBase controls found anywhere in its control
 * tree, including controls placed inside DevExpress layout groups. The first OpenForm call
 * registers control sets through an overridable hook and the OnRegister event, then disables each
 * set's buttons and marks the form's controls read-only. After that, every OpenForm call opens the
 * main data control with the caller's parameters and the other data controls in Add or View mode.
 * It also subscribes to mode changes, so a mode switch in one data control is pushed to the
 * others. The enable, visibility and read-only helpers share FormControlSets and PermitControls,
 * and they marshal onto the UI thread with Invoke when called from another thread.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Commons.BrilaNor.Interfaces;
using SELRIVAN.Commons.BraveLix.Bases.Controls;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Events;
using SELRIVAN.Commons.BraveLix.Interfaces.Forms;

#endregion

namespace SELRIVAN.Commons.BraveLix.Bases.Forms
{
    /// <summary>
    /// Subclasses supply behaviour by overriding the empty hooks (RegisterFormControlSets,
    /// SetFormControlEvent, CanEnableByStatus, SetReadOnlyMainControls, GetPermissionCodes); the
    /// base versions add no sets, allow every control and grant no codes.
    /// </summary>
    public class MBCDBFormBase : BraveLix, IMBCFormPermission, IBraveLix
    {
        /// <summary>
        /// Keys are list names as strings, and "Main" is treated specially by SetReadOnly and
        /// SetReadOnlyToMainObject; values are SELRIVANFormControlSet instances filled during the
        /// first OpenForm.
        /// </summary>
        private readonly Hashtable _FormControlSets = new Hashtable();
        /// <summary>
        /// Keys are control objects; each value is a Hashtable whose "FormName" (string) and
        /// "FormMode" (FormModeEnum) entries ControlEnabled reads to pick the permission to check.
        /// </summary>
        private readonly Hashtable _PermitControls = new Hashtable();
        /// <summary>
        /// Becomes true only after the first OpenForm finishes registration, so later calls skip
        /// registration, the close-handler subscription and the initial disabling.
        /// </summary>
        private bool _IsFirstInitilizedControl;
        /// <summary>
        /// Explicit parent set through MyParentForm; when present it takes precedence over
        /// MdiParent.
        /// </summary>
        private Form _MyParentForm;
        /// <summary>
        /// When set, OpenFormForControl opens this control first with the caller's parameters;
        /// otherwise the first data control found in the tree takes that role.
        /// </summary>
        private MBCDBControlBase _MainControlBase;
        public MBCDBFormBase()
        {
            InitializeComponent();
        }

        /// <summary>
        ///     the two property for locating to the parent
        /// </summary>
        public override string DialogTitle
        {
            // Resolves the title in order: a BraveLix parent's own DialogTitle, then a plain
            // parent form's Text, then the settings' ApplicationName. The result stays empty when
            // all of these are empty and no settings instance is returned.
            get
            {
                var title = string.Empty;

                var parentForm = MyParentForm;
                if (parentForm is BraveLix)
                {
                    var form = (BraveLix) parentForm;
                    title = form.DialogTitle;
                }
                else if (parentForm != null)
                {
                    title = parentForm.Text;
                }
                // This fallback also runs when a parent exists but its title is empty, not only
                // when there is no parent.
                if (string.IsNullOrEmpty(title))
                {
                    var settings = (SELRIVANSettings) SELRIVANCommon.CreateInstance("SELRIVANSettings");
                    if (settings != null)
                    {
                        title = settings.ApplicationName;
                    }
                }

                return title;
            }
        }

        /// <summary>
        ///     it has to be public for the setting permission after registration of hashtable
        /// </summary>
        public Hashtable PermitControls
        {
            // The same table instance is always returned, so callers register permit controls by
            // adding entries to it directly.
            get { return _PermitControls; }
        }

        #region IMBCFormPermission Members

        /// <summary>
        /// The base returns a new empty table on each call; subclasses override it to supply the
        /// codes that ControlEnabled passes to the settings permission check.
        /// </summary>
        public virtual Hashtable GetPermissionCodes()
        {
            var codes = new Hashtable();
            return codes;
        }

        /// <summary>
        /// This wrapper and the four below only fix the permission name passed to HasPermission, so
        /// overriding HasPermission changes all five.
        /// </summary>
        public virtual bool HasAdminPermission(Hashtable codes)
        {
            var result = false;

            result = HasPermission("admin", codes);

            return result;
        }

        public virtual bool HasCDAdminPermission(Hashtable codes)
        {
            var result = false;

            result = HasPermission("cdadmin", codes);

            return result;
        }

        public virtual bool HasManagerPermission(Hashtable codes)
        {
            var result = false;

            result = HasPermission("manager", codes);

            return result;
        }

        public virtual bool HasWritePermission(Hashtable codes)
        {
            var result = false;

            result = HasPermission("write", codes);

            return result;
        }

        public virtual bool HasReadPermission(Hashtable codes)
        {
            var result = false;

            result = HasPermission("read", codes);

            return result;
        }

        /// <summary>
        /// Combines the settings lookup for this form with each direct child data control's own
        /// check, and grants only if all of them agree.
        /// </summary>
        public virtual bool HasPermission(string permissionName, Hashtable codes)
        {
            // Starts as true, so with no settings instance the child controls alone decide.
            var result = true;

            var settings = (SELRIVANSettings) SELRIVANCommon.CreateInstance("SELRIVANSettings");
            // ClassShortName serves as the form name for both the settings lookup and each child
            // control's check.
            var formName = ClassShortName;

            if (settings != null)
            {
                result = settings.HasPermission(formName, permissionName, codes);
            }
            if (result)
            {
                // Only direct children of the form are asked, not controls nested deeper. Once one
                // denies, the result guard skips the rest; for example, if settings allow and the
                // first child denies, the second child is never called.
                foreach (Control control in Controls)
                {
                    if (result && control is MBCDBControlBase)
                    {
                        var dbControl = (MBCDBControlBase) control;
                        result = dbControl.HasPermission(formName, codes);
                    }
                }
            }

            return result;
        }

        #endregion

        #region overridable method

        /// <summary>
        /// Same as the two-argument overload with no initial control.
        /// </summary>
        public virtual bool OpenForm(SELRIVANFormControlParams formParams)
        {
            return OpenForm(formParams, null);
        }

        public virtual bool OpenForm(SELRIVANFormControlParams formParams, Control initControl)
        {
            var result = false;
            var methodName = "OpenForm";

            SELRIVANCommon.LogWriteStartProcess(this, methodName);

            try
            {
                // Stored before registration so the RegisterFormControlSets override and
                // OnRegister handlers can read the current parameters.
                FormParams = formParams;

                if (!_IsFirstInitilizedControl)
                {
                    // Attaching the close handler inside the first-time block keeps it from being
                    // attached again on later opens.
                    var form = FindForm();
                    if (form != null)
                    {
                        form.FormClosed += OnFormClosed;
                    }

                    // The override runs first and the OnRegister event second, so outside handlers
                    // can add to or adjust the sets; both must finish before the loop below reads
                    // FormControlSets.
                    RegisterFormControlSets(formParams);

                    if (OnRegister != null)
                    {
                        var eventArg = new SELRIVANFormControlRegisterEventArgs();
                        OnRegister(this, eventArg);
                        ;
                    }

                    SELRIVANFormControlSet set;
                    foreach (DictionaryEntry de in FormControlSets)
                    {
                        set = (SELRIVANFormControlSet) de.Value;
                        // Each set is disabled and made read-only before its events are wired, so
                        // no button is usable until a later mode change enables it.
                        SetDisableAllControlForInit(set);
                        SetFormControlEvent(set);
                    }
                    // Set only after every step above has succeeded; if one of them throws, the
                    // next OpenForm repeats registration from the start.
                    _IsFirstInitilizedControl = true;
                }
                // Data controls are opened before mode-change handlers are attached, so mode
                // changes made while opening are not propagated to the other controls.
                result = OpenFormForControl(formParams, initControl);

                // this Form must be open first
                SubscribeChangeMode(this);
            }
            catch (Exception ex)
            {
                // The error is logged and rethrown to the caller; in that case the stop-process
                // log entry below is not written.
                SELRIVANCommon.LogWriteErrorMessage(this, ex);
                throw ex;
            }

            SELRIVANCommon.LogWriteStopProcess(this, methodName);

            return result;
        }

        /// <summary>
        /// On close, cancels pending edits on the list binding source of each registered set, so
        /// uncommitted row changes are discarded. Sets without a binding source are skipped, and
        /// errors are shown in a message box instead of escaping the event.
        /// </summary>
        protected virtual void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                foreach (DictionaryEntry de in FormControlSets)
                {
                    var o = (SELRIVANFormControlSet) de.Value;
                    if (o.ListBindingSource != null)
                    {
                        o.ListBindingSource.CancelEdit();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// Hook for subclasses to add SELRIVANFormControlSet entries to FormControlSets; with no
        /// override, the set loops in OpenForm have nothing to process.
        /// </summary>
        protected virtual void RegisterFormControlSets(SELRIVANFormControlParams formParams)
        {
        }

        /// <summary>
        /// Called once per set during the first OpenForm, right after that set has been disabled,
        /// so subclasses can attach handlers to its controls.
        /// </summary>
        protected virtual void SetFormControlEvent(SELRIVANFormControlSet set)
        {
        }

        /// <summary>
        /// The base returns null; overrides return the current row of the main data control.
        /// </summary>
        public virtual DataRow GetMainControlCurrentRow()
        {
            return null;
        }

        /// <summary>
        /// Repeats the initial disabling for every registered set, for use after the first open.
        /// </summary>
        public virtual void SetDisableAllControlForInit()
        {
            SELRIVANFormControlSet set;
            foreach (DictionaryEntry de in FormControlSets)
            {
                set = (SELRIVANFormControlSet) de.Value;
                SetDisableAllControlForInit(set);
            }
        }

        /// <summary>
        /// Button lists are disabled through ControlEnabled, so status and permission checks still
        /// apply. Abort buttons and progress bars are hidden instead.
        /// </summary>
        public virtual void SetDisableAllControlForInit(SELRIVANFormControlSet set)
        {
            // 활성버튼

            ControlListEnabled(set, set.FindButtons, false);
            ControlListEnabled(set, set.NewButtons, false);
            ControlListEnabled(set, set.AddButtons, false);
            ControlListEnabled(set, set.UpdateButtons, false);
            ControlListEnabled(set, set.UpdateListButtons, false);
            ControlListEnabled(set, set.DeleteButtons, false);
            ControlListEnabled(set, set.DeleteListButtons, false);
            ControlListEnabled(set, set.ViewButtons, false);
            ControlListEnabled(set, set.EditButtons, false);
            ControlListEnabled(set, set.CancelButtons, false);
            ControlListEnabled(set, set.ExportButtons, false);
            ControlListVisible(set, set.AbortButtons, false);
            ControlListEnabled(set, set.CopyGridButtons, false);
            ControlListEnabled(set, set.PasteGridButtons, false);
            ControlListVisible(set, set.ProgressBars, false);

            // This walks the form's own Controls rather than the set's objects, so each set marks
            // the whole form read-only, stopping only at nested data controls.
            foreach (Control control in Controls)
            {
                SetReadOnlyToObject(set, control, true);
            }
        }

        /// <summary>
        ///     Set ReadOnly Mode In Control
        /// </summary>
        protected virtual void SetReadOnly(SELRIVANFormControlSet set, bool readOnly)
        {
            // Restores the tab stops that an earlier read-only pass turned off and empties that
            // list; reapplying read-only below records them again where still needed.
            foreach (Control control in set.LastTabstopDisabledControls)
            {
                ChangeTabStop(control, true);
            }
            set.LastTabstopDisabledControls.Clear();
            foreach (var o in set.ControlReadOnlyObjects)
            {
                SetReadOnlyToObject(set, o, readOnly);
            }
            // Exact, case-sensitive match; only the set registered under "Main" also runs the
            // SetReadOnlyMainControls hook.
            if (set.ListName == "Main")
            {
                SetReadOnlyMainControls(readOnly);
            }
        }

        /// <summary>
        /// Applies read-only using the set keyed "Main"; if no such key exists, nothing happens.
        /// Keys are cast to string, so a non-string key throws InvalidCastException.
        /// </summary>
        protected void SetReadOnlyToMainObject(object controlObject, bool readOnly)
        {
            SELRIVANFormControlSet mainSet;
            foreach (DictionaryEntry de in FormControlSets)
            {
                var key = (string) de.Key;
                if (key.Equals("Main"))
                {
                    mainSet = (SELRIVANFormControlSet) de.Value;
                    SetReadOnlyToObject(mainSet, controlObject, readOnly);
                }
            }
        }

        /// <summary>
        /// All work is wrapped in a delegate so it can run on the UI thread; the method recurses
        /// into children and layout items.
        /// </summary>
        protected void SetReadOnlyToObject(SELRIVANFormControlSet set, object controlObject, bool readOnly)
        {
            var method = new MethodInvoker(() =>
            {
                var setTabStop = false;
                var tabstopDisableControls = set.LastTabstopDisabledControls;

                // When CanEnableByStatus returns false, read-only is forced regardless of the
                // argument. The forced value is also passed to every descendant below, so a
                // blocked container makes its whole subtree read-only.
                var canEnable = CanEnableByStatus(controlObject, set);
                if (!canEnable)
                {
                    readOnly = true;
                }

                // Set ReadOnly MaskTextBox And TextBox
                if (controlObject is IMBCReadableControl)
                {
                    // Readable controls toggle their own read-only state and keep their tab stop;
                    // setTabStop stays false for them.
                    var readableControl = (IMBCReadableControl) controlObject;
                    if (readableControl.IsReadOnly() != readOnly)
                        readableControl.SetReadOnly(readOnly);
                }
                    // Set Enable Control
                else if (controlObject is IMBCControl)
                {
                    // Other IMBCControl objects are disabled rather than made read-only. For
                    // example, with readOnly true an enabled control gets SetEnabled(false), its
                    // tab stop is turned off, and it is recorded once in
                    // LastTabstopDisabledControls.
                    var control = (IMBCControl) controlObject;
                    if (control.IsEnabled() == readOnly)
                    {
                        control.SetEnabled(!readOnly);
                    }
                    setTabStop = true;
                }

                if (readOnly)
                {
                    if (setTabStop)
                    {
                        ChangeTabStop(controlObject, false);
                        if (!set.LastTabstopDisabledControls.Contains(controlObject))
                            set.LastTabstopDisabledControls.Add(controlObject);
                    }
                }
                else if (!readOnly)
                {
                    // A tab stop is restored only for controls recorded earlier; the entry itself
                    // stays in the list until SetReadOnly clears it.
                    if (setTabStop && set.LastTabstopDisabledControls.Contains(controlObject))
                    {
                        ChangeTabStop(controlObject, true);
                    }
                }

                // Recursion skips nested MBCDBControlBase children, which keep their own read-only
                // state.
                if (controlObject is Control)
                {
                    var control = (Control) controlObject;
                    if (control.Controls.Count > 0)
                    {
                        foreach (Control subControl in control.Controls)
                        {
                            if (!(subControl is MBCDBControlBase))
                            {
                                SetReadOnlyToObject(set, subControl, readOnly);
                            }
                        }
                    }
                }
                else if (controlObject is LayoutControlGroup)
                {
                    // Layout groups are walked item by item: hosted controls are processed unless
                    // they are data controls, and nested groups recurse.
                    var layoutGroup = (LayoutControlGroup) controlObject;
                    for (var i = 0; i < layoutGroup.Count; i++)
                    {
                        var baseItem = layoutGroup[i];
                        if (baseItem is LayoutControlItem)
                        {
                            var item = (LayoutControlItem) baseItem;
                            if ((item.Control != null) && !(item.Control is MBCDBControlBase))
                            {
                                SetReadOnlyToObject(set, item.Control, readOnly);
                            }
                        }
                        else if (baseItem is LayoutControlGroup)
                        {
                            SetReadOnlyToObject(set, baseItem, readOnly);
                        }
                    }
                }
            });

            // Invoke is used only when the handle exists and the caller is on another thread;
            // before the handle is created, the delegate runs directly on the calling thread.
            if (IsHandleCreated && InvokeRequired)
            {
                Invoke(method);
            }
            else
            {
                method();
            }
        }

        /// <summary>
        /// IMBCControl objects change their tab stop through SetTabStop; any other object is cast
        /// to Control, so a non-Control object throws InvalidCastException here.
        /// </summary>
        protected virtual void ChangeTabStop(object controlObject, bool tabStop)
        {
            var method = new MethodInvoker(() =>
            {
                if (controlObject is IMBCControl)
                {
                    var control = (IMBCControl) controlObject;
                    control.SetTabStop(tabStop);
                }
                else
                {
                    var control = (Control) controlObject;
                    control.TabStop = tabStop;
                }
            });

            if (IsHandleCreated && InvokeRequired)
            {
                Invoke(method);
            }
            else
            {
                method();
            }
        }

        /// <summary>
        ///     set control enabled for each SELRIVANFormControlSet
        /// </summary>
        /// <param name="set"></param>
        /// <param name="controlObject"></param>
        /// <param name="enabled"></param>
        protected virtual void ControlEnabled(SELRIVANFormControlSet set, object controlObject, bool enabled)
        {
            // Decides in order: the status check, then the permission check for registered permit
            // controls, then ControlEnabledMethod applies the result.
            var canEnable = CanEnableByStatus(controlObject, set);
            if (!canEnable)
            {
                enabled = false;
            }

            // Settings are consulted only when enabling; a request to disable is never blocked.
            if (enabled && PermitControls.Contains(controlObject))
            {
                //Permit control process
                if (enabled && PermitControls.Contains(controlObject))
                {
                    var properties = (Hashtable) PermitControls[controlObject];
                    var formName = (string) properties["FormName"];
                    var formMode = (SELRIVANCommon.FormModeEnum) properties["FormMode"];
                    var codes = GetPermissionCodes();

                    var settings = (SELRIVANSettings) SELRIVANCommon.CreateInstance("SELRIVANSettings");
                    // With no settings instance, the permission check is skipped and the requested
                    // state stands.
                    if (settings != null)
                    {
                        var perimitStr = string.Empty;

                        // New and Edit modes need "write", while View and any other mode need
                        // "read". For example, a permit control registered with FormMode Edit
                        // stays disabled when the codes lack write permission, even if enabled was
                        // requested.
                        switch (formMode)
                        {
                            case SELRIVANCommon.FormModeEnum.New:
                            case SELRIVANCommon.FormModeEnum.Edit:
                                perimitStr = "write";
                                break;
                            case SELRIVANCommon.FormModeEnum.View:
                            default:
                                perimitStr = "read";
                                break;
                        }
                        var hasPermit = settings.HasPermission(formName, perimitStr, codes);

                        if (!hasPermit)
                        {
                            enabled = false;
                        }
                    }
                }
            }

            ControlEnabledMethod(set, controlObject, enabled);
        }

        /// <summary>
        /// Each element goes through ControlEnabled, so per-object status and permission checks
        /// apply.
        /// </summary>
        protected void ControlListEnabled(SELRIVANFormControlSet set, ArrayList list, bool enabled)
        {
            foreach (var o in list)
            {
                ControlEnabled(set, o, enabled);
            }
        }

        /// <summary>
        /// Each element goes through ControlObjectVisible, so the status check can force it hidden.
        /// </summary>
        protected void ControlListVisible(SELRIVANFormControlSet set, ArrayList list, bool visible)
        {
            foreach (var o in list)
            {
                ControlObjectVisible(set, o, visible);
            }
        }

        /// <summary>
        /// A false status check forces the object hidden. WinForms controls and ToolStrip items use
        /// Visible, DevExpress bar and layout items use Visibility Always or Never, and objects of
        /// any other type are left unchanged.
        /// </summary>
        protected void ControlObjectVisible(SELRIVANFormControlSet set, object controlObject, bool visible)
        {
            var method = new MethodInvoker(() =>
            {
                var canEnable = CanEnableByStatus(controlObject, set);
                if (!canEnable)
                {
                    visible = false;
                }

                // System.Windows.Forms.Control
                if (controlObject is Control)
                {
                    var control = (Control) controlObject;
                    control.Visible = visible;
                }
                // System.Windows.Forms.ToolStripItem
                else if (controlObject is ToolStripItem)
                {
                    var control = (ToolStripItem) controlObject;
                    control.Visible = visible;
                }
                else if (controlObject is DevExpress.XtraBars.BarButtonItem)
                {
                    var control = (DevExpress.XtraBars.BarButtonItem) controlObject;
                    control.Visibility = visible
                        ? DevExpress.XtraBars.BarItemVisibility.Always
                        : DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else if (controlObject is DevExpress.XtraBars.BarCheckItem)
                {
                    var control = (DevExpress.XtraBars.BarCheckItem) controlObject;
                    control.Visibility = visible
                        ? DevExpress.XtraBars.BarItemVisibility.Always
                        : DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else if (controlObject is DevExpress.XtraLayout.LayoutControlItem)
                {
                    var control = (DevExpress.XtraLayout.LayoutControlItem) controlObject;
                    control.Visibility = visible
                        ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                        : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else if (controlObject is DevExpress.XtraLayout.LayoutControlGroup)
                {
                    var control = (DevExpress.XtraLayout.LayoutControlGroup) controlObject;
                    control.Visibility = visible
                        ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                        : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else if (controlObject is DevExpress.XtraBars.BarEditItem)
                {
                    var control = (DevExpress.XtraBars.BarEditItem) controlObject;
                    control.Visibility = visible
                        ? DevExpress.XtraBars.BarItemVisibility.Always
                        : DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else if (controlObject is DevExpress.XtraBars.Bar)
                {
                    var control = (DevExpress.XtraBars.Bar) controlObject;
                    control.Visible = visible;
                }
            });

            if (IsHandleCreated && InvokeRequired)
            {
                Invoke(method);
            }
            else
            {
                method();
            }
        }

        /// <summary>
        /// Applies an already-decided enabled state by object type. Nothing is done once the form
        /// is disposing.
        /// </summary>
        private void ControlEnabledMethod(SELRIVANFormControlSet set, object controlObject, bool enabled)
        {
            var method = new MethodInvoker(() =>
            {
                try
                {
                    if (Disposing)
                    {
                        return;
                    }
                    try
                    {
                        // SELRIVANTextBox And SELRIVANMaskTextBox
                        if (controlObject is IMBCReadableControl)
                        {
                            var control = (Control) controlObject;
                            SetReadOnlyToObject(set, control, !enabled);
                        }
                        else
                        {
                            // System.Windows.Forms.Control
                            if (controlObject is Control)
                            {
                                var control = (Control) controlObject;
                                // Panels and GroupBoxes keep their own Enabled state, but their
                                // children are still processed one by one.
                                if (!(controlObject is Panel) && !(control is GroupBox))
                                {
                                    if (controlObject is Control && control.Enabled != enabled)
                                    {
                                        control.Enabled = enabled;
                                    }
                                }
                                if (control.Controls.Count > 0)
                                {
                                    foreach (Control subControl in control.Controls)
                                    {
                                        if (!(subControl is MBCDBControlBase))
                                        {
                                            // Children go back through ControlEnabled, so each
                                            // child gets its own status and permission checks;
                                            // nested data controls are skipped.
                                            ControlEnabled(set, subControl, enabled);
                                        }
                                    }
                                }
                            }
                                // System.Windows.Forms.ToolStripItem
                            else if (controlObject is ToolStripItem)
                            {
                                var control = (ToolStripItem) controlObject;
                                if (control.Enabled != enabled)
                                {
                                    control.Enabled = enabled;
                                }
                            }
                            else if (controlObject is DevExpress.XtraBars.BarButtonItem)
                            {
                                var control = (DevExpress.XtraBars.BarButtonItem) controlObject;
                                if (control.Enabled != enabled)
                                {
                                    control.Enabled = enabled;
                                }
                            }
                            else if (controlObject is DevExpress.XtraBars.BarCheckItem)
                            {
                                var control = (DevExpress.XtraBars.BarCheckItem) controlObject;
                                if (control.Enabled != enabled)
                                {
                                    control.Enabled = enabled;
                                }
                            }
                            else if (controlObject is DevExpress.XtraLayout.LayoutControlGroup)
                            {
                                var layoutGroup = (DevExpress.XtraLayout.LayoutControlGroup) controlObject;
                                for (var i = 0; i < layoutGroup.Count; i++)
                                {
                                    var baseItem = layoutGroup[i];
                                    if (baseItem is DevExpress.XtraLayout.LayoutControlItem)
                                    {
                                        var item = (DevExpress.XtraLayout.LayoutControlItem) baseItem;
                                        if (item.Control != null && !(item.Control is MBCDBControlBase))
                                        {
                                            // Controls hosted in layout items are switched through
                                            // read-only rather than Enabled, while nested groups
                                            // recurse here directly without the status or
                                            // permission checks.
                                            SetReadOnlyToObject(set, item.Control, !enabled);
                                        }
                                    }
                                    else if (baseItem is DevExpress.XtraLayout.LayoutControlGroup)
                                    {
                                        ControlEnabledMethod(set, baseItem, enabled);
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Per-object failures are only logged as warnings, so one failing control
                        // does not stop the caller's loop over a list.
                        SELRIVANCommon.LogWriteMessage(this, TraceEventType.Warning, ex.Message);
                    }
                }
                catch (Exception ex)
                {
                    // Anything escaping the inner handler is shown in a message box instead of
                    // being thrown.
                    ErrorMessageBox(ex);
                }
            });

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

        #region open form control 
        /// <summary>
        /// The main data control is opened with the caller's parameters, and the others with Add
        /// mode, or View when the caller is in View. Opening stops after the first control that
        /// returns false, leaving the rest unopened, and the result is then false.
        /// </summary>
        protected virtual bool OpenFormForControl(SELRIVANFormControlParams formParams, Control initControl)
        {
            var isOpend = true;

            MBCDBControlBase mainDBControl = null;

            // Controls are collected depth-first in Controls order, so without a MainControlBase
            // the first data control found becomes the main one.
            var dbControlBaseArray = GetMBCDBCOntrolBaseArray();

            if (MainControlBase != null)
            {
                mainDBControl = MainControlBase;
            }
            else if (dbControlBaseArray.Count > 0)
            {
                mainDBControl = (MBCDBControlBase) dbControlBaseArray[0];
            }

            // With no data controls at all, the result stays true.
            if (mainDBControl != null)
            {
                isOpend = mainDBControl.OpenControl(formParams);
            }

            var subFormMode = SELRIVANCommon.FormModeEnum.Add;
            // For example, a caller in Edit or New mode opens the secondary controls in Add mode;
            // only View is passed through unchanged.
            if ((SELRIVANCommon.FormModeEnum) formParams.FormMode == SELRIVANCommon.FormModeEnum.View)
            {
                subFormMode = SELRIVANCommon.FormModeEnum.View;
            }
            // A single parameter object, carrying the caller's codes, is shared by all secondary
            // controls.
            var dbControlParams = new SELRIVANFormControlParams(subFormMode, formParams.Codes);
            foreach (MBCDBControlBase dbControl in dbControlBaseArray)
            {
                if (!dbControl.Equals(mainDBControl))
                {
                    if (isOpend)
                    {
                        isOpend = dbControl.OpenControl(dbControlParams);
                    }
                }
            }

            return isOpend;
        }
        #endregion

        #region IBraveLix Members events

        public event SELRIVANFormControlRegisterEventHandler OnRegister;
        public event SELRIVANFormControlActionEventHandler OnAction;

        /// <summary>
        /// Returns the explicit parent when set, otherwise MdiParent, otherwise null.
        /// </summary>
        public Form MyParentForm
        {
            get
            {
                Form parentForm = null;
                if (_MyParentForm != null)
                {
                    parentForm = _MyParentForm;
                }
                else if (MdiParent != null)
                {
                    parentForm = MdiParent;
                }

                return parentForm;
            }
            set { _MyParentForm = value; }
        }

        /// <summary>
        /// The same table instance is always returned; sets are added during the first OpenForm.
        /// </summary>
        public Hashtable FormControlSets
        {
            get { return _FormControlSets; }
        }

        public MBCDBControlBase MainControlBase
        {
            get { return _MainControlBase; }
        }

        #endregion

        /// <summary>
        /// Re-raises a child control's action as this form's OnAction, keeping the child as sender.
        /// </summary>
        private void dbControl_OnAction(object sender, SELRIVANFormControlActionEventArgs e)
        {
            if (OnAction != null)
            {
                OnAction(sender, e);
            }
        }

        /// <summary>
        /// Walks only the WinForms Controls tree, not layout groups. Removing and then re-adding
        /// the OnAction handler keeps a single subscription per control across repeated calls.
        /// </summary>
        protected virtual void SubscribeChangeMode(Control control)
        {
            if (control != null)
            {
                if (control is MBCDBControlBase)
                {
                    var dbControl = (MBCDBControlBase) control;
                    dbControl.OnChangeMode += dbControl_OnChangeMode;
                    dbControl.OnAction -= dbControl_OnAction;
                    dbControl.OnAction += dbControl_OnAction;
                }

                foreach (Control c in control.Controls)
                {
                    SubscribeChangeMode(c);
                }
            }
        }

        /// <summary>
        /// Errors are shown in a message box rather than thrown back into the child control that
        /// raised the event.
        /// </summary>
        protected void dbControl_OnChangeMode(object sender, SELRIVANFormControlChangeModeEventArgs e)
        {
            try
            {
                SetFormModeToOtherControls(sender, e.FormMode);
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// When one data control changes mode, the main set of every other data control is switched
        /// to View if the new mode is View, and to Add otherwise. For example, a sender switching
        /// to Edit puts the others in Add.
        /// </summary>
        protected virtual void SetFormModeToOtherControls(object sender, SELRIVANCommon.FormModeEnum formMode)
        {
            try
            {
                var subFormMode = SELRIVANCommon.FormModeEnum.Add;
                if (formMode == SELRIVANCommon.FormModeEnum.View)
                {
                    subFormMode = SELRIVANCommon.FormModeEnum.View;
                }

                try
                {
                    var dbControlBaseArray = GetMBCDBCOntrolBaseArray();
                    foreach (MBCDBControlBase dbControl in dbControlBaseArray)
                    {
                        if (!dbControl.Equals(sender))
                        {
                            var mainSet = dbControl.GetMainFormControlSet();
                            dbControl.SetFormMode(mainSet, subFormMode, true, false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorMessageBox(ex);
                }
            }
            catch (Exception ex)
            {
                ErrorMessageBox(ex);
            }
        }

        /// <summary>
        /// Builds a new list on each call, filled depth-first from the form itself.
        /// </summary>
        public ArrayList GetMBCDBCOntrolBaseArray()
        {
            var dbControlBase = new ArrayList();

            SetMBCDBControlBaseArray(dbControlBase, this);

            return dbControlBase;
        }

        /// <summary>
        /// Handles both Controls and layout groups and ignores any other object. Recursion
        /// continues below a found data control, so nested data controls are collected too, and
        /// Contains keeps each control only once.
        /// </summary>
        protected void SetMBCDBControlBaseArray(ArrayList array, object control)
        {
            if (control is Control)
            {
                var c = (Control) control;
                if (c is MBCDBControlBase)
                {
                    if (!array.Contains(c))
                    {
                        array.Add(c);
                    }
                }

                foreach (Control subControl in c.Controls)
                {
                    SetMBCDBControlBaseArray(array, subControl);
                }
            }
            else if (control is DevExpress.XtraLayout.LayoutControlGroup)
            {
                var layoutGroup = (DevExpress.XtraLayout.LayoutControlGroup) control;
                for (var i = 0; i < layoutGroup.Count; i++)
                {
                    var baseItem = layoutGroup[i];
                    if (baseItem is DevExpress.XtraLayout.LayoutControlItem)
                    {
                        var item = (DevExpress.XtraLayout.LayoutControlItem) baseItem;
                        if (item.Control != null)
                        {
                            SetMBCDBControlBaseArray(array, item.Control);
                        }
                    }
                    else if (baseItem is DevExpress.XtraLayout.LayoutControlGroup)
                    {
                        SetMBCDBControlBaseArray(array, baseItem);
                    }
                }
            }
        }

        /// <summary>
        /// The base allows every control. Overrides can block individual controls, and the
        /// read-only, enable and visibility helpers all consult this check.
        /// </summary>
        protected virtual bool CanEnableByStatus(object controlObject, SELRIVANFormControlSet set)
        {
            var canEnable = true;
            return canEnable;
        }

        /// <summary>
        /// Hook called only when read-only is applied to the set named "Main".
        /// </summary>
        protected virtual void SetReadOnlyMainControls(bool readOnly)
        {
        }

        #region Designer Generated Code

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #endregion

        #region Dispose

        /// <summary>
        /// Releases designer components only on explicit disposal, then lets the base release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with inherited scaling and a default client size; subclasses add their
        /// own controls on top of it.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // MBCDBFormBase
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            ClientSize = new System.Drawing.Size(284, 262);
            Name = "MBCDBFormBase";
            Text = "MBCDBFormBase";
            ResumeLayout(false);
        }

        #endregion
    }
}
