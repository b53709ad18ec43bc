/*
 * Tests the MBCMSExcel wrapper on a SpreadsheetML template written to a fresh temporary folder. It
 * opens the template, edits a cell, copies a sheet to the end and renames the copy, deletes a
 * sheet, and saves the result as another file. It then reopens the saved file and checks sheet
 * names, cell values and that the formula survives the round trip.
 */
using System.IO;
using System.Linq;

using SELRIVAN.Commons.ValmeRix;
using Xunit;

namespace SELRIVAN.Tests
{
    public class ValmeRixTests
    {
        [Fact]
        public void EditsCopiesDeletesAndSavesSheetsThroughLateBinding()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ValmeRix_" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string template = Path.Combine(dir, "template.xlt");
            string saved = Path.Combine(dir, "quote.xls");
            // The template has three sheets: Head holds $Title$ in the first cell and a formula in
            // the third column; Detail holds "line"; Spare is empty.
            File.WriteAllText(template,
                "<?xml version=\"1.0\"?><Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\">" +
                "<Worksheet ss:Name=\"Head\"><Table><Row><Cell><Data ss:Type=\"String\">$Title$</Data></Cell>" +
                "<Cell ss:Index=\"3\" ss:Formula=\"=RC[-2]\"><Data ss:Type=\"String\">$Title$</Data></Cell></Row></Table></Worksheet>" +
                "<Worksheet ss:Name=\"Detail\"><Table><Row><Cell><Data ss:Type=\"String\">line</Data></Cell></Row></Table></Worksheet>" +
                "<Worksheet ss:Name=\"Spare\"/></Workbook>");
            MBCMSExcel excel = new MBCMSExcel();

            object application = excel.CreateExcelObject();
            excel.SetDisplayAlerts(application, false);
            object book = excel.OpenWorkbook(application, template);
            object head = excel.GetWorksheet(book, "Head");
            Assert.Equal("$Title$", excel.GetValueFromCell(excel.GetCells(head, 1, 1)));
            Assert.Equal("=RC[-2]", excel.GetValueFromCell(excel.GetCells(head, 1, 3)));
            excel.SetValueToCell(excel.GetCells(head, 1, 1), "Quote 1");
            object detail = excel.GetWorksheet(book, "Detail");
            // The copy goes after the last sheet, found by its count, and is then taken as the
            // active sheet.
            excel.CopyWorksheet(detail, null, excel.GetWorksheet(book, excel.GetWorksheetCount(book)));
            object copy = excel.GetActiveSheet(book);
            excel.SetWorksheetName(copy, excel.GetWorksheetName(detail) + "_1");
            excel.SetValueToCell(excel.GetCells(copy, 1, 1), "line 1");
            excel.DeleteWorksheetByName(book, "Spare");
            excel.SaveWorkbookAs(book, saved);
            excel.SetVisible(application, true);

            object reopened = excel.OpenWorkbook(excel.CreateExcelObject(), saved, true);
            // Spare must be gone and the renamed copy must come last.
            Assert.Equal(new[] { "Head", "Detail", "Detail_1" }, excel.GetWorksheetNames(reopened).Cast<string>());
            head = excel.GetWorksheet(reopened, 1);
            Assert.Equal("Quote 1", excel.GetTextFromCell(excel.GetCells(head, 1, 1)));
            Assert.Equal("=RC[-2]", excel.GetValueFromCell(excel.GetCells(head, 1, 3)));
            Assert.Equal("line", excel.GetValueFromCell(excel.GetCells(excel.GetWorksheet(reopened, "Detail"), 1, 1)));
            Assert.Equal("line 1", excel.GetValueFromCell(excel.GetCells(excel.GetWorksheet(reopened, 3), 1, 1)));
            // The folder is removed only when every assertion before this line has passed.
            Directory.Delete(dir, true);
        }
    }
}
