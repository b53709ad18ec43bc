// Stand-in for the spreadsheet application that MBCMSExcel (SELRIVAN.Commons.ValmeRix) drives by late binding: workbooks, sheets and cells kept in memory, files read and written as SpreadsheetML 2003 XML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace Excel
{
	/// <summary>
	/// The application object; Microsoft.VisualBasic's CreateObject("Excel.Application") finds it by its ProgId
	/// (under Mono by looking through the assemblies beside the caller and in the application folder).
	/// </summary>
	[ProgId("Excel.Application")]
	public class Application
	{
		public Application()
		{
			Workbooks = new Workbooks(this);
		}

		public Workbooks Workbooks { get; }

		/// <summary>Nothing here asks the user anything; the value is kept.</summary>
		public bool DisplayAlerts { get; set; } = true;

		/// <summary>There is no window; the value is kept.</summary>
		public bool Visible { get; set; }

		/// <summary>Closes every workbook without saving.</summary>
		public void Quit()
		{
			Workbooks.List.Clear();
		}
	}

	public class Workbooks
	{
		internal readonly List<Workbook> List = new List<Workbook>();
		internal readonly Application Application;

		internal Workbooks(Application application)
		{
			Application = application;
		}

		/// <summary>Reads a SpreadsheetML file; ReadOnly is accepted, as nothing writes back to the opened file unasked.</summary>
		public Workbook Open(string Filename, bool ReadOnly = false)
		{
			Workbook book = new Workbook(this);
			book.Read(Filename);
			List.Add(book);
			return book;
		}
	}

	public class Workbook
	{
		internal static readonly XNamespace Ss = "urn:schemas-microsoft-com:office:spreadsheet";
		internal readonly Workbooks Owner;
		private XElement styles;
		private string path;

		internal Workbook(Workbooks owner)
		{
			Owner = owner;
			Sheets = new Sheets();
		}

		public Sheets Sheets { get; }

		public Worksheet ActiveSheet { get; internal set; }

		/// <summary>Writes the workbook as SpreadsheetML. The format holds no open password, so Password is not applied.</summary>
		public void SaveAs(string Filename, object Password = null)
		{
			XElement root = new XElement(Ss + "Workbook",
				new XAttribute(XNamespace.Xmlns + "ss", Ss.NamespaceName),
				new XAttribute("xmlns", Ss.NamespaceName),
				new XAttribute(XNamespace.Xmlns + "o", "urn:schemas-microsoft-com:office:office"),
				new XAttribute(XNamespace.Xmlns + "x", "urn:schemas-microsoft-com:office:excel"),
				styles,
				Sheets.List.Select(sheet => sheet.ToXml()));
			new XDocument(new XProcessingInstruction("mso-application", "progid=\"Excel.Sheet\""), root).Save(Filename);
			path = Filename;
		}

		public void Close(bool SaveChanges = false)
		{
			if (SaveChanges)
				SaveAs(path);
			Owner.List.Remove(this);
		}

		internal void Read(string fileName)
		{
			XElement root = XDocument.Load(fileName).Root;
			styles = root.Element(Ss + "Styles");
			foreach (XElement element in root.Elements(Ss + "Worksheet")) {
				Worksheet sheet = new Worksheet(this, (string)element.Attribute(Ss + "Name"));
				sheet.Read(element.Element(Ss + "Table"));
				Sheets.List.Add(sheet);
			}
			ActiveSheet = Sheets.List.FirstOrDefault();
			path = fileName;
		}
	}

	/// <summary>The sheets of a workbook, by name (case-insensitive) or by 1-based position.</summary>
	public class Sheets
	{
		internal readonly List<Worksheet> List = new List<Worksheet>();

		public int Count => List.Count;

		public Worksheet this[object Index] {
			get {
				if (!(Index is string name))
					return List[Convert.ToInt32(Index) - 1];
				Worksheet sheet = List.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase));
				if (sheet == null)
					throw new ArgumentException("No sheet is named " + name + ".", nameof(Index));
				return sheet;
			}
		}
	}

	public class Worksheet
	{
		private static readonly XNamespace Ss = Workbook.Ss;
		internal readonly Workbook Book;
		internal readonly SortedDictionary<int, Row> Rows = new SortedDictionary<int, Row>();
		private List<XAttribute> tableAttributes = new List<XAttribute>();
		private List<XElement> columns = new List<XElement>();

		internal Worksheet(Workbook book, string name)
		{
			Book = book;
			Name = name;
		}

		public string Name { get; set; }

		/// <summary>All cells of the sheet; Cells(row, column) picks one.</summary>
		public Range Cells => new Range(this, 1, 1);

		/// <summary>Default height of rows that set none, in points (SpreadsheetML's default is 12.75).</summary>
		internal double DefaultRowHeight {
			get {
				XAttribute height = tableAttributes.FirstOrDefault(a => a.Name == Ss + "DefaultRowHeight");
				return height == null ? 12.75 : double.Parse(height.Value, CultureInfo.InvariantCulture);
			}
		}

		public void Activate()
		{
			Book.ActiveSheet = this;
		}

		/// <summary>
		/// Inserts a copy before or after the given sheet (of any open workbook), or with neither into a new workbook;
		/// the copy is named "Name (2)" and becomes the active sheet of its workbook.
		/// </summary>
		public void Copy(object Before = null, object After = null)
		{
			Worksheet place = (Worksheet)(Before ?? After);
			Workbook target = place?.Book ?? new Workbook(Book.Owner);
			if (place == null)
				Book.Owner.List.Add(target);
			string name;
			int number = 2;
			do {
				name = Name + " (" + number++ + ")";
			} while (target.Sheets.List.Any(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)));
			Worksheet copy = new Worksheet(target, name);
			copy.Read(ToXml().Element(Ss + "Table"));
			int index = place == null ? 0 : target.Sheets.List.IndexOf(place) + (Before == null ? 1 : 0);
			target.Sheets.List.Insert(index, copy);
			target.ActiveSheet = copy;
		}

		/// <summary>Removes the sheet; when it was active, the sheet that takes its place becomes active.</summary>
		public void Delete()
		{
			List<Worksheet> sheets = Book.Sheets.List;
			if (sheets.Count == 1)
				throw new InvalidOperationException("A workbook must keep at least one sheet.");
			int index = sheets.IndexOf(this);
			sheets.RemoveAt(index);
			if (Book.ActiveSheet == this)
				Book.ActiveSheet = sheets[Math.Min(index, sheets.Count - 1)];
		}

		internal Row GetRow(int row, bool create)
		{
			if (!Rows.TryGetValue(row, out Row result) && create)
				Rows.Add(row, result = new Row());
			return result;
		}

		/// <summary>Reads a Table element: cell values and formula text, with row, cell, column and table attributes kept as they came.</summary>
		internal void Read(XElement table)
		{
			if (table == null)
				return;
			// The expanded counts would go stale when cells are written outside them.
			tableAttributes = table.Attributes().Where(a => a.Name != Ss + "ExpandedColumnCount" && a.Name != Ss + "ExpandedRowCount").ToList();
			columns = table.Elements(Ss + "Column").ToList();
			int rowIndex = 0;
			foreach (XElement rowElement in table.Elements(Ss + "Row")) {
				rowIndex = (int?)rowElement.Attribute(Ss + "Index") ?? rowIndex + 1;
				Row row = GetRow(rowIndex, true);
				row.Attributes = rowElement.Attributes().Where(a => a.Name != Ss + "Index" && a.Name != Ss + "Span").ToList();
				int cellIndex = 0;
				foreach (XElement cellElement in rowElement.Elements(Ss + "Cell")) {
					cellIndex = (int?)cellElement.Attribute(Ss + "Index") ?? cellIndex + 1;
					row.Cells[cellIndex] = new Cell {
						Formula = (string)cellElement.Attribute(Ss + "Formula"),
						Value = ReadData(cellElement.Element(Ss + "Data")),
						Attributes = cellElement.Attributes().Where(a => a.Name != Ss + "Index" && a.Name != Ss + "Formula").ToList()
					};
					cellIndex += (int?)cellElement.Attribute(Ss + "MergeAcross") ?? 0;
				}
				rowIndex += (int?)rowElement.Attribute(Ss + "Span") ?? 0;
			}
		}

		internal XElement ToXml()
		{
			return new XElement(Ss + "Worksheet", new XAttribute(Ss + "Name", Name),
				new XElement(Ss + "Table", tableAttributes, columns,
					Rows.Select(row => new XElement(Ss + "Row", new XAttribute(Ss + "Index", row.Key), row.Value.Attributes,
						row.Value.Cells.Select(cell => new XElement(Ss + "Cell", new XAttribute(Ss + "Index", cell.Key),
							cell.Value.Formula == null ? null : new XAttribute(Ss + "Formula", cell.Value.Formula),
							cell.Value.Attributes,
							WriteData(cell.Value.Value)))))));
		}

		private static object ReadData(XElement data)
		{
			if (data == null)
				return null;
			switch ((string)data.Attribute(Ss + "Type")) {
			case "Number":
				return double.Parse(data.Value, CultureInfo.InvariantCulture);
			case "DateTime":
				return DateTime.Parse(data.Value, CultureInfo.InvariantCulture);
			case "Boolean":
				return data.Value == "1";
			default:
				return data.Value;
			}
		}

		private static XElement WriteData(object value)
		{
			if (value == null)
				return null;
			if (value is bool flag)
				return new XElement(Ss + "Data", new XAttribute(Ss + "Type", "Boolean"), flag ? "1" : "0");
			if (value is DateTime date)
				return new XElement(Ss + "Data", new XAttribute(Ss + "Type", "DateTime"), date.ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture));
			return new XElement(Ss + "Data", new XAttribute(Ss + "Type", value is double ? "Number" : "String"), Convert.ToString(value, CultureInfo.InvariantCulture));
		}
	}

	/// <summary>A range starting at one cell; the members below read and write that cell.</summary>
	public class Range
	{
		private readonly Worksheet sheet;
		private readonly int row;
		private readonly int column;

		internal Range(Worksheet sheet, int row, int column)
		{
			this.sheet = sheet;
			this.row = row;
			this.column = column;
		}

		/// <summary>The cell at the 1-based row and column, counted from this range's first cell.</summary>
		public Range this[int RowIndex, int ColumnIndex] => new Range(sheet, row + RowIndex - 1, column + ColumnIndex - 1);

		private Cell Cell {
			get {
				Row cells = sheet.GetRow(row, false);
				return cells != null && cells.Cells.TryGetValue(column, out Cell cell) ? cell : null;
			}
		}

		/// <summary>The kept value: a string, a double, a DateTime, a bool, or null for an empty cell.</summary>
		public object Value => Cell?.Value;

		/// <summary>
		/// Stores the value as it is (numbers as double); a string starting with "=" is kept as formula text,
		/// not calculated.
		/// </summary>
		public object Value2 {
			set {
				Cell cell = Cell;
				if (cell == null)
					sheet.GetRow(row, true).Cells[column] = cell = new Cell();
				string text = value as string;
				cell.Formula = text != null && text.StartsWith("=") ? text : null;
				bool number = value != null && Type.GetTypeCode(value.GetType()) >= TypeCode.SByte && Type.GetTypeCode(value.GetType()) <= TypeCode.Decimal;
				cell.Value = cell.Formula != null ? null : number ? Convert.ToDouble(value) : value;
			}
		}

		/// <summary>The formula text, or for a constant its value as text ("" when empty).</summary>
		public string Formula => Cell?.Formula ?? Convert.ToString(Value, CultureInfo.InvariantCulture);

		public string Text => Convert.ToString(Value, CultureInfo.CurrentCulture);

		/// <summary>Height of the row, in points.</summary>
		public double RowHeight {
			get {
				XAttribute height = sheet.GetRow(row, false)?.Attributes.FirstOrDefault(a => a.Name == Workbook.Ss + "Height");
				return height == null ? sheet.DefaultRowHeight : double.Parse(height.Value, CultureInfo.InvariantCulture);
			}
			set {
				Row cells = sheet.GetRow(row, true);
				cells.Attributes.RemoveAll(a => a.Name == Workbook.Ss + "Height");
				cells.Attributes.Add(new XAttribute(Workbook.Ss + "Height", value.ToString(CultureInfo.InvariantCulture)));
			}
		}
	}

	internal class Row
	{
		public List<XAttribute> Attributes = new List<XAttribute>();
		public readonly SortedDictionary<int, Cell> Cells = new SortedDictionary<int, Cell>();
	}

	internal class Cell
	{
		public object Value;
		public string Formula;
		public List<XAttribute> Attributes = new List<XAttribute>();
	}
}
