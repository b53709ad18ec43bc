/*
 * Shows the rows of the RPM_ExportExcel table in a grid and opens ExportExcelDataForm on them.
 * RegisterFormControlSets joins the designer's binding source, dataset and grid into one control
 * set. The base class hands that set back to the overridden hooks. View and grid double-click open
 * the focused row in update mode, while new opens the same form with no row.
 */
using System;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BrilaNor.Windows.Grid;
using SELRIVAN.Commons.BraveLix.Bases.Controls;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.RPM;
using System.Windows.Forms;
using SELRIVAN.Applications.MBCERP.Sales.ObleNex.Commons;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Reports
{
    public partial class ExportExcelListControl : MBCDBControlBase
    {
        public ExportExcelListControl()
        {
            this.InitializeComponent();
        }

        public override IMBCLocalBusinessRule GetLocalRule()
        {
            // The rule is created from the string "ExportExcelLocalRule", and the cast throws if
            // the created object does not implement IMBCLocalBusinessRule.
            return (IMBCLocalBusinessRule)SELRIVANCommon.CreateInstance("ExportExcelLocalRule");
        }
        public override bool CheckPermission
        {
            get
            {
                return false;
            }
        }

        protected override void RegisterFormControlSets(SELRIVANFormControlParams formParams)
        {
            base.RegisterFormControlSets(formParams);

            SELRIVANFormControlSet set = new SELRIVANFormControlSet();
            set.ListBindingSource = this.bindingSourceList;
            set.ListDataSet = this.dataSetList;
            set.ListGrids.Add(this.selrivanGridControl1);
            // The set is stored under its own ListName, so a later set registered with the same
            // name replaces it.
            this.FormControlSets[set.ListName] = set;
        }
        protected override void SetReadOnly(SELRIVANFormControlSet set, bool readOnly)
        {
            base.SetReadOnly(set, readOnly);

            // This runs after the base call, so the find and view buttons stay enabled even when
            // readOnly is true.
            ControlListEnabled(set, set.FindButtons, true);
            ControlListEnabled(set, set.ViewButtons, true);
        }
        protected override void GridDoubleClickMethod(SELRIVANFormControlSet set)
        {
            // Double-click reuses ViewMethod, so it gets the same "Main" check and the same
            // update-mode form.
            ViewMethod(set);
        }
        protected override void ViewMethod(SELRIVANFormControlSet set)
        {
            string methodName = "ViewMethod";
            SELRIVANCommon.LogWriteStartProcess(this, methodName);

            try
            {
                if (set != null && set.ListName == "Main")
                {
                    ExportExcelLocalDataSet data = (ExportExcelLocalDataSet)set.ListDataSet;
                    // This is null when no row is current, and then no form opens.
                    ExportExcelLocalDataSet.RPM_ExportExcelRow edit = (ExportExcelLocalDataSet.RPM_ExportExcelRow)this.GetCurrentRow(set);
                    if (edit != null)
                    {
                        SLMFormCommon.ShowDataForm("ExportExcelDataForm", GetParentForm(), data, edit, SELRIVANCommon.FormModeEnum.Update);
                    }
                }
            }
            catch (Exception ex)
            {
                SELRIVANCommon.LogWriteErrorMessage(this, ex);
                // The error is logged and rethrown, so LogWriteStopProcess is reached only when
                // the method succeeds.
                throw ex;
            }
            SELRIVANCommon.LogWriteStopProcess(this, methodName);
        }
        protected override void NewMethod(SELRIVANFormControlSet set)
        {
            string methodName = "NewMethod";
            SELRIVANCommon.LogWriteStartProcess(this, methodName);

            try
            {
                if (set != null && set.ListName == "Main")
                {
                    ExportExcelLocalDataSet data = (ExportExcelLocalDataSet)set.ListDataSet;
                    // Unlike ViewMethod, no row is passed here and the form opens in New mode.
                    SLMFormCommon.ShowDataForm("ExportExcelDataForm", GetParentForm(), data, null, SELRIVANCommon.FormModeEnum.New);
                }
            }
            catch (Exception ex)
            {
                SELRIVANCommon.LogWriteErrorMessage(this, ex);
                throw ex;
            }
            SELRIVANCommon.LogWriteStopProcess(this, methodName);
        }
    }
}
