using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.Interfaces;

namespace SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons
    {
    /// <summary>
    /// Implements ISLMSettings on top of SELRIVANSettings; every member is read-only and returns a
    /// fixed default, so nothing is read from or written to storage here.
    /// </summary>
    public class SLMSettings : SELRIVANSettings, ISLMSettings
        {
        /// <summary>
        /// Null means no stored grid or layout, so callers must handle null before applying it.
        /// </summary>
        public string QuoteListControlGrid
            {
            get
                {
                return null;
                }
            }

        public string QuoteListControlLayout
            {
            get
                {
                return null;
                }
            }
        public string QuoteDataControlLayout
            {
            get
                {
                return null;
                }
            }
        public string QuoteDetailListGrid
            {
            get
                {
                return null;
                }
            }
        public string QuoteHeaderDataControlLayout
            {
            get
                {
                return null;
                }
            }
        public int QuoteDataDock1Height
            {
            get
                {
                // -1 marks the height as unset; a caller that uses it directly as a size gets a
                // negative value.
                return -1;
                }
            }
        }
    }
