using System;
using SELRIVAN.Commons.BraveLix.Interfaces.Forms;
using System.Data;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM;

namespace SELRIVAN.Applications.MBCERP.Sales.ObleNex.Interfaces.Quote
{
    public interface IQuoteItemDetailForm : IMBCDBFormBase
    {
        /// <summary>
        /// Separate events let subscribers tell new lines from edited ones.
        /// </summary>
        event EventHandler OnAdd;
        event EventHandler OnUpdate;

        // חובה על ידי הפונקציה הנקראת -> וגם על ידי אירוע שגמר לטפל באירועים של הפונקציה
        void ApplyRow(object sender,DataRow row);
        /// <summary>
        /// Marked new because a base interface already declares Close; calls through this interface
        /// bind to this declaration.
        /// </summary>
        new void Close();
    }
}
