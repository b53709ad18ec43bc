/*
 * Fills spreadsheet templates stored in export-format rows with data and saves the result, and
 * also reads and writes those format rows. Export copies the quote, header and detail datasets,
 * adds item-type display values from a lookup table, writes the template bytes to a temporary .xlt
 * file and opens it through the workbook wrapper. It then replaces "$Table.Column$" placeholders
 * on the main and header sheets, and fills detail sheets page by page with numbered
 * "$Table.Column_n$" placeholders, optionally after flattening the detail tree into indented
 * lines. ExportTableData does the same for any DataTable, repeating one template row downward per
 * data row. The other members wrap the inherited table adapter: each add, update or delete either
 * opens its own connection and transaction or runs on the caller's, after binding every adapter
 * command with SetAllConnectionTransaction.
 */
namespace SELRIVAN.Applications.MBCERP.Sales.MinoFen.RPM {
    
    
    /// <summary>
    /// Business rule for export-format rows, built on the generated table adapter, whose inherited
    /// CommandCollection, Connection and GetData, GetDataByID, GetDataByCode and
    /// GetDataByFormatTypeCode queries the members below use. An instance holds only the adapter's
    /// commands and connection; the export methods keep all their working state in locals and
    /// create a new workbook wrapper for each call.
    /// </summary>
    public class ExportExcelLocalRule : RPM.ExportExcelLocalDataSetTableAdapters.RPM_ExportExcelTableAdapter, SELRIVAN.Commons.ElreVel.Interfaces.IMBCLocalBusinessRule {
        
        /// <summary>
        /// Indent unit that GetFlatData appends once per nesting level when the FlatLineFormat
        /// setting is empty, so a row two levels below a top-level row gets four spaces before its
        /// marker.
        /// </summary>
        public const string FLATLINEFORMAT_DEFUALT = "  ";
        
        public const string FLATLINEFIRSTFORMAT_DEFAULT = "-";

        /// <summary>
        /// Name handed to CreateInstance by GetData and, through DataSetInstanceName, by
        /// UserGetDataByCode and UserGetDataByID; the dataset it creates must contain a table named
        /// TABLE_NAME, because found rows are imported into that table by name.
        /// </summary>
        public const string DATASET_INSTANCE_VALUE = "ExportExcelLocalDataSet";
        
        /// <summary>
        /// Table name used both to import query results and to look up the table inside a
        /// deserialized dataset in UserGetDataByCode and UserGetDataByID; a dataset without this
        /// table yields an empty result there.
        /// </summary>
        public const string TABLE_NAME = "RPM_ExportExcel";
        
        public const int LISTVIEW_NO = 0;
        
        /// <summary>
        /// Item name under which ExecAssignNewNumber asks the sequence rule for the next code.
        /// </summary>
        public const string SEQUNCE_CODE = "RPM_ExportExcel";
        
        /// <summary>
        /// Format string passed with the item name to the sequence rule when a new code is
        /// generated.
        /// </summary>
        public const string SEQUNCEFORMAT_CODE = "{$NUMBERREPLACE$:00000000}";
        
        /// <summary>
        /// Sequence rule that ExecAssignNewNumber passes to GetNewNumber together with the item
        /// name and format above.
        /// </summary>
        public const SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Sequence.SequenceLocalRule.SequenceRuleEnum SEQUENCERULE_VALUE = SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Sequence.SequenceLocalRule.SequenceRuleEnum.NumberOfDays;
        
        public const string SEQUENCEDIRRULE_VALUE = "";
        
