/*
 * Lists stored quotes in a grid bound to the SLM_Quote table and opens the quote form to view one
 * or to create one. OpenControl applies a saved grid layout when the settings object implements
 * ISLMSettings and loads the status lookup before the base class opens the control. The base class
 * then works with the control set registered in RegisterFormControlSets. A double-click and the
 * view action both reach ViewMethod, which opens the current row in update mode, while NewMethod
 * opens the form with no row.
 */
using System;
using DevExpress.Utils;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Bases.Controls;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.Interfaces;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM;
using SELRIVAN.Applications.MBCERP.Sales.ObleNex.Commons;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote
{
    /// <summary>
    /// 見積一覧: the stored quotes; a quote opens in QuoteDataForm, where a new one also starts.
    /// </summary>
    public partial class QuoteListControl : MBCDBControlBase
    {
        public QuoteListControl()
        {
            this.InitializeComponent();
        }

        public override IMBCLocalBusinessRule GetLocalRule()
        {
            // The rule is created by name, so the object it returns must implement
            // IMBCLocalBusinessRule or this cast throws.
            return (IMBCLocalBusinessRule)SELRIVANCommon.CreateInstance("QuoteLocalRule");
        }
        public override bool CheckPermission
        {
            get
            {
                return false;
            }
        }

        public override bool OpenControl(SELRIVANFormControlParams formParams)
        {
            bool ret = false;
            try
            {
                // If the result is null or lacks ISLMSettings, the grid keeps its designer layout.
                SELRIVANSettings settings = (SELRIVANSettings)SELRIVANCommon.CreateInstance("SELRIVANSettings", false);
                if (settings != null && settings is ISLMSettings)
                {
                    ISLMSettings quoteSettings = (ISLMSettings)settings;
                    if (!string.IsNullOrEmpty(quoteSettings.QuoteListControlGrid))
                    {
                        SELRIVANFormCommon.SetGridLayoutXML(this, this.selrivanGridView1, quoteSettings.QuoteListControlGrid,
                            OptionsLayoutBase.FullLayout);
                    }
                }

                // Replaces the designer's status data set with Quote_Status rows and rebinds the
                // source, so the status lookup maps StatusCode to DisplayValue from these rows.
                this.statusDataSet = SLMFormCommon.GetUniversalDatSet(this, "Quote_Status");
                this.statusBindingSource.DataSource = this.statusDataSet;

                // Base opening runs last, after layout and lookup are ready; any exception is
                // shown in a message box and false is returned.
                ret = base.OpenControl(formParams);
            }
            catch (Exception err)
            {
                ErrorMessageBox(err);
            }
            return ret;
        }

        protected override void RegisterFormControlSets(SELRIVANFormControlParams formParams)
        {
            base.RegisterFormControlSets(formParams);

            SELRIVANFormControlSet set = new SELRIVANFormControlSet();
            set.ListBindingSource = this.bindingSourceList;
            set.ListDataSet = this.dataSetList;
            set.ListGrids.Add(this.selrivanGridControl1);
            // The set is stored under its own ListName; ViewMethod and NewMethod act only for a
            // set named Main.
            this.FormControlSets[set.ListName] = set;
        }
        protected override void SetReadOnly(SELRIVANFormControlSet set, bool readOnly)
        {
            base.SetReadOnly(set, readOnly);

            // Search and view stay usable in read-only mode.
            ControlListEnabled(set, set.FindButtons, true);
            ControlListEnabled(set, set.ViewButtons, true);
        }
        protected override void GridDoubleClickMethod(SELRIVANFormControlSet set)
        {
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
                    QuoteLocalDataSet data = (QuoteLocalDataSet)set.ListDataSet;
                    QuoteLocalDataSet.SLM_QuoteRow edit = (QuoteLocalDataSet.SLM_QuoteRow)this.GetCurrentRow(set);
                    // With no current row, no form opens.
                    if (edit != null)
                    {
                        SLMFormCommon.ShowDataForm("QuoteDataForm", GetParentForm(), data, edit, SELRIVANCommon.FormModeEnum.Update);
                    }
                }
            }
            catch (Exception ex)
            {
                SELRIVANCommon.LogWriteErrorMessage(this, ex);
                // Logged and rethrown, so the stop entry is written only when the form call
                // succeeds.
                throw;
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
                    QuoteLocalDataSet data = (QuoteLocalDataSet)set.ListDataSet;
                    // Passes no row and New mode, with the list's data set.
                    SLMFormCommon.ShowDataForm("QuoteDataForm", GetParentForm(), data, null, SELRIVANCommon.FormModeEnum.New);
                }
            }
            catch (Exception ex)
            {
                SELRIVANCommon.LogWriteErrorMessage(this, ex);
                throw;
            }
            SELRIVANCommon.LogWriteStopProcess(this, methodName);
        }
    }
}
