using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.BraveLix.Bases.Controls;
using SELRIVAN.Commons.BraveLix.Bases.Forms;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BraveLix.Events;
using SELRIVAN.Applications.MBCERP.Sales.ObleNex.Commons;
using SELRIVAN.Applications.MBCERP.Sales.ObleNex.Controls.Quote;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Forms.Quote
{
    /// <summary>
    /// 見積データフォーム: QuoteDataControl with the buttons of the quote record and the template,
    /// export and copy items the control reads (handed to it in InitializeComponent).
    /// </summary>
    public partial class QuoteDataForm : MBCDBFormBase
    {
        public QuoteDataForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The template list is read anew for each opened quote, so templates stored since the last
        /// quote screen are offered (the control takes the list from SLMFormCommon's cache).
        /// The header panel lists the versions of a stored quote only when its parameters are in
        /// Edit mode, while the form opens it as a sub panel in Add or View mode; so it gets the
        /// quote's parameters in Edit mode, before it loads when the form is shown.
        /// </summary>
        public override bool OpenForm(SELRIVANFormControlParams formParams)
        {
            SLMFormCommon.GetExportExcelDatSet(this, "Quote", true);
            bool result = base.OpenForm(formParams);

            if (result && formParams.Codes["DataRow"] != null)
            {
                foreach (MBCDBControlBase control in GetMBCDBCOntrolBaseArray())
                {
                    if (control is QuoteHeaderDataControl)
                    {
                        ((QuoteHeaderDataControl)control).ParentParams =
                            new SELRIVANFormControlParams(SELRIVANCommon.FormModeEnum.Edit, formParams.Codes);
                    }
                }
            }
            return result;
        }

        private void quoteDataControl_OnRegister(object sender, SELRIVANFormControlRegisterEventArgs e)
        {
            SELRIVANFormControlSet set = quoteDataControl.GetMainFormControlSet();
            set.AddButtons.Add(barAdd);
            set.UpdateButtons.Add(barUpdate);
            set.EditButtons.Add(barEdit);
            set.DeleteButtons.Add(barDelete);
            set.CancelButtons.Add(barCancel);
        }
    }
}
