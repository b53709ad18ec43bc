/*
 * Drives the master-type list. A search fetches only rows whose UniversalTypeCode equals
 * TYPE_CODE. The designer's grid, binding source and dataset are registered as a form control set.
 * The view, edit, new and double-click actions each route through ShowForm, which creates a form
 * by name and passes it the list dataset; for view and edit it also passes the binding source that
 * holds the current position. The opened form is shown as an MDI child when a parent form is
 * found.
 */
using System.Collections;
using System.Windows.Forms;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Datasets;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Bases.Controls;
using SELRIVAN.Commons.BraveLix.Bases.Forms;

namespace SELRIVAN.Applications.MBCERP.Commons.ObleNex.Controls.CMN.Universal
{
    /// <summary>
    /// 汎用マスタ種別の一覧。種別（UniversalTypeCode "00000000" の行）を検索し、選択した種別を
    /// UniversalTypeDataForm（種別の編集）と UniversalDataForm（明細の編集）で開きます。
    /// </summary>
    public partial class UniversalListControl : MBCDBControlBase
    {
        /// <summary>種別の行がもつ UniversalTypeCode</summary>
        private const string TYPE_CODE = "00000000";

        public UniversalListControl()
        {
            this.InitializeComponent();
        }

        public override IMBCLocalBusinessRule GetLocalRule()
        {
            // The rule is created by name. The cast throws InvalidCastException if the created
            // object does not implement IMBCLocalBusinessRule.
            return (IMBCLocalBusinessRule)SELRIVANCommon.CreateInstance("UniversalLocalRule");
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
            // The base registrations run first. This set is then stored under its ListName key,
            // and only a set named "Main" is acted on by the view, edit and new methods below.
            base.RegisterFormControlSets(formParams);

            SELRIVANFormControlSet set = new SELRIVANFormControlSet();
            set.ListBindingSource = this.bindingSourceList;
            set.ListDataSet = this.dataSetList;
            set.ListGrids.Add(this.selrivanGridControl1);
            this.FormControlSets[set.ListName] = set;
        }

        /// <summary>
        /// 検索は種別の行だけを読み込みます。
        /// </summary>
        protected override SELRIVANQueryDataSet GetFindDataSet()
        {
            SELRIVANQueryDataSet queryDataSet = new SELRIVANQueryDataSet();
            // This is a single equality filter. For example, a row with UniversalTypeCode
            // "00000000" is listed, while one with "00000012" is never loaded into the list.
            queryDataSet.AddFilter(this.dataSetList.CMN_Universal.UniversalTypeCodeColumn.ColumnName, SELRIVANCommon.FilterMethodEnum.Equal, TYPE_CODE);
            return queryDataSet;
        }

        protected override void GridDoubleClickMethod(SELRIVANFormControlSet set)
        {
            // A double-click behaves exactly like the view button, including its null and
            // current-row checks.
            ViewMethod(set);
        }

        /// <summary>
        /// 選択した種別を種別の画面で開きます。
        /// </summary>
        protected override void ViewMethod(SELRIVANFormControlSet set)
        {
            // With an empty list or no current row, nothing opens.
            if (set != null && set.ListName == "Main" && this.GetCurrentRow(set) != null)
            {
                // The form opens in Update mode with position, so the type form gets the binding
                // source and its selected row.
                this.ShowForm("UniversalTypeDataForm", set, SELRIVANCommon.FormModeEnum.Update, true);
            }
        }

        /// <summary>
        /// 選択した種別の明細を明細の画面で開きます。
        /// </summary>
        protected override void EditMethod(SELRIVANFormControlSet set)
        {
            if (set != null && set.ListName == "Main" && this.GetCurrentRow(set) != null)
            {
                // The detail form opens in View mode, also with the binding source.
                this.ShowForm("UniversalDataForm", set, SELRIVANCommon.FormModeEnum.View, true);
            }
        }

        /// <summary>
        /// 新しい種別を一覧のデータセットに追加する種別の画面を開きます。
        /// </summary>
        protected override void NewMethod(SELRIVANFormControlSet set)
        {
            // No current row is needed here. Because withPosition is false, the new form receives
            // only the dataset.
            if (set != null && set.ListName == "Main")
            {
                this.ShowForm("UniversalTypeDataForm", set, SELRIVANCommon.FormModeEnum.New, false);
            }
        }

        /// <summary>
        /// 一覧のデータセット（と選択位置）を渡してフォームを開き、メインウィンドウの子として表示します。
        /// </summary>
        private void ShowForm(string formName, SELRIVANFormControlSet set, SELRIVANCommon.FormModeEnum formMode, bool withPosition)
        {
            Hashtable codes = new Hashtable();
            // The "DataSet" key is always filled, but "BindingSource" only when withPosition is
            // true, so a receiving form must cope with its absence.
            codes["DataSet"] = set.ListDataSet;
            if (withPosition)
            {
                codes["BindingSource"] = set.ListBindingSource;
            }

            MBCDBFormBase form = (MBCDBFormBase)SELRIVANCommon.CreateInstance(formName);
            // The form is shown only when OpenForm returns true; otherwise this method does
            // nothing more.
            if (form.OpenForm(new SELRIVANFormControlParams(formMode, codes)))
            {
                // When no parent form is found, the form is shown as an ordinary top-level window.
                Form parentForm = GetParentForm();
                if (parentForm != null)
                {
                    form.MdiParent = parentForm;
                }
                form.Show();
                form.Activate();
            }
        }
    }
}