        /// <summary>
        /// Exports the quote data into the template held by formatRow and saves it as fileName,
        /// leaving the workbook open and visible to the user. The three input datasets are not
        /// changed: all shaping happens on merged copies. The main and header datasets must hold
        /// exactly one row in their first table to be written; otherwise their placeholders stay
        /// untouched. flatFormat chooses between the paged tree layout of AssignDetailData and the
        /// indented flat list of AssignDetailDataForFlat.
        /// </summary>
        public void Export(ExportExcelLocalDataSet.RPM_ExportExcelRow formatRow, string fileName, SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet data, SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet headerData, SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet detailData, bool flatFormat) {
            string methodName = "Export";
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteStartProcess(this, methodName);
            SELRIVAN.Commons.ValmeRix.MBCMSExcel excelUserControl = new SELRIVAN.Commons.ValmeRix.MBCMSExcel();
            try {
                // Fresh instances of the same dataset types receive the caller's rows through
                // Merge, so the column and values AdjustData adds, and the code prefixes
                // GetFlatData writes, land only in these copies.
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet adjustedData = ((SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("QuoteLocalDataSet")));
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet adjustedHeaderData = ((SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("QuoteHeaderLocalDataSet")));
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet adjustedDetailData = ((SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("QuoteDetailLocalDataSet")));
                adjustedData.Merge(data);
                adjustedHeaderData.Merge(headerData);
                adjustedDetailData.Merge(detailData);
                // Must run before the replace lists and detail assignment are built, because it
                // adds the item-type "#DisplayValue" column, which then becomes one more
                // placeholder available to the detail sheets.
                this.AdjustData(adjustedData, adjustedHeaderData, adjustedDetailData);
                SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Verbose, "Excelオブジェクトの起動");
                object excelObject = excelUserControl.CreateExcelObject();
                string templateFileFullPath = "";
                try {
                    // Turns off the application's alert prompts so that opening the template and
                    // saving over an existing fileName do not stop on a dialog.
                    excelUserControl.SetDisplayAlerts(excelObject, false);
                    // GetRandomFileName gives a name such as "a1b2c3d4.e5f" in the temp folder;
                    // ".xlt" is appended so the bytes are opened as a template, giving for example
                    // "a1b2c3d4.e5f.xlt".
                    templateFileFullPath = System.IO.Path.GetTempPath() + (System.IO.Path.GetFileName(System.IO.Path.GetRandomFileName()) + ".xlt");
                    SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Verbose, $"テンプレートファイルの書出: {templateFileFullPath}");
                    // The template exists only as bytes in the format row, and OpenWorkbook needs
                    // a path, so the bytes are written to the temporary file first.
                    SELRIVAN.Commons.ElreVel.Commons.SELRIVANFileCommon.WriteAllBytes(templateFileFullPath, formatRow.TemplateData);
                    SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Verbose, "Workbookのオープン");
                    object workbook = excelUserControl.OpenWorkbook(excelObject, templateFileFullPath, false);
                    // Collects "$Table.Column$" keys with string values from the main and then the
                    // header row; it becomes the base list that every detail page copies, so main
                    // and header values can also appear on detail sheets. Hashtable.Add throws on
                    // a duplicate key, so the main and header tables must not share a table name
                    // with the same column.
                    System.Collections.Hashtable replaceList = new System.Collections.Hashtable();
                    try {
                        // Indents the log for the nested write steps; the matching UnIndent sits
                        // in the finally block so the log depth is restored even when a write
                        // fails.
                        SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriter.Indent();
                        SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Verbose, "データの書き込み");
                        replaceList = this.GetReplaceListData(replaceList, formatRow, adjustedData);
                        // The main sheet is filled directly unless its name equals both detail
                        // sheet names; in that case its placeholders are left for the detail pass,
                        // which gets the same values through replaceList.
                        if (((formatRow.SheetName != formatRow.DetailSheetName) 
                                    || (formatRow.SheetName != formatRow.DetailSheetName2))) {
                            // データの埋め込み
                            this.AssignData(workbook, formatRow, adjustedData);
                        }
                        SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Verbose, "ヘッダデータの書き込み");
                        // Header values are added to the same list after the main values, so the
                        // detail pages see both; the header sheet is then filled under the same
                        // name test as the main sheet.
                        replaceList = this.GetReplaceListHeaderData(replaceList, formatRow, adjustedHeaderData);
                        if (((formatRow.HeaderSheetName != formatRow.DetailSheetName) 
                                    || (formatRow.HeaderSheetName != formatRow.DetailSheetName2))) {
                            // ヘッダデータの埋め込み
                            this.AssignHeaderData(workbook, formatRow, adjustedHeaderData);
                        }
                        SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Verbose, "詳細データの書き込み");
                        // The flat path rebuilds the detail rows into one ordered list and then
                        // calls AssignDetailData itself, so both branches end in the same paging
                        // and sheet-copy logic.
                        if (flatFormat) {
                            // 詳細データの埋め込み
                            this.AssignDetailDataForFlat(replaceList, workbook, formatRow, adjustedDetailData);
                        }
                        else {
                            // 詳細データの埋め込み
                            this.AssignDetailData(replaceList, workbook, formatRow, adjustedDetailData);
                        }
                        SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Verbose, $"Excelファイルの保存: {fileName}");
                        // Saves under the caller's file name while the workbook stays open; making
                        // the application visible hands the open workbook to the user instead of
                        // closing it.
                        excelUserControl.SaveWorkbookAs(workbook, fileName);
                        excelUserControl.SetVisible(excelObject, true);
                    }
                    finally {
                        SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriter.UnIndent();
                    }
                }
                finally {
                    // Releases this method's reference to the application object once writing is
                    // over or has failed; the IsComObject check keeps ReleaseComObject from being
                    // called on a value that is not a runtime-callable wrapper.
                    if (System.Runtime.InteropServices.Marshal.IsComObject(excelObject)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelObject);
                }
                // The temporary template is removed only when the blocks above finished without an
                // exception, since the catch below rethrows before reaching this point.
                if (System.IO.File.Exists(templateFileFullPath)) {
                    System.IO.File.Delete(templateFileFullPath);
                }
            }
            catch (System.Exception ex) {
                // エラー情報の出力
                SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteErrorMessage(this, ex);
                // Logs the exception and rethrows it to the caller; the stop entry below is
                // written only on success.
                throw ex;
            }
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteStopProcess(this, methodName);
        }
        
        /// <summary>
        /// テーブル名から任意の書式にデータをエクスポートする。
        /// </summary>
        public void ExportTableData(string fileName, System.Data.DataTable table, ExportExcelLocalDataSet.RPM_ExportExcelRow formatRow, bool closeFile) {
            // Passing a null password makes the other overload take its plain-save branch.
            this.ExportTableData(fileName, null, table, formatRow, closeFile);
        }
        
        /// <summary>
        /// テーブル名から任意の書式にデータをエクスポートする。
        /// </summary>
        public void ExportTableData(string fileName, string password, System.Data.DataTable table, ExportExcelLocalDataSet.RPM_ExportExcelRow formatRow, bool closeFile) {
            SELRIVAN.Commons.ValmeRix.MBCMSExcel excelUserControl = new SELRIVAN.Commons.ValmeRix.MBCMSExcel();

            try {
                // Excelオブジェクトの起動
                object excelObject = excelUserControl.CreateExcelObject();
                
                // テンプレートファイルの書き出し
                string templateFileFullPath = "";

                try {
                    excelUserControl.SetDisplayAlerts(excelObject, false);
                    // Same temporary-template naming as Export: a random file name in the temp
                    // folder with ".xlt" appended.
                    templateFileFullPath = System.IO.Path.GetTempPath() + System.IO.Path.GetFileName(System.IO.Path.GetRandomFileName()) + ".xlt";
                    SELRIVAN.Commons.ElreVel.Commons.SELRIVANFileCommon.WriteAllBytes(templateFileFullPath, formatRow.TemplateData);
                    
                    // Workbookのオープン
                    object workbook = null;

                    try {
                        // Workbookのオープン
                        workbook = excelUserControl.OpenWorkbook(excelObject, templateFileFullPath, false);
                        
                        //========================================
                        // データの書き込み
                        //========================================

                        this.AssignTableData(workbook, formatRow, table);

                        // XLSファイルの保存
                        if (!string.IsNullOrEmpty(password)) {
                            // A non-empty password selects the protected save; both null and ""
                            // fall through to the ordinary save.
                            excelUserControl.SaveWorkbookAsWithPassword(workbook, fileName, password);
                        }
                        else {
                            excelUserControl.SaveWorkbookAs(workbook, fileName);
                        }

                        // ファイルを閉じる
                        if (closeFile) {
                            excelUserControl.CloseWorkbook(workbook);
                        }
                        else {
                            excelUserControl.SetVisible(excelObject, true);
                        }
                    }
                    finally {
                        // The workbook reference is released here whether or not writing
                        // succeeded; when closeFile is false the workbook itself stays open in the
                        // visible application.
                        if (workbook != null) {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                        }
                    }
                }
                finally {
                    // Releases the application reference after the workbook reference, once the
                    // inner block has completed or failed.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(excelObject);
                }
                if (System.IO.File.Exists(templateFileFullPath)) {
                    System.IO.File.Delete(templateFileFullPath);
                }
            }
            catch (System.Exception ex) {
                throw ex;
            }
        }
        
        /// <summary>
        /// Works in two passes over the sheet named formatRow.SheetName. The first scans columns
        /// 1..SheetMaxX and rows 1..SheetMaxY for "$TableName.Column$" placeholders and records,
        /// per template cell, its original text and the columns it names. The second writes each
        /// data row into the row offset by its index from the template cell. Example: cell at row
        /// 3, column 2 holds "$Orders.Qty$ pcs" and the table has three rows with Qty 5, 7 and 9;
        /// rows 3, 4 and 5 of column 2 receive "5 pcs", "7 pcs" and "9 pcs".
        /// </summary>
        protected void AssignTableData(object workbook, ExportExcelLocalDataSet.RPM_ExportExcelRow formatRow, System.Data.DataTable table) {
            // 画面データの取得
            object excelSheet = null;

            // シートの最大値を取得する
            int maxX, maxY;
            SELRIVAN.Commons.ValmeRix.MBCMSExcel excelUserControl = new SELRIVAN.Commons.ValmeRix.MBCMSExcel();
            try {
                excelSheet = excelUserControl.GetWorksheet(workbook, formatRow.SheetName);
                // SheetMaxX and SheetMaxY bound the scanned area; placeholders outside it are
                // neither found nor replaced.
                maxX = System.Convert.ToInt32(formatRow.SheetMaxX);
                maxY = System.Convert.ToInt32(formatRow.SheetMaxY);

                // データテーブル内の変換仕様の代入処理
                if (((excelSheet != null) 
                            && (table != null))) {
                    ExportTableDataSet.FormatTableDataDataTable formatList = new ExportTableDataSet.FormatTableDataDataTable();
                    for (int m_X = 1; (m_X <= maxX); m_X++) {
                        for (int m_Y = 1; (m_Y <= maxY); m_Y++) {
                            object cell = null;
                            try {
                                cell = excelUserControl.GetCells(excelSheet, m_Y, m_X);
                                object cellValue = excelUserControl.GetValueFromCell(cell);
                                string cellString = System.Convert.ToString(cellValue);
                                if ((string.IsNullOrEmpty(cellString) == false)) {
                                    foreach (System.Data.DataColumn column in table.Columns) {
                                        // セル内に書式が含まれているか?
                                        string columnFormat = ("$" 
                                                    + (table.TableName + ("." 
                                                    + (column.ColumnName + "$"))));
                                        // A cell may name several columns; each match either
                                        // creates the cell's format entry or adds the column to
                                        // the existing one.
                                        if ((cellString.IndexOf(columnFormat) != -1)) {
                                            ExportTableDataSet.FormatTableDataRow usedFormat = null;
                                            // Linear search for a format entry already recorded
                                            // for this same cell, identified by its row and
                                            // column.
                                            foreach (ExportTableDataSet.FormatTableDataRow row in formatList.Rows) {
                                                if (((row.StartRowNo == m_Y) 
                                                            && (row.ColumnNo == m_X))) {
                                                    usedFormat = row;
                                                    break;
                                                }
                                            }
                                            // フィールド名
                                            string fieldName = column.ColumnName;
                                            if ((usedFormat == null)) {
                                            // 存在しなかった場合は追加
                                            usedFormat = formatList.NewFormatTableDataRow();
                                            // FieldFormat keeps the whole original cell text, so
                                            // literal text around the placeholders is repeated on
                                            // every written row.
                                            usedFormat.FieldFormat = cellString;
                                            usedFormat.FieldNames = fieldName;
                                            usedFormat.StartRowNo = m_Y;
                                            usedFormat.ColumnNo = m_X;
                                            formatList.Rows.Add(usedFormat);
                                        }
                                        else {
                                            // 存在した場合は改行区切りのリストに追加
                                            usedFormat.FieldNames = SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.SetLineBreak(usedFormat.FieldNames, fieldName);
                                        }
                                            excelUserControl.SetValueToCell(cell, cellString);
                                        }
                                    }
                                }
                            }
                            finally {
                                if (cell != null) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(cell);
                                }
                            }
                        }
                    }
                    // Offset added to each template row number; the first data row overwrites the
                    // template cell itself, and later rows overwrite whatever lies below it.
                    int rowCounter = 0;
                    foreach (System.Data.DataRow row in table.Rows) {
                        foreach (ExportTableDataSet.FormatTableDataRow format in formatList.Rows) {
                            object cell = null;
                            try {
                                cell = excelUserControl.GetCells(excelSheet, (format.StartRowNo + rowCounter), format.ColumnNo);
                                string exportString = format.FieldFormat;
                                // Each listed column's placeholder is replaced in turn, so a cell
                                // such as "$T.A$-$T.B$" becomes "1-2" for A=1 and B=2.
                                string[] fieldName = format.FieldNames.Split('\n');
                                foreach (string field in fieldName) {
                                    // セル内に書式が含まれているか?
                                    string columnFormat = ("$" 
                                                + (table.TableName + ("." 
                                                + (field + "$"))));
                                    object value = row[field];
                                    if ((value == null)) {
                                        value = "";
                                    }
                                    // Convert.ToString turns DBNull into an empty string, so null
                                    // fields erase their placeholder instead of leaving it in the
                                    // cell.
                                    value = System.Convert.ToString(value);
                                    exportString = exportString.Replace(columnFormat, ((string)(value)));
                                }
                                // データの埋め込み
                                excelUserControl.SetValueToCell(cell, exportString);
                            }
                            finally {
                                if (cell != null) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(cell);
                                }
                            }
                        }
                        rowCounter++;
                    }
                }
            }
            finally {
                if (excelSheet != null) {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(excelSheet);
                }
            }
        }
        
        /// <summary>
        /// データの出力
        /// </summary>
        protected void AssignData(object workbook, ExportExcelLocalDataSet.RPM_ExportExcelRow formatRow, System.Data.DataSet data) {
            SELRIVAN.Commons.ValmeRix.MBCMSExcel excelUserControl = new SELRIVAN.Commons.ValmeRix.MBCMSExcel();
            // 画面データの取得
            object excelSheet = excelUserControl.GetWorksheet(workbook, formatRow.SheetName);

            int maxX = formatRow.SheetMaxX;
            int maxY = formatRow.SheetMaxY;

            if (((excelSheet != null) 
                        && ((data != null) 
                        && (data.Tables[0].Rows.Count == 1)))) {
                System.Data.DataRow row = data.Tables[0].Rows[0];

                // セルの属性に応じた値の埋め込み
                this.AssignLineData(excelSheet, maxX, maxY, row);
            }
        }
        
        /// <summary>
        /// データの出力
        /// </summary>
        protected void AssignHeaderData(object workbook, ExportExcelLocalDataSet.RPM_ExportExcelRow formatRow, System.Data.DataSet data) {
            SELRIVAN.Commons.ValmeRix.MBCMSExcel excelUserControl = new SELRIVAN.Commons.ValmeRix.MBCMSExcel();
            // 画面データの取得
            object excelSheet = excelUserControl.GetWorksheet(workbook, formatRow.HeaderSheetName);

            int maxX = formatRow.HeaderSheetMaxX;
            int maxY = formatRow.HeaderSheetMaxY;

            if (((excelSheet != null) 
                        && ((data != null) 
                        && (data.Tables[0].Rows.Count == 1)))) {
                System.Data.DataRow row = data.Tables[0].Rows[0];

                // セルの属性に応じた値の埋め込み
                this.AssignLineData(excelSheet, maxX, maxY, row);
            }
        }
        
        /// <summary>
        /// 詳細データの出力
        /// </summary>
        protected void AssignDetailData(System.Collections.Hashtable baseReplaceList, object workbook, ExportExcelLocalDataSet.RPM_ExportExcelRow formatRow, System.Data.DataSet data) {
            object excelSheet;
            int rowNo = 1;
            int startNo = 0;
            System.Collections.ArrayList pageList = new System.Collections.ArrayList();
            SELRIVAN.Commons.ValmeRix.MBCMSExcel excelUserControl = new SELRIVAN.Commons.ValmeRix.MBCMSExcel();
            // ヘッダ用の置き換え文字を取得する
            if ((data != null)) {

                pageList.Add(string.Empty);
                pageList = this.GetParentList(pageList, data, null);
                foreach (object parentCodeObj in pageList) {
                    string parentCode = System.Convert.ToString(parentCodeObj);
                    System.Data.DataView data1;
                    System.Data.DataView headerDataView;
                    // The empty code stands for the top-level rows, whose parent code is null;
                    // they have no parent row, so the plain "$Table.Column$" keys get empty values
                    // on those pages.
                    if ((parentCode == string.Empty)) {
                        data1 = new System.Data.DataView(data.Tables[0], ("[" 
                                        + (this.DetailParentCodeColumn + "] is null")), (this.DetailSortColumn + " ASC"), System.Data.DataViewRowState.CurrentRows);
                        headerDataView = null;
                    }
                    else {
                        data1 = new System.Data.DataView(data.Tables[0], ("[" 
                                        + (this.DetailParentCodeColumn + ("] = \'" 
                                        + (parentCode + "\'")))), (this.DetailSortColumn + " ASC"), System.Data.DataViewRowState.CurrentRows);
                        // Selects the parent row itself by its code, so its values can fill the
                        // plain detail placeholders on each of its pages; only its first match is
                        // read.
                        headerDataView = new System.Data.DataView(data.Tables[0], ("[" 
                                        + (this.DetailCodeColumn + ("] = \'" 
                                        + (parentCode + "\'")))), (this.DetailSortColumn + " ASC"), System.Data.DataViewRowState.CurrentRows);
                    }
                    // A do-while, so every group yields at least one page even when it has no
                    // child rows; that page then shows only the parent values and blanks.
                    do {
                        // 現在参照中のDetailDataViewの具体化
                        System.Data.DataView currentData1 = data1;
                        System.Data.DataView headerData1 = headerDataView;
                        int maxX;
                        int maxY;
                        int rowMarger;
                        // Only the first page uses DetailSheetName with its own area and item
                        // count; every later page uses DetailSheetName2. A null area size or item
                        // count falls back to 1.
                        if ((rowNo == 1)) {
                            excelSheet = excelUserControl.GetWorksheet(workbook, formatRow.DetailSheetName);
                            maxX = ((formatRow.IsDetailSheetMaxXNull() == false) ? formatRow.DetailSheetMaxX : 1);
                            maxY = ((formatRow.IsDetailSheetMaxYNull() == false) ? formatRow.DetailSheetMaxY : 1);
                            rowMarger = ((formatRow.IsMaxItemsNull() == false) ? formatRow.MaxItems : 1);
                        }
                        else {
                            excelSheet = excelUserControl.GetWorksheet(workbook, formatRow.DetailSheetName2);
                            maxX = ((formatRow.IsDetailSheet2MaxXNull() == false) ? formatRow.DetailSheet2MaxX : 1);
                            maxY = ((formatRow.IsDetailSheet2MaxYNull() == false) ? formatRow.DetailSheet2MaxY : 1);
                            rowMarger = ((formatRow.IsMaxItems2Null() == false) ? formatRow.MaxItems2 : 1);
                        }
                        // シートの複製
                        if ((((formatRow.DetailSheetName == formatRow.DetailSheetName2) 
                                    && (rowNo == 1)) 
                                    || (rowNo != 1))) {
                            excelUserControl.CopyWorksheet(excelSheet, null, excelUserControl.GetWorksheet(workbook, excelUserControl.GetWorksheetCount(workbook)));
                            object actSheet = excelUserControl.GetActiveSheet(workbook);
                            string baseName = excelUserControl.GetWorksheetName(excelSheet);
                            excelUserControl.SetWorksheetName(actSheet, (baseName + ("_" + rowNo)));
                            excelSheet = actSheet;
                        }
                        // 置き換え文字リストの生成
                        System.Collections.Hashtable detailVariableReplaceList = new System.Collections.Hashtable();
                        // Each page starts from a copy of the main and header values, so keys
                        // added for one page do not leak into the next.
                        foreach (System.Collections.DictionaryEntry entry in baseReplaceList) {
                            detailVariableReplaceList.Add(entry.Key, entry.Value);
                        }
                        // Hashtable.Add throws on a duplicate key, so the detail table must not
                        // have the same table name as the main or header table for any shared
                        // column.
                        foreach (System.Data.DataColumn column in data.Tables[0].Columns) {
                            string key = ("$" 
                                        + (column.Table.TableName + ("." 
                                        + (column.ColumnName + "$"))));
                            object value = string.Empty;
                            if ((headerData1 != null)) {
                                value = headerData1[0].Row[column.ColumnName];
                            }
                            detailVariableReplaceList.Add(key, value);
                        }
                        // 最大行数分の回数ループ
                        for (int rowMargerCounter = 1; (rowMargerCounter <= rowMarger); rowMargerCounter++) {
                            // The closing "$" keeps keys apart: "$T.Name_1$" is not contained in
                            // "$T.Name_10$", and "$T.Name$" is not contained in either.
                            foreach (System.Data.DataColumn column in data.Tables[0].Columns) {
                                string key = ("$" 
                                            + (column.Table.TableName + ("." 
                                            + (column.ColumnName + ("_" 
                                            + (rowMargerCounter + "$"))))));
                                object value = string.Empty;
                                // 次データを取得する
                                if ((currentData1.Count >= (rowMargerCounter + startNo))) {
                                    value = currentData1[(rowMargerCounter - 1 + startNo)].Row[column.ColumnName];
                                }
                                else {
                                    value = string.Empty;
                                }
                                detailVariableReplaceList.Add(key, value);
                            }
                        }
                        // セルの属性に応じた値の埋め込み
                        this.AssignLineDetailData(excelSheet, maxX, maxY, detailVariableReplaceList);
                        rowNo = (rowNo + 1);
                        // Moves the window by the number of slots on the page just written; the
                        // loop continues while rows remain beyond it.
                        startNo = (startNo + rowMarger);
                    }
                    while ((data1.Count > startNo));
                    startNo = 0;
                }
            }
            // Removes the second detail template sheet once copies exist, or when it is a separate
            // sheet, so only the filled pages stay. When both names are the same and at least one
            // page was written, the shared template is the sheet removed.
            if (((formatRow.DetailSheetName != formatRow.DetailSheetName2) 
                        || (rowNo > 1))) {
                excelSheet = excelUserControl.GetWorksheet(workbook, formatRow.DetailSheetName2);
                excelUserControl.DeleteWorksheet(excelSheet);
            }
        }
        
        /// <summary>
        /// セルの属性に応じた値の埋め込み
        /// </summary>
        protected void AssignLineData(object sheet, int maxX, int maxY, System.Data.DataRow row) {
            SELRIVAN.Commons.ValmeRix.MBCMSExcel excelUserControl = new SELRIVAN.Commons.ValmeRix.MBCMSExcel();
            System.Data.DataTable data = row.Table;
            for (int m_X = 1; (m_X <= maxX); m_X++) {
                for (int m_Y = 1; (m_Y <= maxY); m_Y++) {
                    object cell = excelUserControl.GetCells(sheet, m_Y, m_X);
                    object cellValue = excelUserControl.GetValueFromCell(cell);
                    string cellString = System.Convert.ToString(cellValue);
                    foreach (System.Data.DataColumn column in data.Columns) {
                        // セル内に書式が含まれているか?
                        string columnFormat = ("$" 
                                    + (data.TableName + ("." 
                                    + (column.ColumnName + "$"))));
                        if ((cellString.IndexOf(columnFormat) != -1)) {
                            cellString = SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.ReplaceFormat(cellString, columnFormat, row[column]);
                            excelUserControl.SetValueToCell(cell, cellString);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// セルの属性に応じた値の埋め込み
        /// </summary>
        protected void AssignLineDetailData(object sheet, int maxX, int maxY, System.Collections.Hashtable replaceList) {
            SELRIVAN.Commons.ValmeRix.MBCMSExcel excelUserControl = new SELRIVAN.Commons.ValmeRix.MBCMSExcel();
            System.Data.DataTable checkDataTable = new System.Data.DataTable();
            System.Collections.Hashtable cellList = new System.Collections.Hashtable();
            System.Collections.Hashtable changeCellList = new System.Collections.Hashtable();
            string keyName = "KEY";
            // The "KEY" column holds the sheet row number; columns "1".."maxX" hold the cell texts
            // of that row.
            checkDataTable.Columns.Add(keyName);
            for (int m_X = 1; (m_X <= maxX); m_X++) {
                checkDataTable.Columns.Add(m_X.ToString());
            }
            for (int m_Y = 1; (m_Y <= maxY); m_Y++) {
                System.Data.DataRow row = checkDataTable.NewRow();
                row[keyName] = m_Y;
                for (int m_X = 1; (m_X <= maxX); m_X++) {
                    object cell = excelUserControl.GetCells(sheet, m_Y, m_X);
                    object cellValue = excelUserControl.GetValueFromCell(cell);
                    string cellString = System.Convert.ToString(cellValue);
                    row[m_X.ToString()] = cellString;
                    if ((cellList.Contains(this.GetCellHash(m_Y, m_X)) == false)) {
                        cellList.Add(this.GetCellHash(m_Y, m_X), cell);
                    }
                }
                checkDataTable.Rows.Add(row);
            }
            foreach (System.Data.DataRow row in checkDataTable.Rows) {
                int m_Y = System.Convert.ToInt32(row[keyName]);
                for (int m_X = 1; (m_X <= maxX); m_X++) {
                    string cellString = ((string)(row[m_X.ToString()]));
                    if ((string.IsNullOrEmpty(cellString) == false)) {
                        // Hashtable order is not defined, so the result must not depend on which
                        // key is replaced first; the distinct "$...$" keys keep one key from
                        // matching inside another.
                        foreach (System.Collections.DictionaryEntry item in replaceList) {
                            string key = System.Convert.ToString(item.Key);
                            if ((cellString.IndexOf(key) != -1)) {
                                cellString = SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.ReplaceFormat(cellString, key, item.Value);
                                row[m_X.ToString()] = cellString;
                                // Records changed cells so that the last pass writes only those
                                // and leaves every other cell as it was.
                                if ((changeCellList.Contains(this.GetCellHash(m_Y, m_X)) == false)) {
                                    changeCellList.Add(this.GetCellHash(m_Y, m_X), null);
                                }
                            }
                        }
                    }
                }
            }
            foreach (System.Data.DataRow row in checkDataTable.Rows) {
                int m_Y = System.Convert.ToInt32(row[keyName]);
                for (int m_X = 1; (m_X <= maxX); m_X++) {
                    if (changeCellList.Contains(this.GetCellHash(m_Y, m_X))) {
                        string cellString = ((string)(row[m_X.ToString()]));
                        object cell;
                        if (cellList.Contains(this.GetCellHash(m_Y, m_X))) {
                            cell = cellList[this.GetCellHash(m_Y, m_X)];
                        }
                        else {
                            cell = excelUserControl.GetCells(sheet, m_Y, m_X);
                        }
                        excelUserControl.SetValueToCell(cell, cellString);
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the key for a cell as row, tab, column: row 3 column 2 gives "3\t2". The
        /// separator keeps row 1 column 23 ("1\t23") apart from row 12 column 3 ("12\t3").
        /// </summary>
        private string GetCellHash(int m_Y, int m_X) {
            return (m_Y.ToString() + ("\t" + m_X.ToString()));
        }
        
        /// <summary>
        /// 置換文字列リストを取得する
        /// </summary>
        protected System.Collections.Hashtable GetReplaceListData(System.Collections.Hashtable replaceList, ExportExcelLocalDataSet.RPM_ExportExcelRow formatRow, System.Data.DataSet data) {
            SELRIVAN.Commons.ValmeRix.MBCMSExcel excelUserControl = new SELRIVAN.Commons.ValmeRix.MBCMSExcel();
            // シートの最大値を取得する
            int maxX = formatRow.SheetMaxX;
            int maxY = formatRow.SheetMaxY;
            // 置き換え文字を取得する
            if (((data != null) 
                        && (data.Tables[0].Rows.Count == 1))) {
                System.Data.DataRow row = data.Tables[0].Rows[0];
                replaceList = this.GetReplaceDataRow(replaceList, maxX, maxY, row);
            }
            return replaceList;
        }
        
        /// <summary>
        /// 置換文字列リストを取得する
        /// </summary>
        protected System.Collections.Hashtable GetReplaceListHeaderData(System.Collections.Hashtable replaceList, ExportExcelLocalDataSet.RPM_ExportExcelRow formatRow, System.Data.DataSet data) {
            // シートの最大値を取得する
            int maxX = formatRow.HeaderSheetMaxX;
            int maxY = formatRow.HeaderSheetMaxY;
            // 置き換え文字を取得する
            if (((data != null) 
                        && (data.Tables[0].Rows.Count == 1))) {
                System.Data.DataRow row = data.Tables[0].Rows[0];
                replaceList = this.GetReplaceDataRow(replaceList, maxX, maxY, row);
            }
            return replaceList;
        }
        
        /// <summary>
        /// データ行から置き換え文字を取得する
        /// </summary>
        protected System.Collections.Hashtable GetReplaceDataRow(System.Collections.Hashtable replaceList, int maxX, int maxY, System.Data.DataRow row) {
            System.Data.DataTable data = row.Table;
            foreach (System.Data.DataColumn column in data.Columns) {
                string key = ("$" 
                            + (data.TableName + ("." 
                            + (column.ColumnName + "$"))));
                object value = ((object)(row[column]));
                if ((value == null)) {
                    value = "";
                }
                value = System.Convert.ToString(value);
                replaceList.Add(key, value);
            }
            return replaceList;
        }
        
        /// <summary>
        /// 明細展開形式にデータを展開する
        /// </summary>
        protected void AssignDetailDataForFlat(System.Collections.Hashtable baseReplaceList, object workbook, ExportExcelLocalDataSet.RPM_ExportExcelRow formatRow, System.Data.DataSet data) {
            string tempString = "###TEMP###";
            int temporaryParentLastCode = 1;
            bool putSpace = true;
            int spaceCount = 1;
            // Clone copies only the schema, so flatData starts empty and receives rows only
            // through ImportRow and the spacer rows.
            System.Data.DataSet flatData = data.Clone();
            System.Data.DataView data1 = new System.Data.DataView(data.Tables[0], ("[" 
                            + (this.DetailParentCodeColumn + "] is null")), (this.DetailSortColumn + " ASC"), System.Data.DataViewRowState.CurrentRows);
            foreach (System.Data.DataRowView dataRow in data1) {
                if ((temporaryParentLastCode > 1)) {
                    System.Data.DataRow temporaryParentRow = flatData.Tables[0].NewRow();
                    temporaryParentRow[this.DetailIDColumn] = System.Guid.NewGuid();
                    temporaryParentRow[this.DetailCodeColumn] = (dataRow.Row[this.DetailCodeColumn] + (tempString + temporaryParentLastCode.ToString()));
                    flatData.Tables[0].Rows.Add(temporaryParentRow);
                }
                // putSpace is passed through as given; spaceCount 1 makes the first level of
                // children indented by one unit.
                System.Data.DataTable childs = this.GetFlatData(data, ((string)(dataRow[this.DetailCodeColumn])), putSpace, spaceCount);
                if (((childs.Rows.Count > 0) 
                            && (string.IsNullOrEmpty(this.DetailLineFormatTypeColumn) == false))) {
                    // Writes into the source row before it is copied, so the imported copy carries
                    // the type; in Export this source is the merged copy, not the caller's
                    // dataset.
                    dataRow.Row[this.DetailLineFormatTypeColumn] = 1;
                }
                flatData.Tables[0].ImportRow(dataRow.Row);
                foreach (System.Data.DataRow childRow in childs.Rows) {
                    flatData.Tables[0].ImportRow(childRow);
                }
                temporaryParentLastCode++;
            }
            // Renumbers in the order rows were added: parent, its descendants depth first, then
            // the next spacer and parent, so a plain ascending sort on this column reproduces the
            // tree order.
            int sortNo = 1;
            foreach (System.Data.DataRow row in flatData.Tables[0].Rows) {
                row[this.DetailHasChildColumn] = false;
                row[this.DetailParentCodeColumn] = null;
                row[this.DetailSortColumn] = sortNo;
                sortNo = (sortNo + 1);
            }
            this.AssignDetailData(baseReplaceList, workbook, formatRow, flatData);
        }
        
        /// <summary>
        /// 明細展開形式にデータを展開する
        /// </summary>
        private System.Data.DataTable GetFlatData(System.Data.DataSet data, string parentCode, bool putSpace, int spaceCount) {
            string tempString = "###TEMP###";
            int temporaryParentLastCode = 1;
            System.Data.DataTable returnTable = data.Tables[0].Clone();
            string lineBreakString = string.Empty;
            System.Data.DataView data1 = new System.Data.DataView(data.Tables[0], ("[" 
                            + (this.DetailParentCodeColumn + ("] = \'" 
                            + (parentCode + "\'")))), (this.DetailSortColumn + " ASC"), System.Data.DataViewRowState.CurrentRows);
            for (int counter = 0; (counter < spaceCount); counter++) {
                // Each FlatLineFormat setting value, when present, replaces the default indent
                // unit for every level.
                if (string.IsNullOrEmpty(Properties.Settings.Default.FlatLineFormat)) {
                    lineBreakString = (lineBreakString + FLATLINEFORMAT_DEFUALT);
                }
                else {
                    lineBreakString = (lineBreakString + Properties.Settings.Default.FlatLineFormat);
                }
            }
            if (string.IsNullOrEmpty(Properties.Settings.Default.FlatLineFirstFormat)) {
                lineBreakString = (lineBreakString + "-");
            }
            else {
                lineBreakString = (lineBreakString + Properties.Settings.Default.FlatLineFirstFormat);
            }
            foreach (System.Data.DataRowView dataRow in data1) {
                // 子データを取得する
                System.Data.DataTable childs = this.GetFlatData(data, ((string)(dataRow[this.DetailCodeColumn])), putSpace, (spaceCount + 1));
                if ((string.IsNullOrEmpty(this.DetailLineColumn) == false)) {
                    dataRow.Row[this.DetailLineColumn] = (lineBreakString + dataRow.Row[this.DetailLineColumn]);
                }
                if ((childs.Rows.Count > 0)) {
                    if ((temporaryParentLastCode > 1)) {
                        System.Data.DataRow tempraryParentRow = returnTable.NewRow();
                        tempraryParentRow[this.DetailIDColumn] = System.Guid.NewGuid();
                        tempraryParentRow[this.DetailCodeColumn] = (dataRow.Row[this.DetailCodeColumn] + (tempString + temporaryParentLastCode.ToString()));
                        returnTable.Rows.Add(tempraryParentRow);
                    }
                    if ((string.IsNullOrEmpty(this.DetailLineFormatTypeColumn) == false)) {
                        dataRow.Row[this.DetailLineFormatTypeColumn] = 2;
                    }
                }
                returnTable.ImportRow(dataRow.Row);
                foreach (System.Data.DataRow childRow in childs.Rows) {
                    returnTable.ImportRow(childRow);
                }
                temporaryParentLastCode++;
            }
            return returnTable;
        }
        
        /// <summary>
        /// 親のリストを作成する。
        /// </summary>
        private System.Collections.ArrayList GetParentList(System.Collections.ArrayList list, System.Data.DataSet data, string parentCode) {
            if ((data != null)) {
                System.Data.DataView dataView;
                if (string.IsNullOrEmpty(parentCode)) {
                    dataView = new System.Data.DataView(data.Tables[0], ("[" 
                                    + (this.DetailParentCodeColumn + "] is null")), (this.DetailSortColumn + " ASC"), System.Data.DataViewRowState.CurrentRows);
                }
                else {
                    dataView = new System.Data.DataView(data.Tables[0], ("[" 
                                    + (this.DetailParentCodeColumn + ("] = \'" 
                                    + (parentCode + "\'")))), (this.DetailSortColumn + " ASC"), System.Data.DataViewRowState.CurrentRows);
                }
                foreach (System.Data.DataRowView dataRowView in dataView) {
                    System.Data.DataRow row = dataRowView.Row;
                    // 子が存在する場合はリストに追加する
                    if (((row[this.DetailHasChildColumn] != null) 
                                && ((row[this.DetailHasChildColumn] != System.DBNull.Value) 
                                && System.Convert.ToBoolean(row[this.DetailHasChildColumn])))) {
                        list.Add(((string)(row[this.DetailCodeColumn])));
                        list = this.GetParentList(list, data, ((string)(row[this.DetailCodeColumn])));
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// データの成形を行う
        /// </summary>
        private void AdjustData(SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteLocalDataSet data, SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteHeaderLocalDataSet headerData, SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet detailData) {
            string methodName = "AdjustData";
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteStartProcess(this, methodName);
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Verbose, "ItemTypeデータの埋め込み...");
            // 品目パネル区分
            SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable detailTable = detailData.SLM_QuoteDetail;
            string itemTypeDisplayDataColumn = (detailTable.ItemTypeColumn.ColumnName + "#DisplayValue");
            if ((detailTable.Columns.Contains(itemTypeDisplayDataColumn) == false)) {
                detailTable.Columns.Add(itemTypeDisplayDataColumn);
            }
            System.Data.IDbConnection conn = ExportExcelLocalRule.GetUniversalConnection();
            System.Data.IDbTransaction tran = ExportExcelLocalRule.GetUniversalTransaction(conn);
            try {
                SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalRule universalBiz = ((SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalRule)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("UniversalLocalRule")));
                SELRIVAN.Commons.ElreVel.Interfaces.ISessionCommon sessionCommon = this.GetSessionCommon();
                string cd = sessionCommon.GetCD(null);
                string cd2 = sessionCommon.GetCD2(null);
                SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalDataSet.CMN_UniversalDataTable universal = universalBiz.GetUniversalDataByName(this, conn, tran, cd, cd2, "Quote_ItemType");
                if ((universal != null)) {
                    System.Collections.Hashtable itemTypeList = SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.ConvertHashtableFromTable(universal, universal.NameColumn, universal.DisplayValueColumn);
                    foreach (SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailRow row in detailTable) {
                        if ((row.IsItemTypeNull() == false)) {
                            object itemTypeDisplayValue;
                            if (itemTypeList.Contains(row.ItemType)) {
                                itemTypeDisplayValue = itemTypeList[row.ItemType];
                            }
                            else {
                                itemTypeDisplayValue = null;
                            }
                            if ((itemTypeDisplayValue != null)) {
                                row[itemTypeDisplayDataColumn] = itemTypeDisplayValue;
                            }
                        }
                    }
                }
                tran.Commit();
            }
            finally {
                // Closed in finally so the connection does not stay open when the lookup or the
                // fill throws; the transaction is committed only on success.
                conn.Close();
            }
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteStopProcess(this, methodName);
        }
        
        /// <summary>
        /// Builds a connection for the lookup through the database helper, using a default helper
        /// when CreateInstance returns null, and opens it unless it is already open. The caller
        /// owns the returned connection and must close it.
        /// </summary>
        public static System.Data.IDbConnection GetUniversalConnection() {
            System.Data.IDbConnection conn = null;
            SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalRule universalBiz = ((SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalRule)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("UniversalLocalRule")));
            SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons.SLMCommon common = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons.SLMCommon();
            SELRIVAN.Commons.ElreVel.Interfaces.IMBCDBCommon dbCommon = ((SELRIVAN.Commons.ElreVel.Interfaces.IMBCDBCommon)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("MBCDBCommon")));
            if ((dbCommon == null)) {
                dbCommon = new SELRIVAN.Commons.ElreVel.Commons.MBCDBCommon();
            }
            conn = dbCommon.GetDBConnection(common, universalBiz);
            if (((conn != null) 
                        && (conn.State != System.Data.ConnectionState.Open))) {
                conn.Open();
            }
            return conn;
        }

        /// <summary>
        /// Returns null when given no connection; otherwise starts a transaction that the caller
        /// must commit or roll back.
        /// </summary>
        public static System.Data.IDbTransaction GetUniversalTransaction(System.Data.IDbConnection connection) {
            System.Data.IDbTransaction tran = null;
            if ((connection != null)) {
                tran = connection.BeginTransaction();
            }
            return tran;
        }
        
        /// <summary>
        /// 明細行区分項目
        /// </summary>
        protected virtual string DetailLineFormatTypeColumn {
            get {
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable headerTable = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable();
                return headerTable.LineFormatTypeColumn.ColumnName;
            }
        }
        
        /// <summary>
        /// 明細行項目
        /// </summary>
        protected virtual string DetailLineColumn {
            get {
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable headerTable = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable();
                return headerTable.QuoteItemNameColumn.ColumnName;
            }
        }
        
        /// <summary>
        /// ID項目
        /// </summary>
        protected virtual string DetailIDColumn {
            get {
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable headerTable = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable();
                return headerTable.RowIDColumn.ColumnName;
            }
        }
        
        /// <summary>
        /// コード項目
        /// </summary>
        protected virtual string DetailCodeColumn {
            get {
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable headerTable = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable();
                return headerTable.QuoteDetailCodeColumn.ColumnName;
            }
        }
        
        /// <summary>
        /// 親コード項目
        /// </summary>
        protected virtual string DetailParentCodeColumn {
            get {
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable headerTable = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable();
                return headerTable.ParentQuoteDetailCodeColumn.ColumnName;
            }
        }
        
        /// <summary>
        /// 子存在項目
        /// </summary>
        protected virtual string DetailHasChildColumn {
            get {
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable headerTable = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable();
                return headerTable.HasChildColumn.ColumnName;
            }
        }
        
        /// <summary>
        /// 並び替え項目
        /// </summary>
        protected virtual string DetailSortColumn {
            get {
                SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable headerTable = new SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM.QuoteDetailLocalDataSet.SLM_QuoteDetailDataTable();
                return headerTable.OrderNumberColumn.ColumnName;
            }
        }
        
        /// <summary>
        /// 帳票様式タイプコードキーキーを指定して、帳票様式データを取得します。
        /// </summary>
        /// <remarks>
        /// このメソッドはローカルビジネスルール層で使われることを前提としている為、
        /// 権限漏れの予防のためパスは備えていない。
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="cd">企業コードを指定します。</param>
        /// <param name="cd2">拠点コードを指定します。</param>
        /// <returns headerData="ExportExcelLocalDataSet.RPM_ExportExcel"/>
        public ExportExcelLocalDataSet.RPM_ExportExcelDataTable GetDataByFormatTypeCode(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, string cd, string cd2, string formatTypeCode) {
            this.SetAllConnectionTransaction(connection, transaction);
            return this.GetDataByFormatTypeCode(cd, cd2, formatTypeCode);
        }
        
        /// <summary>
        /// Returns a new session helper on each call; cd and cd2 are read from it.
        /// </summary>
        public SELRIVAN.Commons.ElreVel.Interfaces.ISessionCommon GetSessionCommon() {
            return new SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons.SLMCommon();
        }
        
        public SELRIVAN.Commons.ElreVel.Interfaces.IMBCDBCommandCommon GetDBCommandCommon(object sender) {
            return new SELRIVAN.Applications.MBCERP.Sales.MinoFen.Commons.SLMCommon();
        }
        
        /// <summary>
        /// Same helper lookup as GetUniversalConnection: the instance from CreateInstance, or a
        /// default helper when that returns null.
        /// </summary>
        public SELRIVAN.Commons.ElreVel.Interfaces.IMBCDBCommon GetDBCommon() {
            SELRIVAN.Commons.ElreVel.Interfaces.IMBCDBCommon dbCommon = ((SELRIVAN.Commons.ElreVel.Interfaces.IMBCDBCommon)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("MBCDBCommon")));
            if ((dbCommon == null)) {
                dbCommon = new SELRIVAN.Commons.ElreVel.Commons.MBCDBCommon();
            }
            return dbCommon;
        }
        
        /// <summary>
        /// データセットデータを格納する場合に使われるデフォルトのテーブル名を取得します。
        /// </summary>
        public string DataSetInstanceName {
            get {
                return ExportExcelLocalRule.DATASET_INSTANCE_VALUE;
            }
        }
        
        /// <summary>
        /// GetDataで使われるデフォルトのsortを取得します。
        /// </summary>
        public string DefaultSort {
            // Empty, so GetData leaves the view unsorted.
            get {
                return string.Empty;
            }
        }
        
        /// <summary>
        /// EXCELタイプフォーマット
        /// </summary>
        public string TableName {
            get {
                return ExportExcelLocalRule.TABLE_NAME;
            }
        }
        
        /// <summary>
        /// Binds the commands, checks read permission and then delegates to GetDataByCodeExec;
        /// returns null when permission is refused or no row matches.
        /// </summary>
        public System.Data.DataRow GetDataByCode(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row) {
            System.Data.DataRow data = null;
            this.SetAllConnectionTransaction(connection, transaction);
            if (this.HasReadPermission(sender, connection, transaction, row)) {
                data = this.GetDataByCodeExec(sender, connection, transaction, row);
            }
            return data;
        }
        
        /// <summary>
        /// Same pattern as GetDataByCode, looking the row up by its id through GetDataByIDExec.
        /// </summary>
        public System.Data.DataRow GetDataByID(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row) {
            System.Data.DataRow data = null;
            this.SetAllConnectionTransaction(connection, transaction);
            if (this.HasReadPermission(sender, connection, transaction, row)) {
                data = this.GetDataByIDExec(sender, connection, transaction, row);
            }
            return data;
        }
        
        /// <summary>
        /// 指定した条件の帳票様式を取得する。
        /// </summary>
        public System.Data.DataSet GetData(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataSet filterDataSet) {
            this.SetAllConnectionTransaction(connection, transaction);
            return this.GetData(sender, filterDataSet);
        }
        
        /// <summary>
        /// 指定した条件の帳票様式を取得する。
        /// </summary>
        public System.Data.DataSet GetData(object sender, System.Data.DataSet filterDataSet) {
            System.Data.DataSet data = ((System.Data.DataSet)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance(ExportExcelLocalRule.DATASET_INSTANCE_VALUE)));
            string tableName = ExportExcelLocalRule.TABLE_NAME;
            int selectCommandPosition = 0;
            int setDataCommandPosition = 0;
            string selectCommandText = this.CommandCollection[selectCommandPosition].CommandText;
            string setDataCommandText = this.CommandCollection[setDataCommandPosition].CommandText;
            // 条件の追加
            SELRIVAN.Commons.ElreVel.Datasets.SELRIVANQueryDataSet filterData = ((SELRIVAN.Commons.ElreVel.Datasets.SELRIVANQueryDataSet)(filterDataSet));
            string filterString = filterData.GetFilter();
            if ((string.IsNullOrEmpty(filterString) == false)) {
                selectCommandText = (selectCommandText + " WHERE " + filterString);
            }

            // SELECTコマンドの抽出
            this.CommandCollection[setDataCommandPosition].CommandText = selectCommandText;
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Verbose, 0, string.Format(SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.LOG_GETDATA, selectCommandText));
            // SELECTの実行
            System.Data.DataTable tempTable = this.GetData();
            this.CommandCollection[setDataCommandPosition].CommandText = setDataCommandText;
            System.Data.IDbConnection conn = this.GetConnection();
            System.Data.IDbTransaction tran = null;

            System.Data.DataView view = tempTable.DefaultView;
            if ((string.IsNullOrEmpty(this.DefaultSort) == false)) {
                view.Sort = this.DefaultSort;
            }
            view.RowFilter = filterData.GetFilter(false);
            foreach (System.Data.DataRowView dataRow in view) {
                System.Data.DataRow row = dataRow.Row;
                // The permission check runs with no transaction; rows that fail it are left out of
                // the result.
                if (this.HasReadPermission(sender, conn, tran, row)) {
                    data.Tables[tableName].ImportRow(row);
                }
            }
            return data;
        }
        
        /// <summary>
        /// 指定した条件の帳票様式をリストに追加する。
        /// </summary>
        public int DataAdd(object sender, System.Data.DataSet dataSet) {
            int result = 0;
            System.Data.IDbConnection conn = this.GetConnection();
            conn.Open();
            System.Data.IDbTransaction tran = conn.BeginTransaction();
            try {
                this.SetAllConnectionTransaction(conn, tran);
                foreach (System.Data.DataTable table in dataSet.Tables) {
                    foreach (System.Data.DataRow row in table.Rows) {
                        int localResult = this.DataAdd(sender, conn, tran, row);
                        result = (result 
                                    + localResult);
                    }
                }
                tran.Commit();
                conn.Close();
            }
            catch (System.Exception ex) {
                tran.Rollback();
                conn.Close();
                throw ex;
            }
            return result;
        }
        
        /// <summary>
        /// データセット情報内のデータを更新します。
        /// </summary>
        public int DataUpdate(object sender, System.Data.DataSet dataSet) {
            return this.DataUpdate(sender, dataSet, false);
        }
        
        /// <summary>
        /// データセット情報内のデータを更新します。
        /// </summary>
        public int DataUpdate(object sender, System.Data.DataSet dataSet, bool isOverride) {
            int result = 0;
            System.Data.IDbConnection conn = this.GetConnection();
            conn.Open();
            System.Data.IDbTransaction tran = conn.BeginTransaction();
            try {
                this.SetAllConnectionTransaction(conn, tran);
                foreach (System.Data.DataTable table in dataSet.Tables) {
                    foreach (System.Data.DataRow row in table.Rows) {
                        int localResult = this.DataUpdate(sender, conn, tran, row, isOverride);
                        result = (result 
                                    + localResult);
                    }
                }
                tran.Commit();
                conn.Close();
            }
            catch (System.Exception ex) {
                tran.Rollback();
                conn.Close();
                throw ex;
            }
            return result;
        }
        
        /// <summary>
        /// データセット情報内のデータを削除します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="dataSet"></param>
        /// <remarks>
        /// このメソッドはローカルビジネスルール層で使われることを前提としている為、
        /// 権限漏れの予防のためパスは備えていない。
        /// </remarks>
        public int DataDelete(object sender, System.Data.DataSet dataSet) {
            return this.DataDelete(sender, dataSet, false);
        }
        
        /// <summary>
        /// データセット情報内のデータを削除します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="dataSet"></param>
        /// <remarks>
        /// このメソッドはローカルビジネスルール層で使われることを前提としている為、
        /// 権限漏れの予防のためパスは備えていない。
        /// </remarks>
        public int DataDelete(object sender, System.Data.DataSet dataSet, bool isOverride) {
            int result = 0;
            System.Data.IDbConnection conn = this.GetConnection();
            conn.Open();
            System.Data.IDbTransaction tran = conn.BeginTransaction();
            try {
                this.SetAllConnectionTransaction(conn, tran);
                foreach (System.Data.DataTable table in dataSet.Tables) {
                    for (int counter = (table.Rows.Count - 1); (counter >= 0); counter--) {
                        System.Data.DataRow row = table.Rows[counter];
                        int localResult = this.DataDelete(sender, conn, tran, row, isOverride);
                        result = (result 
                                    + localResult);
                    }
                }
                tran.Commit();
                conn.Close();
            }
            catch (System.Exception ex) {
                tran.Rollback();
                conn.Close();
                throw ex;
            }
            return result;
        }
        
        /// <summary>
        /// 単体のデータ行をリストに追加する。
        /// </summary>
        public int DataAdd(object sender, System.Data.DataRow row) {
            int result = 0;
            System.Data.IDbConnection conn = this.GetConnection();
            conn.Open();
            System.Data.IDbTransaction tran = conn.BeginTransaction();
            try {
                this.SetAllConnectionTransaction(conn, tran);
                result = this.DataAdd(sender, conn, tran, row);
                // コミット
                tran.Commit();
                conn.Close();
            }
            catch (System.Exception ex) {
                tran.Rollback();
                conn.Close();
                throw ex;
            }
            return result;
        }
        
        /// <summary>
        /// 単体のデータ行をリストに追加する。
        /// </summary>
        public int DataAdd(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row) {
            int result = 0;
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Start, 0, row, SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.LOG_DATAADD);
            // 認証チェック
            if (this.HasWritePermission(sender, connection, transaction, row)) {
                SELRIVAN.Commons.ElreVel.Settings.SELRIVANSettings sys = ((SELRIVAN.Commons.ElreVel.Settings.SELRIVANSettings)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("SELRIVANSettings")));
                System.Configuration.ConnectionStringSettings settings = System.Configuration.ConfigurationManager.ConnectionStrings[sys.ConnectionSettingName];
                string providerName = ((settings != null) ? settings.ProviderName : null);
                SELRIVAN.Commons.ElreVel.Interfaces.IMBCDBCommon dbCommon = this.GetDBCommon();
                result = dbCommon.DataAddRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row);
            }
            else {
                string errMessage = SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.ERR_NOWRITEPERMISSION;
                SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Warning, 0, row, errMessage);
                throw new SELRIVAN.Commons.ElreVel.Exceptions.SELRIVANException(errMessage);
            }
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Stop, 0, row, SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.LOG_DATAADD);
            return result;
        }
        
        /// <summary>
        /// 単体のデータ行をリストに更新する。
        /// </summary>
        public int DataUpdate(object sender, System.Data.DataRow row) {
            return this.DataUpdate(sender, row, false);
        }
        
        /// <summary>
        /// 単体のデータ行をリストに更新する。
        /// </summary>
        public int DataUpdate(object sender, System.Data.DataRow row, bool isOverride) {
            int result = 0;
            System.Data.IDbConnection conn = this.GetConnection();
            conn.Open();
            System.Data.IDbTransaction tran = conn.BeginTransaction();
            try {
                this.SetAllConnectionTransaction(conn, tran);
                result = this.DataUpdate(sender, conn, tran, row, isOverride);
                // コミット
                tran.Commit();
                conn.Close();
            }
            catch (System.Exception ex) {
                tran.Rollback();
                conn.Close();
                throw ex;
            }
            return result;
        }
        
        /// <summary>
        /// 単体のデータ行をリストに更新する。
        /// </summary>
        public int DataUpdate(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row) {
            return this.DataUpdate(sender, connection, transaction, row, false);
        }
        
        /// <summary>
        /// 単体のデータ行をリストに更新する。
        /// </summary>
        public int DataUpdate(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row, bool isOverride) {
            int result = 0;
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Start, 0, row, SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.LOG_DATAUPDATE);
            // 認証チェック
            if (this.HasWritePermission(sender, connection, transaction, row)) {
                SELRIVAN.Commons.ElreVel.Settings.SELRIVANSettings sys = ((SELRIVAN.Commons.ElreVel.Settings.SELRIVANSettings)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("SELRIVANSettings")));
                System.Configuration.ConnectionStringSettings settings = System.Configuration.ConfigurationManager.ConnectionStrings[sys.ConnectionSettingName];
                string providerName = ((settings != null) ? settings.ProviderName : null);
                SELRIVAN.Commons.ElreVel.Interfaces.IMBCDBCommon dbCommon = this.GetDBCommon();
                result = dbCommon.DataUpdateRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row, isOverride);
            }
            else {
                string errMessage = SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.ERR_NOWRITEPERMISSION;
                SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Warning, 0, row, errMessage);
                throw new SELRIVAN.Commons.ElreVel.Exceptions.SELRIVANException(errMessage);
            }
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Stop, 0, row, SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.LOG_DATAUPDATE);
            return result;
        }
        
        /// <summary>
        /// 単体のデータ行をリスト中から削除する。
        /// </summary>
        public int DataDelete(object sender, System.Data.DataRow row) {
            return this.DataDelete(sender, row, false);
        }
        
        /// <summary>
        /// 単体のデータ行をリスト中から削除する。
        /// </summary>
        public int DataDelete(object sender, System.Data.DataRow row, bool isOverride) {
            int result = 0;
            System.Data.IDbConnection conn = this.GetConnection();
            conn.Open();
            System.Data.IDbTransaction tran = conn.BeginTransaction();
            try {
                this.SetAllConnectionTransaction(conn, tran);
                result = this.DataDelete(sender, conn, tran, row, isOverride);
                // コミット
                tran.Commit();
                conn.Close();
            }
            catch (System.Exception ex) {
                tran.Rollback();
                conn.Close();
                throw ex;
            }
            return result;
        }
        
        /// <summary>
        /// 単体のデータ行をリスト中から削除する。
        /// </summary>
        public int DataDelete(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row) {
            return this.DataDelete(sender, connection, transaction, row, false);
        }
        
        /// <summary>
        /// 単体のデータ行をリスト中から削除する。
        /// </summary>
        public int DataDelete(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row, bool isOverride) {
            int result = 0;
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Start, 0, row, SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.LOG_DATADELETE);
            // 認証チェック
            if (this.HasWritePermission(sender, connection, transaction, row)) {
                SELRIVAN.Commons.ElreVel.Settings.SELRIVANSettings sys = ((SELRIVAN.Commons.ElreVel.Settings.SELRIVANSettings)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("SELRIVANSettings")));
                System.Configuration.ConnectionStringSettings settings = System.Configuration.ConfigurationManager.ConnectionStrings[sys.ConnectionSettingName];
                string providerName = ((settings != null) ? settings.ProviderName : null);
                SELRIVAN.Commons.ElreVel.Interfaces.IMBCDBCommon dbCommon = this.GetDBCommon();
                result = dbCommon.DataDeleteRow(this, connection, transaction, providerName, this.CommandCollection[0].CommandText, row, isOverride);
            }
            else {
                string errMessage = SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.ERR_NOWRITEPERMISSION;
                SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Warning, 0, row, errMessage);
                throw new SELRIVAN.Commons.ElreVel.Exceptions.SELRIVANException(errMessage);
            }
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Stop, 0, row, SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.LOG_DATADELETE);
            return result;
        }
        
        /// <summary>
        /// ローカルビジネスルール内に格納されているコネクションを取得する。
        /// </summary>
        public System.Data.IDbConnection GetConnection() {
            return this.Connection;
        }
        
        /// <summary>
        /// ローカルビジネスルール内に格納されているコネクションおよびトランザクションを
        /// 設定する。
        /// </summary>
        public void SetAllConnectionTransaction(System.Data.IDbConnection connection, System.Data.IDbTransaction transaction) {
            foreach (System.Data.Common.DbCommand command in this.CommandCollection) {
                command.Connection = ((System.Data.Common.DbConnection)(connection));
                command.Transaction = ((System.Data.Common.DbTransaction)(transaction));
            }
        }
        
        /// <summary>
        /// 指定したIDを持つ帳票様式を取得します。
        /// </summary>
        /// <remarks>
        /// このメソッドは画面等で使われることを前提としている為、
        /// 権限漏れの予防のためパスを備えています。
        /// </remarks>
        protected virtual ExportExcelLocalDataSet.RPM_ExportExcelRow GetDataByIDExec(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row) {
            this.SetAllConnectionTransaction(connection, transaction);
            ExportExcelLocalDataSet.RPM_ExportExcelRow data = null;
            ExportExcelLocalDataSet.RPM_ExportExcelRow formatRow = ((ExportExcelLocalDataSet.RPM_ExportExcelRow)(row));
            ExportExcelLocalDataSet.RPM_ExportExcelDataTable formatTable = ((ExportExcelLocalDataSet.RPM_ExportExcelDataTable)(row.Table));
            System.Guid rowId = ((System.Guid)(SELRIVAN.Commons.ElreVel.Commons.MBCDBCommon.GetOriginalValue(formatRow, formatTable.RowIDColumn.ColumnName)));
            ExportExcelLocalDataSet.RPM_ExportExcelDataTable tempTable = this.GetDataByID(rowId);
            if ((tempTable.Count > 0)) {
                data = tempTable[0];
            }
            return data;
        }
        
        /// <summary>
        /// 帳票様式タイプコード番号キーを指定して、帳票様式データを取得します。
        /// </summary>
        /// <remarks>
        /// このメソッドは画面等で使われることを前提としている為、
        /// 権限漏れの予防のためパスを備えています。
        /// </remarks>
        protected virtual ExportExcelLocalDataSet.RPM_ExportExcelRow GetDataByCodeExec(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row) {
            this.SetAllConnectionTransaction(connection, transaction);
            ExportExcelLocalDataSet.RPM_ExportExcelRow data = null;
            ExportExcelLocalDataSet.RPM_ExportExcelRow formatRow = ((ExportExcelLocalDataSet.RPM_ExportExcelRow)(row));
            ExportExcelLocalDataSet.RPM_ExportExcelDataTable formatTable = ((ExportExcelLocalDataSet.RPM_ExportExcelDataTable)(row.Table));
            SELRIVAN.Commons.ElreVel.Interfaces.ISessionCommon sessionCommon = this.GetSessionCommon();
            string cd = sessionCommon.GetCD(row);
            string cd2 = sessionCommon.GetCD2(row);
            string exportExcelCode = ((string)(SELRIVAN.Commons.ElreVel.Commons.MBCDBCommon.GetOriginalValue(formatRow, formatTable.ExportExcelCodeColumn.ColumnName)));
            ExportExcelLocalDataSet.RPM_ExportExcelDataTable tempTable = this.GetDataByCode(cd, cd2, exportExcelCode);
            if ((tempTable.Count > 0)) {
                data = tempTable[0];
            }
            return data;
        }

        /// <summary>
        /// テーブルデータおよび企業コードに対して、
        /// セットされているデータを帳票様式データに格納します。
        /// </summary>
        /// <remarks>
        /// このメソッドは画面等で使われることを前提としている為、
        /// 権限漏れの予防のためパスを備えています。
        /// </remarks>
        public System.Data.DataSet UserGetDataByCode(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, byte[] dataSetData, bool withDisableData) {
            System.Data.DataSet data = ((System.Data.DataSet)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance(this.DataSetInstanceName)));
            System.Data.DataSet tempData = data.Clone();
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.DeserializeDataSet(tempData, dataSetData);

            if ((tempData.Tables.Contains(ExportExcelLocalRule.TABLE_NAME) 
                        && (tempData.Tables[ExportExcelLocalRule.TABLE_NAME].Rows.Count > 0))) {
                System.Data.DataRow formatRow = tempData.Tables[ExportExcelLocalRule.TABLE_NAME].Rows[0];
                formatRow = this.GetDataByCode(sender, connection, transaction, formatRow);
                if ((formatRow != null)) {
                    data.Tables[ExportExcelLocalRule.TABLE_NAME].ImportRow(formatRow);
                }
            }
            return data;
        }

        /// <summary>
        /// テーブルデータに対して、
        /// セットされているデータを帳票様式データに格納します。
        /// </summary>
        /// <remarks>
        /// このメソッドは画面等で使われることを前提としている為、
        /// 権限漏れの予防のためパスを備えています。
        /// </remarks>
        public System.Data.DataSet UserGetDataByID(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, byte[] dataSetData, bool withDisableData) {
            System.Data.DataSet data = ((System.Data.DataSet)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance(this.DataSetInstanceName)));
            System.Data.DataSet tempData = data.Clone();
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.DeserializeDataSet(tempData, dataSetData);

            if ((tempData.Tables.Contains(ExportExcelLocalRule.TABLE_NAME) 
                        && (tempData.Tables[ExportExcelLocalRule.TABLE_NAME].Rows.Count > 0))) {
                System.Data.DataRow formatRow = tempData.Tables[ExportExcelLocalRule.TABLE_NAME].Rows[0];
                formatRow = this.GetDataByID(sender, connection, transaction, formatRow);
                if ((formatRow != null)) {
                    data.Tables[ExportExcelLocalRule.TABLE_NAME].ImportRow(formatRow);
                }
            }
            return data;
        }
        
        /// <summary>
        /// 登録処理をデータを指定して帳票様式データに行います。
        /// </summary>
        /// <remarks>
        /// このメソッドは画面等で使われることを前提としている為、
        /// 権限漏れの予防のためパスを備えています。
        /// </remarks>
        public int UserDataAdd(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row) {
            // A detached row is first added to its table so it enters the Added state before being
            // handed to DataAdd.
            if ((row.RowState == System.Data.DataRowState.Detached)) {
                row.Table.Rows.Add(row);
            }

            int result = this.DataAdd(sender, connection, transaction, row);
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Information, 0, row, SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.LOG_USERDATADD);
            return result;
        }
        
        /// <summary>
        /// データセットデータを指定して帳票様式登録処理を行います。
        /// </summary>
        /// <remarks>
        /// このメソッドは画面等で使われることを前提としている為、
        /// 権限漏れの予防のためパスを備えています。
        /// </remarks>
        public int UserDataAdd(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataSet dataSet) {
            // Adds every row of every table on the caller's transaction; unlike the single-row
            // form, detached rows are not attached and no information entry is logged.
            int result = 0;
            foreach (System.Data.DataTable table in dataSet.Tables) {
                foreach (System.Data.DataRow row in table.Rows) {
                    int localResult = this.DataAdd(sender, connection, transaction, row);
                    result = (result 
                                + localResult);
                }
            }
            return result;
        }
        
        /// <summary>
        /// 更新処理をデータを指定して帳票様式データに行います。
        /// </summary>
        /// <remarks>
        /// このメソッドは画面等で使われることを前提としている為、
        /// 権限漏れの予防のためパスを備えています。
        /// </remarks>
        public int UserDataUpdate(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row, bool isOverride) {
            // Runs the update on the caller's transaction, then writes the information log entry.
            int result = this.DataUpdate(sender, connection, transaction, row, isOverride);
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Information, 0, row, SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.LOG_USERDATAUPDATE);
            return result;
        }
        
        /// <summary>
        /// データセットデータを指定して帳票様式更新処理を行います。
        /// </summary>
        /// <remarks>
        /// このメソッドは画面等で使われることを前提としている為、
        /// 権限漏れの予防のためパスを備えています。
        /// </remarks>
        public int UserDataUpdate(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataSet dataSet, bool isOverride) {
            // Updates every row on the caller's transaction and returns the summed results.
            int result = 0;
            foreach (System.Data.DataTable table in dataSet.Tables) {
                foreach (System.Data.DataRow row in table.Rows) {
                    int localResult = this.DataUpdate(sender, connection, transaction, row, isOverride);
                    result = (result 
                                + localResult);
                }
            }
            return result;
        }
        
        /// <summary>
        /// 論理削除処理をデータを指定して帳票様式データに行います。
        /// </summary>
        /// <remarks>
        /// このメソッドは画面等で使われることを前提としている為、
        /// 権限漏れの予防のためパスを備えています。
        /// </remarks>
        public int UserDataUpdateForLogicalDelete(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row, bool isOverride) {
            // Performs the same update as UserDataUpdate; only the log message differs, so any
            // logical-delete marking must already be set in the row.
            int result = this.DataUpdate(sender, connection, transaction, row, isOverride);
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Information, 0, row, SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.LOG_USERDATALOGICALDELETE);
            return result;
        }
        
        /// <summary>
        /// 削除処理をデータを指定して帳票様式データに行います。
        /// </summary>
        /// <remarks>
        /// このメソッドは画面等で使われることを前提としている為、
        /// 権限漏れの予防のためパスを備えています。
        /// </remarks>
        public int UserDataDelete(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row, bool isOverride) {
            // Deletes the row on the caller's transaction, then writes the information log entry.
            int result = this.DataDelete(sender, connection, transaction, row, isOverride);
            SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.LogWriteMessage(this, System.Diagnostics.TraceEventType.Information, 0, row, SELRIVAN.Commons.ElreVel.Commons.SELRIVANMessage.LOG_USERDATADELETE);
            return result;
        }
        
        /// <summary>
        /// 削除処理をデータを指定して帳票様式データに行います。
        /// </summary>
        /// <remarks>
        /// このメソッドは画面等で使われることを前提としている為、
        /// 権限漏れの予防のためパスを備えています。
        /// </remarks>
        public int UserDataDelete(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataSet dataSet, bool isOverride) {
            int result = 0;
            foreach (System.Data.DataTable table in dataSet.Tables) {
                // Walks each table from its last row to its first by index, as the bulk DataDelete
                // does.
                for (int counter = (table.Rows.Count - 1); (counter >= 0); counter--) {
                    System.Data.DataRow row = table.Rows[counter];
                    int localResult = this.DataDelete(sender, connection, transaction, row, isOverride);
                    result = (result 
                                + localResult);
                }
            }
            return result;
        }
        #region privilege
        /// <summary>
        /// ログインしているユーザにデータを「読む」権限が存在するかをチェックします。
        /// </summary>
        /// <remarks>
        /// この処理では、初期ルールとして常にTrue(常に権限がある)を返します。
        /// </remarks>
        public bool HasReadPermission(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row) {
            // Returns true for every caller and row, so the reads above never drop a row for lack
            // of permission in this class.
            bool result = true;
            return result;
        }
        
        /// <summary>
        /// ログインしているユーザにデータを「変更する」権限が存在するかをチェックします。
        /// </summary>
        /// <remarks>
        /// この処理では、初期ルールとして常にTrue(常に権限がある)を返します。
        /// </remarks>
        public bool HasWritePermission(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row) {
            // Returns true for every input, so the permission-refused branches of the data methods
            // are not reached in this class.
            bool result = true;
            return result;
        }
        #endregion

        /// <summary>
        /// 連番コードを設定する。
        /// </summary>
        /// <remarks>
        /// 既に入力がされている場合はスキップします。
        /// 後続データの整合性のために、このメソッドにはパスを要しませんが、
        /// 整合性を無視する場合は空の値を設定してください。
        /// </remarks>
        public void SetNewNumber(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row) {
            // Binds the commands to the caller's transaction so the sequence lookup takes part in
            // it.
            this.SetAllConnectionTransaction(connection, transaction);
            this.ExecAssignNewNumber(sender, connection, transaction, row);
        }
        
        /// <summary>
        /// 連番を設定する。
        /// </summary>
        /// <remarks>
        /// 既に入力がされている場合はスキップします。
        /// </remarks>
        protected virtual void ExecAssignNewNumber(object sender, System.Data.IDbConnection connection, System.Data.IDbTransaction transaction, System.Data.DataRow row) {
            ExportExcelLocalDataSet.RPM_ExportExcelRow formatRow = ((ExportExcelLocalDataSet.RPM_ExportExcelRow)(row));
            ExportExcelLocalDataSet.RPM_ExportExcelDataTable formatTable = ((ExportExcelLocalDataSet.RPM_ExportExcelDataTable)(row.Table));
            if (string.IsNullOrEmpty(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.GetDBFieldText(formatRow, formatTable.ExportExcelCodeColumn.ColumnName))) {
                SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Sequence.SequenceLocalRule sequenceBiz = ((SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Sequence.SequenceLocalRule)(SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.CreateInstance("SequenceLocalRule")));
                string itemName = ExportExcelLocalRule.SEQUNCE_CODE;
                string format = ExportExcelLocalRule.SEQUNCEFORMAT_CODE;
                string formatDirRule = "";
                SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Sequence.SequenceLocalRule.SequenceRuleEnum rule = ExportExcelLocalRule.SEQUENCERULE_VALUE;
                string newCode = sequenceBiz.GetNewNumber(sender, connection, transaction, itemName, format, formatDirRule, rule);
                formatRow.ExportExcelCode = newCode;
            }
            formatRow.ExportExcelCode = SELRIVAN.Commons.ElreVel.Commons.SELRIVANCommon.SanitizeCode(formatRow.ExportExcelCode);
        }
        #region Callback
        /// <summary>
        /// Sets the common add fields first and then assigns the sequence code, both on the row
        /// before it is inserted.
        /// </summary>
        public void OnBeforeAddRow(object sender, SELRIVAN.Commons.ElreVel.Events.MBCDBBeforeActionEventArgs e) {
            System.Data.DataRow row = e.Row;
            SELRIVAN.Commons.ElreVel.Interfaces.IMBCDBCommon dbCommon = this.GetDBCommon();
            dbCommon.SetCommonFieldDataForAdd(row);
            this.SetNewNumber(sender, e.Connection, e.Transaction, e.Row);
        }
        
        /// <summary>
        /// 追加後に起きるイベント
        /// </summary>
        public void OnAfterAddRow(object sender, SELRIVAN.Commons.ElreVel.Events.MBCDBAfterActionEventArgs e) {
        }
        
        /// <summary>
        /// 更新前に起きるイベント
        /// </summary>
        public void OnBeforeUpdateRow(object sender, SELRIVAN.Commons.ElreVel.Events.MBCDBBeforeActionEventArgs e) {
            // Sets the common update fields on the row before it is written.
            System.Data.DataRow row = e.Row;
            SELRIVAN.Commons.ElreVel.Interfaces.IMBCDBCommon dbCommon = this.GetDBCommon();
            dbCommon.SetCommonFieldDataForUpdate(row);
        }
        
        /// <summary>
        /// 更新後に起きるイベント
        /// </summary>
        public void OnAfterUpdateRow(object sender, SELRIVAN.Commons.ElreVel.Events.MBCDBAfterActionEventArgs e) {
        }
        
        /// <summary>
        /// 削除前に起きるイベント
        /// </summary>
        public void OnBeforeDeleteRow(object sender, SELRIVAN.Commons.ElreVel.Events.MBCDBBeforeActionEventArgs e) {
        }
        
        /// <summary>
        /// 削除後に起きるイベント
        /// </summary>
        public void OnAfterDeleteRow(object sender, SELRIVAN.Commons.ElreVel.Events.MBCDBAfterActionEventArgs e) {
        }
        #endregion
    }
}
