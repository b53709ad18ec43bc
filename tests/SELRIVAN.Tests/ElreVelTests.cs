/*
 * Checks shared helpers on SELRIVANCommon. These are creating instances by configured name,
 * writing start, error and stop lines through the static log writer, building filter text from a
 * SELRIVANQueryDataSet and filling a format from a DataRow. The log test changes static state,
 * adding a listener and setting the source level. A finally block puts both back so later tests
 * see the earlier settings.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;

using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Datasets;
using SELRIVAN.Commons.ElreVel.Exceptions;
using SELRIVAN.Commons.ElreVel.Settings;
using Xunit;

namespace SELRIVAN.Tests
{
    public class ElreVelTests
    {
        [Fact]
        public void CreateInstanceResolvesNamesThroughTheConfigSection()
        {
            Assert.IsAssignableFrom<SELRIVANSettings>(SELRIVANCommon.CreateInstance("SELRIVANSettings"));
            // Passing false turns a failed lookup into null, while the default call throws.
            Assert.Null(SELRIVANCommon.CreateInstance("NoSuchClass", false));

            SELRIVANException ex = Assert.Throws<SELRIVANException>(() => SELRIVANCommon.CreateInstance("NoSuchClass"));
            // The message is ERR_CANNOTCREATEINSTANCE formatted with the requested name.
            Assert.Equal(string.Format(SELRIVANMessage.ERR_CANNOTCREATEINSTANCE, "NoSuchClass"), ex.Message);
            Assert.StartsWith("インスタンスの作成に失敗しました。", ex.Message);
        }

        [Fact]
        public void LogLinesReachTheLogFile()
        {
            // A folder named with a new GUID keeps this log apart from other runs, and it is
            // deleted after reading.
            string logFile = Path.Combine(Path.GetTempPath(), "ElreVel_" + Guid.NewGuid().ToString("N"), "debug.log");
            Directory.CreateDirectory(Path.GetDirectoryName(logFile));
            SELRIVANLogWriter logWriter = SELRIVANCommon.LogWriter;
            logWriter.AddLogFile("ElreVel", logFile, false);
            // The current level is kept so the finally block can restore it.
            SourceLevels level = SELRIVANCommon.LogSourceLevel;
            try
            {
                // SourceLevels.All lets every line through whatever level was set before.
                SELRIVANCommon.LogChangeSourceLevel(SourceLevels.All);
                SELRIVANCommon.LogWriteStartProcess(this, "Main");
                SELRIVANCommon.LogWriteErrorMessage(this, new InvalidOperationException("failure"));
                // A null sender still writes the stop line.
                SELRIVANCommon.LogWriteStopProcess(null, "Main");
            }
            finally
            {
                // Closing first puts the lines in the file before it is read. The "ElreVel"
                // listener is then taken off the shared TraceSource.
                logWriter.Close();
                logWriter.TraceSource.Listeners.Remove("ElreVel");
                SELRIVANCommon.LogChangeSourceLevel(level);
            }

            string[] lines = File.ReadAllLines(logFile);
            Directory.Delete(Path.GetDirectoryName(logFile), true);
            // The start line carries the sender's class name, ElreVelTests, before " 処理: ".
            Assert.Contains(lines, l => l.Contains("ElreVelTests 処理: " + SELRIVANMessage.LOG_STARTPROCESS + ": Main"));
            Assert.Contains(lines, l => l.Contains(" Error: ") && l.Contains(SELRIVANMessage.LOG_ERROR + ": System.InvalidOperationException: failure"));
            Assert.Contains(lines, l => l.Contains(SELRIVANMessage.LOG_STOPPROCESS + ": Main"));
        }

        [Fact]
        public void GetFilterQuotesValuesForSqlAndRowFilter()
        {
            SELRIVANQueryDataSet query = new SELRIVANQueryDataSet();
            // A single quote inside a value is doubled: O'Brien becomes 'O''Brien'.
            query.AddFilter("CD", SELRIVANCommon.FilterMethodEnum.Equal, "O'Brien");
            // EQUAL_RIGHT with a null value becomes IS NULL, and the filters are joined with AND.
            query.AddFilter("ParentCode", SELRIVANCommon.FilterMethodEnum.EQUAL_RIGHT, null);

            Assert.Equal("CD = 'O''Brien' AND ParentCode IS NULL", query.GetFilter());

            DataTable table = new DataTable();
            table.Columns.Add("CD", typeof(string));
            table.Columns.Add("ParentCode", typeof(string));
            table.Rows.Add("O'Brien", null);
            table.Rows.Add("O'Brien", "P1");
            table.Rows.Add("OBrien", null);
            // GetFilter(false) must also work as a DataTable.Select expression. Only the first row
            // has both CD O'Brien and a null ParentCode.
            Assert.Single(table.Select(query.GetFilter(false)));
        }

        [Fact]
        public void ReplaceDataRowFormatFillsDateAndNumber()
        {
            DataTable table = new DataTable();
            table.Columns.Add("NUMBERREPLACE", typeof(decimal));
            table.Columns.Add("DATEREPLACE", typeof(DateTime));
            DataRow row = table.Rows.Add(12m, new DateTime(2024, 3, 5));

            // Each {$COLUMN$:format} takes that column of the row in that format. DATEREPLACE
            // 2024-03-05 with yyyyMMdd gives 20240305 and NUMBERREPLACE 12 with 0000 gives 0012.
            // The text around them is kept.
            Assert.Equal("Q-202403050012-A", SELRIVANCommon.ReplaceDataRowFormat(row, "Q-{$DATEREPLACE$:yyyyMMdd}{$NUMBERREPLACE$:0000}-A", string.Empty));
        }
    }
}
