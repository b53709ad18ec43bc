/*
 * Defines a contract for a database control, extending the base control interface, that is tied to
 * one quote header row and exposes its renumber buttons.
 */
using System.Collections;
using SELRIVAN.Commons.BraveLix.Interfaces.Controls;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSetTableAdapters;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Interfaces.Quote
{
    public interface IQuoteDetailListControl : IMBCDBControlBase
    {
        QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow ParentRow { get; set; }
        /// <summary>
        /// Being a non-generic ArrayList, each element must be cast by callers.
        /// </summary>
        ArrayList RenumberButtons { get; }
    }
}
