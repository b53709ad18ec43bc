/*
 * Drives Excel through late-bound COM calls, so callers handle the application, workbooks,
 * worksheets and ranges as plain objects without referencing interop types. A typical session runs
 * CreateExcelObject, then OpenWorkbook, then the sheet and range getters, whose results feed the
 * cell, copy, paste, print and save methods, and ends with CloseWorkbook and QuitApplication. The
 * class holds no instance state: every handle comes from the caller, and except where a method
 * releases its own temporaries, the caller owns it. Clipboard work has an order: a copy without a
 * destination must come before PasteSpecial or PasteValue.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SELRIVAN.Commons.ValmeRix
{
	/// <summary>
	/// Stateless helper whose public methods each wrap one or a few late-bound members of the Excel
	/// object model. Errors raised by Excel surface as exceptions from NewLateBinding, except in
	/// the COM release blocks.
	/// </summary>
	public class MBCMSExcel
	{
		public const string EXCELDATATABLEKEY_FIELD = "KEY";
		/// <summary>
		/// The numeric values of Excel's paste enumerations; PasteSpecial's default arguments
		/// repeat the xlPasteAll and xlPasteSpecialOperationNone numbers, and PasteValue passes the
		/// xlPasteValues and none numbers as literals.
		/// </summary>
		public const long xlPasteAll = -4104L;
		public const long xlPasteValues = -4163L;
		public const long xlPasteSpecialOperationNone = -4142L;

		public object CreateExcelObject()
		{
			// An empty server name asks CreateObject for a local instance, and the call throws if
			// the ProgID is not registered. GetObjectValue returns a COM reference unchanged, so
			// the result is the live application object.
			object application = RuntimeHelpers.GetObjectValue(Interaction.CreateObject("Excel.Application", ""));
			return application;
		}

		public void QuitExcelObject(object application)
		{
			// Excel may raise save prompts during Quit unless SetDisplayAlerts(application, false)
			// ran first.
			NewLateBinding.LateCall(application, null, "Quit", new object[0], null, null, null, true);
		}

		public ArrayList GetWorksheetNames(object workbook)
		{
			ArrayList result = new ArrayList();
			// Reads the Sheets collection once and reuses it for the count and every index, so
			// only one collection wrapper has to be released at the end.
			object worksheets = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(workbook, null, "sheets", new object[0], null, null, null));
			int num = Conversions.ToInteger(NewLateBinding.LateGet(worksheets, null, "Count", new object[0], null, null, null));
			int i = 1;
			// Excel collections are 1-based, so the loop runs from 1 through Count inclusive; a
			// Count of 3 reads indexes 1, 2 and 3, and a Count of 0 returns an empty list.
			while (i <= num) {
				object worksheet = RuntimeHelpers.GetObjectValue(NewLateBinding.LateIndexGet(worksheets, new object[1] { i }, null));
				result.Add(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(worksheet, null, "Name", new object[0], null, null, null)));
				if (worksheet != null) {
					try {
						// Each sheet wrapper is released right after its name is read. Any
						// exception from the release is cleared through the VB error state and
						// ignored, so one failed release does not stop the listing.
						Marshal.ReleaseComObject(RuntimeHelpers.GetObjectValue(worksheet));
					} catch (Exception ex) {
						ProjectData.SetProjectError(ex);
						Exception ex2 = ex;
						ProjectData.ClearProjectError();
					}
				}
				// A checked increment throws on overflow instead of wrapping the index negative.
				checked {
					i++;
				}
			}
			if (worksheets != null) {
				try {
					Marshal.ReleaseComObject(RuntimeHelpers.GetObjectValue(worksheets));
				} catch (Exception ex3) {
					ProjectData.SetProjectError(ex3);
					Exception ex4 = ex3;
					ProjectData.ClearProjectError();
				}
			}
			return result;
		}

		public object GetWorksheet(object workbook, object worksheetName)
		{
			// Sheets accepts a name or a 1-based index, so worksheetName may be a string such as
			// the sheet's tab name or a number. The returned sheet is not released here and
			// belongs to the caller.
			object obj = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(workbook, null, "Sheets", new object[1] { RuntimeHelpers.GetObjectValue(worksheetName) }, null, null, new bool[1] { true }));
			object worksheet = RuntimeHelpers.GetObjectValue(obj);
			return worksheet;
		}

		public object GetWorksheetCount(object workbook)
		{
			// Returns the raw Count value as an object, so callers convert it themselves.
			object worksheet = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(NewLateBinding.LateGet(workbook, null, "Sheets", new object[0], null, null, null), null, "Count", new object[0], null, null, null));
			return worksheet;
		}

		public void CopyWorksheet(object worksheet, object before, object after)
		{
			// The non-short-circuit & evaluates both tests. With neither position given, Excel
			// places the copy in a new workbook.
			if (before == null & after == null) {
				NewLateBinding.LateCall(worksheet, null, "Copy", new object[0], null, null, null, true);
				return;
			}
			// A single position is passed as a named argument, so Excel binds it to the right
			// parameter even though Before comes first in the signature.
			if (before == null) {
				object obj = worksheet;
				string memberName = "Copy";
				object[] array = new object[1] { RuntimeHelpers.GetObjectValue(after) };
				object[] argumentArray = array;
				string[] argumentNames = new string[1] { "after" };
				bool[] conversions = new bool[1] { true };
				// The true flags let the late binder pass arguments by reference and report which
				// it copied back, and the following test refreshes the parameter from the array.
				// The same pattern recurs throughout the class.
				NewLateBinding.LateCall(obj, null, memberName, argumentArray, argumentNames, null, conversions, true);
				if (conversions[0])
					after = RuntimeHelpers.GetObjectValue(array[0]);
			} else if (after == null) {
				object arguments = worksheet;
				string memberName2 = "Copy";
				object[] array2 = new object[1] { RuntimeHelpers.GetObjectValue(before) };
				object[] argumentArray2 = array2;
				string[] argumentNames2 = new string[1] { "before" };
				bool[] conversions2 = new bool[1] { true };
				NewLateBinding.LateCall(arguments, null, memberName2, argumentArray2, argumentNames2, null, conversions2, true);
				if (conversions2[0])
					before = RuntimeHelpers.GetObjectValue(array2[0]);
			} else {
				object obj2 = worksheet;
				string memberName3 = "Copy";
				object[] array3 = new object[2] {
					RuntimeHelpers.GetObjectValue(before),
					RuntimeHelpers.GetObjectValue(after)
				};
				object[] argumentArray3 = array3;
				bool[] conversions3 = new bool[2] {
					true,
					true
				};
				// With both positions given, they are passed positionally in Excel's Before, After
				// order.
				NewLateBinding.LateCall(obj2, null, memberName3, argumentArray3, null, null, conversions3, true);
				if (conversions3[0])
					before = RuntimeHelpers.GetObjectValue(array3[0]);
				if (conversions3[1])
					after = RuntimeHelpers.GetObjectValue(array3[1]);
			}
		}

		public void CopyRange(object sourceRange, object destination = null)
		{
			// Without a destination, the range goes to the clipboard, ready for PasteSpecial or
			// PasteValue.
			if (destination == null) {
				NewLateBinding.LateCall(sourceRange, null, "Copy", new object[0], null, null, null, true);
				return;
			}
			object obj = sourceRange;
			string memberName = "Copy";
			object[] array = new object[1] { RuntimeHelpers.GetObjectValue(destination) };
			object[] argumentArray = array;
			// The named Destination argument makes Excel copy straight into the target range
			// without the clipboard.
			string[] argumentNames = new string[1] { "destination" };
			bool[] conversions = new bool[1] { true };
			NewLateBinding.LateCall(obj, null, memberName, argumentArray, argumentNames, null, conversions, true);
			if (conversions[0])
				destination = RuntimeHelpers.GetObjectValue(array[0]);
		}

		public object GetActiveSheet(object workbook)
		{
			// Returns whichever sheet Excel shows as active, which SetActiveWorkSheetName or
			// SelectCells can change.
			object activesheet = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(workbook, null, "ActiveSheet", new object[0], null, null, null));
			return activesheet;
		}

		public string GetWorksheetName(object worksheet)
		{
			return Conversions.ToString(NewLateBinding.LateGet(worksheet, null, "Name", new object[0], null, null, null));
		}

		public void SetWorksheetName(object worksheet, string worksheetName)
		{
			NewLateBinding.LateSet(worksheet, null, "Name", new object[1] { worksheetName }, null, null);
		}

		public void DeleteWorksheetByName(object workBook, object worksheetName)
		{
			// Looks the sheet up by name or index through GetWorksheet, then deletes it.
			object worksheet = RuntimeHelpers.GetObjectValue(GetWorksheet(RuntimeHelpers.GetObjectValue(workBook), RuntimeHelpers.GetObjectValue(worksheetName)));
			DeleteWorksheet(RuntimeHelpers.GetObjectValue(worksheet));
		}

		public void DeleteWorksheet(object worksheet)
		{
			// Excel asks for confirmation before deleting unless alerts were turned off with
			// SetDisplayAlerts.
			NewLateBinding.LateCall(worksheet, null, "Delete", new object[0], null, null, null, true);
		}

		public object GetCells(object worksheet, long y, long x)
		{
			object obj = worksheet;
			string memberName = "Cells";
			object obj2 = obj;
			string memberName2 = memberName;
			// Cells takes row first, then column, both 1-based: y = 2 and x = 3 gives cell C2.
			object[] array = new object[2] { y, x };
			object[] argumentArray = array;
			bool[] conversions = new bool[2] { true, true };
			object cell = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(obj2, null, memberName2, argumentArray, null, null, conversions));
			if (conversions[0])
				y = Conversions.ToLong(RuntimeHelpers.GetObjectValue(array[0]));
			if (conversions[1])
				x = Conversions.ToLong(RuntimeHelpers.GetObjectValue(array[1]));
			return RuntimeHelpers.GetObjectValue(cell);
		}

		public object GetRange(object worksheet, string rangeString)
		{
			object obj = worksheet;
			string memberName = "Range";
			object obj2 = obj;
			string memberName2 = memberName;
			// rangeString is an A1-style address such as "A1:B3", which yields a six-cell range.
			object[] array = new object[1] { rangeString };
			object[] argumentArray = array;
			bool[] conversions = new bool[1] { true };
			object cell = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(obj2, null, memberName2, argumentArray, null, null, conversions));
			if (conversions[0])
				rangeString = Conversions.ToString(RuntimeHelpers.GetObjectValue(array[0]));
			return RuntimeHelpers.GetObjectValue(cell);
		}

		public object GetValueFromCell(object cell)
		{
			object result;
			// A cell whose Formula is empty returns its Value directly. Otherwise a date Value is
			// returned as the value, so callers get a date and not its text, and every other cell
			// returns its Formula string; a cell holding =A1+1 yields "=A1+1", not the sum.
			if (Operators.ConditionalCompareObjectEqual(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(cell, null, "Formula", new object[0], null, null, null)), "", false)) {
				result = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(cell, null, "Value", new object[0], null, null, null));
			} else if (Information.IsDate(RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(cell, null, "Value", new object[0], null, null, null)))) {
				result = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(cell, null, "Value", new object[0], null, null, null));
			} else {
				result = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(cell, null, "Formula", new object[0], null, null, null));
			}
			return result;
		}

		public object GetTextFromCell(object cell)
		{
			// Text is the string as Excel displays it, with number formatting applied, which can
			// differ from the stored value.
			object cellValue = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(cell, null, "Text", new object[0], null, null, null));
			return cellValue;
		}

		public int GetRowHeight(object cell)
		{
			// ToInteger rounds Excel's point height to even on halves: 15.75 becomes 16 and 12.5
			// becomes 12.
			return Conversions.ToInteger(NewLateBinding.LateGet(cell, null, "RowHeight", new object[0], null, null, null));
		}

		public void SetRowHeight(object cell, int rowHeight)
		{
			NewLateBinding.LateSet(cell, null, "RowHeight", new object[1] { rowHeight }, null, null);
		}

		public void SetValueToCell(object cell, object value)
		{
			// Value2 writes the raw value without the currency and date conversions that Value
			// applies.
			NewLateBinding.LateSet(cell, null, "Value2", new object[1] { RuntimeHelpers.GetObjectValue(value) }, null, null);
		}

		public void SetActiveWorkSheetName(object sheet, string sheetName)
		{
			// Activation makes this sheet the target of GetActiveSheet and of application-level
			// calls such as Cells.
			NewLateBinding.LateCall(sheet, null, "Activate", new object[0], null, null, null, true);
		}

		public object OpenWorkbook(object application, string fileName, bool read = false)
		{
			object workbooks = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(application, null, "Workbooks", new object[0], null, null, null));
			object obj = workbooks;
			string memberName = "Open";
			// Late-bound calls put named arguments first in the array and positional ones after,
			// so read binds to ReadOnly and fileName goes to Open's first positional parameter,
			// the file name.
			object[] array = new object[2] { read, fileName };
			object[] argumentArray = array;
			string[] argumentNames = new string[1] { "ReadOnly" };
			bool[] conversions = new bool[2] { true, true };
			object workbook = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(obj, null, memberName, argumentArray, argumentNames, null, conversions));
			if (conversions[1])
				fileName = Conversions.ToString(RuntimeHelpers.GetObjectValue(array[1]));
			if (conversions[0])
				read = Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(array[0]));
			object result = RuntimeHelpers.GetObjectValue(workbook);
			// Only the Workbooks collection wrapper is released, and a failed release is ignored;
			// the opened workbook is returned to the caller, who must close it.
			if (workbooks != null) {
				try {
					Marshal.ReleaseComObject(RuntimeHelpers.GetObjectValue(workbooks));
				} catch (Exception ex) {
					ProjectData.SetProjectError(ex);
					Exception ex2 = ex;
					ProjectData.ClearProjectError();
				}
			}
			return result;
		}

		public void PrintOut(object worksheet, PrinterSettings settings)
		{
			// The four branches cover every combination of zero and non-zero page bounds, with
			// zero meaning the bound is left to Excel. For example, FromPage = 2 and ToPage = 0
			// passes only From, which prints from page 2 to the end. The printer name is sent as
			// ActivePrinter in each branch.
			if (settings.FromPage == 0 & settings.ToPage == 0) {
				object arguments = worksheet;
				string memberName = "PrintOut";
				object[] array = new object[3] {
					settings.Copies,
					settings.PrinterName,
					settings.Collate
				};
				object[] argumentArray = array;
				string[] argumentNames = new string[3]
				{
					"Copies",
					"ActivePrinter",
					"Collate"
				};
				bool[] conversions = new bool[3] { true, true, true };
				NewLateBinding.LateCall(arguments, null, memberName, argumentArray, argumentNames, null, conversions, true);
				if (conversions[0])
					settings.Copies = Conversions.ToShort(RuntimeHelpers.GetObjectValue(array[0]));
				if (conversions[1])
					settings.PrinterName = Conversions.ToString(RuntimeHelpers.GetObjectValue(array[1]));
				if (conversions[2])
					settings.Collate = Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(array[2]));
			} else if (settings.FromPage == 0 & settings.ToPage != 0) {
				object obj = worksheet;
				string memberName2 = "PrintOut";
				object[] array2 = new object[4]
				{
					settings.ToPage,
					settings.Copies,
					settings.PrinterName,
					settings.Collate
				};
				object[] argumentArray2 = array2;
				string[] argumentNames2 = new string[4]
				{
					"To",
					"Copies",
					"ActivePrinter",
					"Collate"
				};
				bool[] conversions2 = new bool[4]
				{
					true,
					true,
					true,
					true
				};
				NewLateBinding.LateCall(obj, null, memberName2, argumentArray2, argumentNames2, null, conversions2, true);
				if (conversions2[0])
					settings.ToPage = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(array2[0]));
				if (conversions2[1])
					settings.Copies = Conversions.ToShort(RuntimeHelpers.GetObjectValue(array2[1]));
				if (conversions2[2])
					settings.PrinterName = Conversions.ToString(RuntimeHelpers.GetObjectValue(array2[2]));
				if (conversions2[3])
					settings.Collate = Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(array2[3]));
			} else if (settings.FromPage != 0 & settings.ToPage == 0) {
				object obj2 = worksheet;
				string memberName3 = "PrintOut";
				object[] array3 = new object[4]
				{
					settings.FromPage,
					settings.Copies,
					settings.PrinterName,
					settings.Collate
				};
				object[] argumentArray3 = array3;
				string[] argumentNames3 = new string[4]
				{
					"From",
					"Copies",
					"ActivePrinter",
					"Collate"
				};
				bool[] conversions3 = new bool[4]
				{
					true,
					true,
					true,
					true
				};
				NewLateBinding.LateCall(obj2, null, memberName3, argumentArray3, argumentNames3, null, conversions3, true);
				if (conversions3[0])
					settings.FromPage = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(array3[0]));
				if (conversions3[1])
					settings.Copies = Conversions.ToShort(RuntimeHelpers.GetObjectValue(array3[1]));
				if (conversions3[2])
					settings.PrinterName = Conversions.ToString(RuntimeHelpers.GetObjectValue(array3[2]));
				if (conversions3[3])
					settings.Collate = Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(array3[3]));
			} else if (settings.FromPage != 0 & settings.ToPage != 0) {
				object obj3 = worksheet;
				string memberName4 = "PrintOut";
				object[] array4 = new object[5]
				{
					settings.FromPage,
					settings.ToPage,
					settings.Copies,
					settings.PrinterName,
					settings.Collate
				};
				object[] argumentArray4 = array4;
				string[] argumentNames4 = new string[5]
				{
					"From",
					"To",
					"Copies",
					"ActivePrinter",
					"Collate"
				};
				bool[] conversions4 = new bool[5]
				{
					true,
					true,
					true,
					true,
					true
				};
				NewLateBinding.LateCall(obj3, null, memberName4, argumentArray4, argumentNames4, null, conversions4, true);
				if (conversions4[0])
					settings.FromPage = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(array4[0]));
				if (conversions4[1])
					settings.ToPage = Conversions.ToInteger(RuntimeHelpers.GetObjectValue(array4[1]));
				if (conversions4[2])
					settings.Copies = Conversions.ToShort(RuntimeHelpers.GetObjectValue(array4[2]));
				if (conversions4[3])
					settings.PrinterName = Conversions.ToString(RuntimeHelpers.GetObjectValue(array4[3]));
				if (conversions4[4])
					settings.Collate = Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(array4[4]));
			}
		}

		public void SaveWorkbookAs(object workbook, string fileName)
		{
			object obj = workbook;
			string memberName = "SaveAs";
			object obj2 = obj;
			string memberName2 = memberName;
			object[] array = new object[1] { fileName };
			object[] argumentArray = array;
			bool[] conversions = new bool[1] { true };
			// fileName is passed positionally, so it binds to SaveAs's first parameter, the file
			// name, and Excel's defaults apply to the format.
			NewLateBinding.LateCall(obj2, null, memberName2, argumentArray, null, null, conversions, true);
			if (conversions[0])
				fileName = Conversions.ToString(RuntimeHelpers.GetObjectValue(array[0]));
		}

		public void SaveWorkbookAsWithPassword(object workbook, string fileName, string password)
		{
			object arguments = workbook;
			string memberName = "SaveAs";
			// As in OpenWorkbook, the named password comes first in the array and fileName follows
			// as the first positional argument.
			object[] array = new object[2] { password, fileName };
			object[] argumentArray = array;
			string[] argumentNames = new string[1] { "password" };
			bool[] conversions = new bool[2] { true, true };
			NewLateBinding.LateCall(arguments, null, memberName, argumentArray, argumentNames, null, conversions, true);
			if (conversions[1])
				fileName = Conversions.ToString(RuntimeHelpers.GetObjectValue(array[1]));
			if (conversions[0])
				password = Conversions.ToString(RuntimeHelpers.GetObjectValue(array[0]));
		}

		public void QuitApplication(object application)
		{
			// Performs the same Quit call as QuitExcelObject.
			NewLateBinding.LateCall(application, null, "Quit", new object[0], null, null, null, true);
		}

		public void SetDisplayAlerts(object application, bool value)
		{
			// Turning alerts off lets Close, Delete and Quit run without modal prompts waiting for
			// a user.
			NewLateBinding.LateSet(application, null, "DisplayAlerts", new object[1] { value }, null, null);
		}

		public void SetVisible(object application, bool value)
		{
			NewLateBinding.LateSet(application, null, "Visible", new object[1] { value }, null, null);
		}

		public void CloseWorkbook(object workbook)
		{
			// With no arguments, Excel may prompt about unsaved changes unless alerts are off.
			NewLateBinding.LateCall(workbook, null, "Close", new object[0], null, null, null, true);
		}

		public void CloseWorkbookForce(object workbook)
		{
			// SaveChanges set to false discards unsaved changes, so the workbook closes without a
			// prompt.
			NewLateBinding.LateCall(workbook, null, "Close", new object[1] { false }, new string[1] { "SaveChanges" }, null, null, true);
		}

		public object SelectCells(object application, object sheet, string rangeString = "")
		{
			// With no address, the sheet is selected first so that the application-level Cells
			// refers to it. Selecting Cells then selects the whole sheet, and the current
			// Selection is returned.
			if (string.IsNullOrEmpty(rangeString)) {
				NewLateBinding.LateCall(sheet, null, "Select", new object[0], null, null, null, true);
				NewLateBinding.LateCall(NewLateBinding.LateGet(application, null, "Cells", new object[0], null, null, null), null, "Select", new object[0], null, null, null, true);
				return NewLateBinding.LateGet(application, null, "Selection", new object[0], null, null, null);
			}
			object obj = sheet;
			string memberName = "Range";
			object obj2 = obj;
			string memberName2 = memberName;
			object[] array = new object[1] { rangeString };
			object[] argumentArray = array;
			bool[] conversions = new bool[1] { true };
			object selection = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(obj2, null, memberName2, argumentArray, null, null, conversions));
			if (conversions[0])
				rangeString = Conversions.ToString(RuntimeHelpers.GetObjectValue(array[0]));
			// Otherwise the addressed range is selected and returned as the selection.
			NewLateBinding.LateCall(selection, null, "Select", new object[0], null, null, null, true);
			return selection;
		}

		public void PasteSpecial(object range, long pasteOption = -4104L, long pasteOperation = -4142L)
		{
			object arguments = range;
			string memberName = "PasteSpecial";
			// SkipBlanks and Transpose are fixed at false, and their copy-back flags are false
			// because they are literals.
			object[] array = new object[4]
			{
				pasteOption,
				pasteOperation,
				false,
				false
			};
			object[] argumentArray = array;
			string[] argumentNames = new string[4]
			{
				"Paste",
				"Operation",
				"SkipBlanks",
				"Transpose"
			};
			bool[] conversions = new bool[4]
			{
				true,
				true,
				false,
				false
			};
			NewLateBinding.LateCall(arguments, null, memberName, argumentArray, argumentNames, null, conversions, true);
			if (conversions[0])
				pasteOption = Conversions.ToLong(RuntimeHelpers.GetObjectValue(array[0]));
			if (conversions[1])
				pasteOperation = Conversions.ToLong(RuntimeHelpers.GetObjectValue(array[1]));
		}

		public void PasteValue(object sheet, object startCell, object endCell)
		{
			object obj = sheet;
			string memberName = "Range";
			object obj2 = obj;
			string memberName2 = memberName;
			object[] array = new object[2] {
				RuntimeHelpers.GetObjectValue(startCell),
				RuntimeHelpers.GetObjectValue(endCell)
			};
			object[] argumentArray = array;
			bool[] conversions = new bool[2] { true, true };
			// Range with two cell arguments spans the rectangle between them; for example, B2 and
			// D5 give a 3-column by 4-row block.
			object range = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(obj2, null, memberName2, argumentArray, null, null, conversions));
			if (conversions[0])
				startCell = RuntimeHelpers.GetObjectValue(array[0]);
			if (conversions[1])
				endCell = RuntimeHelpers.GetObjectValue(array[1]);
			range = RuntimeHelpers.GetObjectValue(range);
			object obj3 = range;
			string memberName3 = "PasteSpecial";
			// Pastes values only, with no arithmetic operation, from whatever a prior copy placed
			// on the clipboard. Both numbers are passed positionally as Paste and Operation.
			object[] array2 = new object[2] { -4163, -4142 };
			NewLateBinding.LateCall(obj3, null, memberName3, array2, null, null, null, true);
		}
	}
}
