/*
 * Drives the MinoFen quote rules against a fresh TestDatabase and checks what they derive.
 * SaveQuote commits tax settings to the master database, then writes a quote, a header and a
 * parent line with one child line through the rules on the caller's transaction. The tests read
 * the rows back to check date-based codes, totals and tax rolled up from top-level lines to header
 * and quote, version and quote copies with the parent link remapped, cascading deletes, and an
 * Excel export filling a stored template. Expected codes end in 0001 and 0002, so each test needs
 * the empty transaction database TestDatabase provides.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;

using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.RPM;
using SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ValmeRix;
using SELRIVAN.Tests.Support;
using Xunit;

namespace SELRIVAN.Tests
{
    public class MinoFenTests
    {
        /// <summary>
        /// Created by name through CreateInstance, so the concrete class comes from the registered
        /// mapping; a registration of another type fails the cast when xUnit constructs the test
        /// class.
        /// </summary>
        private readonly QuoteLocalRule quoteRule = (QuoteLocalRule)SELRIVANCommon.CreateInstance("QuoteLocalRule");
        private readonly QuoteHeaderLocalRule headerRule = (QuoteHeaderLocalRule)SELRIVANCommon.CreateInstance("QuoteHeaderLocalRule");
        private readonly QuoteDetailLocalRule detailRule = (QuoteDetailLocalRule)SELRIVANCommon.CreateInstance("QuoteDetailLocalRule");

        // Tax 8% rounded with 0.9 (both from the code master), a quote with version 1 and a parent line (1,004, taxable)
        // holding a child line (500): the child is left out of the totals.
        private QuoteLocalDataSet.SLM_QuoteRow SaveQuote(IDbConnection connection, IDbTransaction transaction)
        {
            // The settings go through their own master connection and are committed and closed
            // before any quote row is written.
            UniversalLocalRule universalRule = (UniversalLocalRule)SELRIVANCommon.CreateInstance("UniversalLocalRule");
            IDbConnection master = TestDatabase.Open(universalRule);
            IDbTransaction masterTransaction = master.BeginTransaction();
            universalRule.GetSystemSetting(this, master, masterTransaction, null, null, "SLM_ExciseDutyRate", 0.08m);
            universalRule.GetSystemSetting(this, master, masterTransaction, null, null, "SLM_ExciseDutyMarume", 0.9m);
            masterTransaction.Commit();
            master.Close();

            // The quote is added first so its rule fills QuoteCode, which the header copies; the
            // header's add in turn fills QuoteHeaderCode and Version, which each line copies.
            QuoteLocalDataSet.SLM_QuoteRow quote = new QuoteLocalDataSet().SLM_Quote.NewSLM_QuoteRow();
            quote.RowID = Guid.NewGuid();
            quoteRule.UserDataAdd(this, connection, transaction, quote);
            QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow header = new QuoteHeaderLocalDataSet().SLM_QuoteHeader.NewSLM_QuoteHeaderRow();
            header.RowID = Guid.NewGuid();
            header.QuoteCode = quote.QuoteCode;
            header.QuoteName = "サーバー更新";
            header.CustomerName = "山田商事";
            header.IssueDate = new DateTime(2024, 4, 1);
            headerRule.UserDataAdd(this, connection, transaction, header);
            QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable lines = new QuoteDetailLocalDataSet().SLM_QuoteDetail;
            // null on the first pass makes the 1,004 line top level with HasChild true; after each
            // add it takes that line's saved code, so the 500 line points at the first.
            string parentCode = null;
            foreach (decimal amount in new[] { 1004m, 500m })
            {
                QuoteDetailLocalDataSet.SLM_QuoteDetailRow line = lines.NewSLM_QuoteDetailRow();
                line.RowID = Guid.NewGuid();
                line.QuoteCode = quote.QuoteCode;
                line.QuoteHeaderCode = header.QuoteHeaderCode;
                line.Version = header.Version;
                // Casting to object lets ?? choose DBNull.Value for the untyped column indexer.
                line["ParentQuoteDetailCode"] = (object)parentCode ?? DBNull.Value;
                line["HasChild"] = parentCode == null;
                line["QuoteItemName"] = parentCode == null ? "サーバー一式" : "保守";
                // Count is read before the row is added: 0 * 10 + 10 = 10 for the parent, 1 * 10 +
                // 10 = 20 for the child.
                line.OrderNumber = lines.Count * 10 + 10;
                line.AmountPrice = amount;
                line.IsTaxable = true;
                lines.Rows.Add(line);
                detailRule.UserDataAdd(this, connection, transaction, line);
                parentCode = line.QuoteDetailCode;
            }
            // Re-reading after the lines are saved returns the quote with the totals the line
            // saves rolled up, not the row as first added.
            return quoteRule.GetDataByCode(null, null, quote.QuoteCode)[0];
        }

        private QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable GetLines(QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow header)
        {
            // One version's lines, selected by quote code plus header code.
            return detailRule.GetDataByCode1Code2(null, null, header.QuoteCode, header.QuoteHeaderCode);
        }

        private static void AssertParentLinkRemapped(QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable lines, string headerCode)
        {
            // Line codes are the header code followed by a four-digit sequence, and the child's
            // ParentQuoteDetailCode must name the first line of the same header, which is what
            // must be rewritten whenever lines are copied under new codes.
            Assert.Equal(new[] { headerCode + "_0001", headerCode + "_0002" }, new[] { lines[0].QuoteDetailCode, lines[1].QuoteDetailCode });
            Assert.Equal(lines[0].QuoteDetailCode, lines[1].ParentQuoteDetailCode);
            Assert.Equal(new[] { headerCode, headerCode }, new[] { lines[0].QuoteHeaderCode, lines[1].QuoteHeaderCode });
        }

        [Fact]
        public void SavedQuoteIsNumberedTotalledTaxedAndRolledUp()
        {
            using (new TestDatabase())
            {
                // Quote rules route to the transaction database, so this one connection serves the
                // quote, header and line saves.
                IDbConnection connection = TestDatabase.Open(quoteRule);
                IDbTransaction transaction = connection.BeginTransaction();
                QuoteLocalDataSet.SLM_QuoteRow quote = SaveQuote(connection, transaction);
                transaction.Commit();

                // The first quote of the day in an empty database: today as yyyyMMdd followed by
                // 0001.
                string quoteCode = DateTime.Today.ToString("yyyyMMdd") + "0001";
                QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow header = headerRule.GetDataByQuoteCode(null, null, quoteCode)[0];
                // Header code is the quote code, an underscore and the version padded to eight
                // digits.
                Assert.Equal(quoteCode + "_00000001", header.QuoteHeaderCode);
                Assert.Equal(1, header.Version);
                AssertParentLinkRemapped(GetLines(header), header.QuoteHeaderCode);
                // 1,004 x 0.08 = 80.32, rounded up by the 0.9 of SLM_ExciseDutyMarume
                Assert.Equal(new[] { 1004m, 1004m, 81m, 1085m }, new[] { header.QuoteAmount, header.QuoteAmountForExciseDuty, header.ExciseDuty, header.AmountSales });
                Assert.Equal(quoteCode, quote.QuoteCode);
                // The quote repeats the header's amount, tax and sales total, here 1,004 + 81 =
                // 1,085.
                Assert.Equal(new[] { 1004m, 81m, 1085m }, new[] { quote.QuoteAmount, quote.ExciseDuty, quote.AmountSales });
                Assert.Equal("サーバー更新", quote.QuoteName);
                Assert.Equal("山田商事", quote.CustomerName);
                // LastIssueDate comes from the header's IssueDate, and with a single version it is
                // both the primary and the max version.
                Assert.Equal(new DateTime(2024, 4, 1), quote.LastIssueDate);
                Assert.Equal(new[] { 1, 1 }, new[] { quote.PrimaryVersion, quote.MaxVersion });

                // A deleted line rolls up too: without the parent line no top-level line is left to total.
                QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable lines = GetLines(header);
                // lines[0] is the parent, as AssertParentLinkRemapped showed; it is marked Deleted
                // and then handed to the rule in a new transaction, since the first one was
                // committed.
                lines[0].Delete();
                transaction = connection.BeginTransaction();
                detailRule.UserDataDelete(this, connection, transaction, lines[0], false);
                transaction.Commit();
                // Header and quote are re-read so the asserts see the totals rolled up after the
                // delete.
                header = headerRule.GetDataByQuoteCode(null, null, quoteCode)[0];
                quote = quoteRule.GetDataByCode(null, null, quoteCode)[0];
                Assert.Equal(new[] { 0m, 0m, 0m, 0m }, new[] { header.QuoteAmount, header.AmountSales, quote.QuoteAmount, quote.AmountSales });
                connection.Close();
            }
        }

        [Fact]
        public void VersionsAndQuotesAreCopiedWithLinesAndDeletedWithThem()
        {
            using (new TestDatabase())
            {
                IDbConnection connection = TestDatabase.Open(quoteRule);
                IDbTransaction transaction = connection.BeginTransaction();
                QuoteLocalDataSet.SLM_QuoteRow quote = SaveQuote(connection, transaction);
                // Nothing is committed yet, so the read passes the open connection and transaction
                // to see the uncommitted rows.
                QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow version1 = headerRule.GetDataByQuoteCode(this, connection, transaction, null, null, quote.QuoteCode)[0];

                // The copy takes the next version number, 2, with the matching header code suffix,
                // and its lines get new codes under the new header with the child still pointing
                // at the copied parent.
                QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow version2 = headerRule.CopyVersion(this, connection, transaction, version1);
                Assert.Equal(new object[] { 2, quote.QuoteCode + "_00000002" }, new object[] { version2.Version, version2.QuoteHeaderCode });
                AssertParentLinkRemapped(GetLines(version2), version2.QuoteHeaderCode);
                // Switching the primary version to 2 leaves primary and max both at 2.
                quoteRule.ChangePrimaryVersion(this, connection, transaction, version2);
                QuoteLocalDataSet.SLM_QuoteRow changed = quoteRule.GetDataByCode(null, null, quote.QuoteCode)[0];
                Assert.Equal(new[] { 2, 2 }, new[] { changed.PrimaryVersion, changed.MaxVersion });

                // Copying from version 1 and its lines makes a new quote that takes the day's next
                // number, 0002, and starts again at version 1.
                QuoteLocalDataSet.SLM_QuoteRow copy = quoteRule.CopyQuote(this, connection, transaction, changed, version1, GetLines(version1));
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd") + "0002", copy.QuoteCode);
                QuoteHeaderLocalDataSet.SLM_QuoteHeaderRow copiedHeader = headerRule.GetDataByQuoteCode(null, null, copy.QuoteCode)[0];
                Assert.Equal(new object[] { 1, copy.QuoteCode + "_00000001" }, new object[] { copiedHeader.Version, copiedHeader.QuoteHeaderCode });
                AssertParentLinkRemapped(GetLines(copiedHeader), copiedHeader.QuoteHeaderCode);

                // Deleting the quote removes both of its headers and all their lines; the copy's
                // two lines stay because they belong to another quote code.
                changed.Delete();
                quoteRule.UserDataDelete(this, connection, transaction, changed, false);
                transaction.Commit();
                Assert.Equal(0, quoteRule.GetDataByCode(null, null, quote.QuoteCode).Count);
                Assert.Equal(0, headerRule.GetDataByQuoteCode(null, null, quote.QuoteCode).Count);
                Assert.Equal(0, GetLines(version1).Count + GetLines(version2).Count);
                Assert.Equal(2, GetLines(copiedHeader).Count);
                connection.Close();
            }
        }

        [Fact]
        public void ExportFillsTheStoredTemplateWithQuoteHeaderAndPagedDetails()
        {
            using (new TestDatabase())
            {
                IDbConnection connection = TestDatabase.Open(quoteRule);
                IDbTransaction transaction = connection.BeginTransaction();
                QuoteLocalDataSet.SLM_QuoteRow quote = SaveQuote(connection, transaction);
                transaction.Commit();
                QuoteLocalDataSet data = new QuoteLocalDataSet();
                // The export takes separate typed datasets: the saved quote row imported into a
                // new one, and the header and lines merged in from fresh reads.
                data.SLM_Quote.ImportRow(quote);
                QuoteHeaderLocalDataSet headerData = new QuoteHeaderLocalDataSet();
                headerData.Merge(headerRule.GetDataByQuoteCode(null, null, quote.QuoteCode));
                QuoteDetailLocalDataSet detailData = new QuoteDetailLocalDataSet();
                detailData.Merge(GetLines(headerData.SLM_QuoteHeader[0]));

                // The first page takes one top-level line; each parent's children go on a copy of the second page
                // sheet, which carries the parent line's own values.
                ExportExcelLocalRule rule = (ExportExcelLocalRule)SELRIVANCommon.CreateInstance("ExportExcelLocalRule");
                IDbConnection master = TestDatabase.Open(rule);
                // The template row goes to the master database, where Open routes this rule. Its
                // cells hold $Table.Column$ markers, and {marker:format} applies a number format,
                // as the asserts show: {$SLM_QuoteHeader.AmountSales$:#,0} turns 1085 into 1,085.
                ExportExcelLocalDataSet.RPM_ExportExcelRow template = new ExportExcelLocalDataSet().RPM_ExportExcel.NewRPM_ExportExcelRow();
                template.RowID = Guid.NewGuid();
                template.FormatTypeCode = "Quote";
                template.TemplateData = Encoding.UTF8.GetBytes(
                    "<?xml version=\"1.0\"?><Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">" +
                    "<Worksheet ss:Name=\"Quote\"><Table><Row><Cell><Data ss:Type=\"String\">No. $SLM_Quote.QuoteCode$</Data></Cell></Row></Table></Worksheet>" +
                    "<Worksheet ss:Name=\"Head\"><Table><Row><Cell><Data ss:Type=\"String\">$SLM_QuoteHeader.CustomerName$ 御中 {$SLM_QuoteHeader.AmountSales$:#,0}円</Data></Cell></Row></Table></Worksheet>" +
                    "<Worksheet ss:Name=\"Detail\"><Table><Row><Cell><Data ss:Type=\"String\">$SLM_QuoteDetail.QuoteItemName_1$</Data></Cell></Row></Table></Worksheet>" +
                    "<Worksheet ss:Name=\"Sub\"><Table><Row><Cell><Data ss:Type=\"String\">$SLM_QuoteDetail.QuoteItemName$: $SLM_QuoteDetail.QuoteItemName_1$</Data></Cell>" +
                    "<Cell><Data ss:Type=\"String\">{$SLM_QuoteDetail.AmountPrice_1$:#,0}</Data></Cell></Row></Table></Worksheet></Workbook>");
                // These names tie the workbook's sheets to the roles the export fills.
                template.SheetName = "Quote";
                template.HeaderSheetName = "Head";
                template.DetailSheetName = "Detail";
                template.DetailSheetName2 = "Sub";
                // Every sheet is sized at 2 columns; every sheet height and both MaxItems values
                // are 1.
                foreach (string column in new[] { "SheetMaxX", "HeaderSheetMaxX", "DetailSheetMaxX", "DetailSheet2MaxX" })
                {
                    template[column] = 2;
                }
                foreach (string column in new[] { "SheetMaxY", "HeaderSheetMaxY", "DetailSheetMaxY", "DetailSheet2MaxY", "MaxItems", "MaxItems2" })
                {
                    template[column] = 1;
                }
                // The row is attached to its table before the rule stores it.
                template.Table.Rows.Add(template);
                rule.UserDataAdd(this, master, null, template);
                // The export uses the template as read back from the database, not the row built
                // here.
                ExportExcelLocalDataSet.RPM_ExportExcelRow stored = rule.GetDataByFormatTypeCode(this, master, null, null, null, "Quote")[0];
                master.Close();

                string fileName = Path.Combine(TestDatabase.Folder, "quote.xls");
                // Opened is static and shared by every test, so it is cleared just before Export;
                // the next asserts then require that Export opened at least one connection and
                // left each one closed.
                TestDBCommon.Opened.Clear();
                rule.Export(stored, fileName, data, headerData, detailData, false);
                Assert.NotEmpty(TestDBCommon.Opened);
                Assert.DoesNotContain(TestDBCommon.Opened, opened => opened.State != ConnectionState.Closed);

                MBCMSExcel excel = new MBCMSExcel();
                object book = excel.OpenWorkbook(excel.CreateExcelObject(), fileName, true);
                // The second-page sheet appears only as its copy Sub_2, made for the single parent
                // that has a child.
                Assert.Equal(new[] { "Quote", "Head", "Detail", "Sub_2" }, excel.GetWorksheetNames(book).Cast<string>());
                // Reads the text of row 1 at a 1-based column of the sheet at a 1-based index.
                Func<int, int, object> cell = (sheet, column) => excel.GetTextFromCell(excel.GetCells(excel.GetWorksheet(book, sheet), 1, column));
                Assert.Equal("No. " + quote.QuoteCode, cell(1, 1));
                Assert.Equal("山田商事 御中 1,085円", cell(2, 1));
                Assert.Equal("サーバー一式", cell(3, 1));
                // Sub_2 joins the parent's item name with the child's, and shows the child's 500
                // through the #,0 format.
                Assert.Equal(new object[] { "サーバー一式: 保守", "500" }, new[] { cell(4, 1), cell(4, 2) });
            }
        }
    }
}
