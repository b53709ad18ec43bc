/*
 * Shows one universal type row in a docked header and the rows that belong to it in a grid below,
 * each through a binding source that RegisterFormControlSets registers as a form control set. On
 * open, the caller's data set and binding position pick the header row. That row's SystemText2
 * restores a saved grid layout, and its SystemText1 XML renames, shows, hides and formats the grid
 * columns. On load, rows matching the header's UniversalCode are fetched through the local rule
 * and refreshed into the list data set. New list rows get the header's code and an order number
 * ten above the current maximum; on close the grid layout is written back to SystemText2 and
 * passed to UpdateMethod with the parent set.
 */
using System;

using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.Commons;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Interfaces;
using SELRIVAN.Commons.BraveLix.Commons;
using SELRIVAN.Commons.BrilaNor.Windows.Layout;

using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;

namespace SELRIVAN.Applications.MBCERP.Commons.ObleNex.Controls.CMN.Universal
{
  /// <summary>
  /// The overrides below share two binding paths: parentBindingSource and parentDataSet for the
  /// header row, and bindingSourceList and dataSetList for the grid rows. Every lookup of the
  /// header row goes through the set registered under PARENT_LISTNAME.
  /// </summary>
  public class UniversalDataControl : SELRIVAN.Commons.BraveLix.Bases.Controls.MBCDBControlBase
  {
    #region デザイン

    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Binds the header editors to UniversalCode, Name, DisplayValue, SystemCode1 and Description
    /// of its current row; OpenControl repoints it at the caller's data set and position.
    /// </summary>
    private BindingSource parentBindingSource;
    /// <summary>
    /// Starts as the data set created in InitializeComponent and is replaced by the caller's
    /// "DataSet" code in OpenControl.
    /// </summary>
    private UniversalLocalDataSet parentDataSet;
    private SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANDockManager selrivanDockManager1;
    private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
    private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
    private SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl selrivanLayoutControl1;
    private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit selrivanMemoEdit1;
    private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit4;
    private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit3;
    private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit2;
    private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridControl gridControl;
    /// <summary>
    /// Its layout is captured at open, replaced from the header row's SystemText2 and written back
    /// there on close.
    /// </summary>
    private SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridView gridView;
    private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANPanelControl selrivanPanelControl1;
    /// <summary>
    /// Feeds gridControl from dataSetList.CMN_Universal, the table that InitLoadControl refreshes.
    /// </summary>
    private BindingSource bindingSourceList;
    private UniversalLocalDataSet dataSetList;
    private DevExpress.XtraGrid.Columns.GridColumn colUniversalCode;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraGrid.Columns.GridColumn colDisplayValue;
    private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
    private DevExpress.XtraGrid.Columns.GridColumn colText1;
    private DevExpress.XtraGrid.Columns.GridColumn colText2;
    private DevExpress.XtraGrid.Columns.GridColumn colText3;
    private DevExpress.XtraGrid.Columns.GridColumn colText4;
    private DevExpress.XtraGrid.Columns.GridColumn colText5;
    private DevExpress.XtraGrid.Columns.GridColumn colLongText1;
    private DevExpress.XtraGrid.Columns.GridColumn colLongText2;
    private DevExpress.XtraGrid.Columns.GridColumn colLongText3;
    private DevExpress.XtraGrid.Columns.GridColumn colLongText4;
    private DevExpress.XtraGrid.Columns.GridColumn colLongText5;
    private DevExpress.XtraGrid.Columns.GridColumn colNo1;
    private DevExpress.XtraGrid.Columns.GridColumn colNo2;
    private DevExpress.XtraGrid.Columns.GridColumn colNo3;
    private DevExpress.XtraGrid.Columns.GridColumn colNo4;
    private DevExpress.XtraGrid.Columns.GridColumn colNo5;
    private DevExpress.XtraGrid.Columns.GridColumn colDateTime1;
    private DevExpress.XtraGrid.Columns.GridColumn colDateTime2;
    private DevExpress.XtraGrid.Columns.GridColumn colDateTime3;
    private DevExpress.XtraGrid.Columns.GridColumn colDateTime4;
    private DevExpress.XtraGrid.Columns.GridColumn colDateTime5;
    private DevExpress.XtraGrid.Columns.GridColumn colSystemCode1;
    private DevExpress.XtraGrid.Columns.GridColumn colSystemCode2;
    private DevExpress.XtraGrid.Columns.GridColumn colSystemCode3;
    private DevExpress.XtraGrid.Columns.GridColumn colSystemCode4;
    private DevExpress.XtraGrid.Columns.GridColumn colSystemCode5;
    private DevExpress.XtraGrid.Columns.GridColumn colSystemText1;
    private DevExpress.XtraGrid.Columns.GridColumn colSystemText2;
    private DevExpress.XtraGrid.Columns.GridColumn colSystemText3;
    private DevExpress.XtraGrid.Columns.GridColumn colSystemText4;
    private DevExpress.XtraGrid.Columns.GridColumn colSystemText5;
    private DevExpress.XtraGrid.Columns.GridColumn colFlag1;
    private DevExpress.XtraGrid.Columns.GridColumn colFlag2;
    private DevExpress.XtraGrid.Columns.GridColumn colFlag3;
    private DevExpress.XtraGrid.Columns.GridColumn colFlag4;
    private DevExpress.XtraGrid.Columns.GridColumn colFlag5;
    private DevExpress.XtraGrid.Columns.GridColumn colClassifiedCode1;
    private DevExpress.XtraGrid.Columns.GridColumn colClassifiedCode2;
    private DevExpress.XtraGrid.Columns.GridColumn colClassifiedCode3;
    private DevExpress.XtraGrid.Columns.GridColumn colClassifiedCode4;
    private DevExpress.XtraGrid.Columns.GridColumn colClassifiedCode5;
    private DevExpress.XtraGrid.Columns.GridColumn colOtherSystem1;
    private DevExpress.XtraGrid.Columns.GridColumn colOtherSystem2;
    private DevExpress.XtraGrid.Columns.GridColumn colOtherSystem3;
    private DevExpress.XtraGrid.Columns.GridColumn colOtherSystem4;
    private DevExpress.XtraGrid.Columns.GridColumn colOtherSystem5;
    private DevExpress.XtraGrid.Columns.GridColumn colRemark;
    private LayoutControlGroup layoutControlGroup2;
    private LayoutControlItem layoutControlItem5;
    #endregion

    #region コンストラクタ

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public UniversalDataControl()
    {
      // Builds the header panel, the grid with its fixed columns and both binding sources; rows
      // arrive through OpenControl and InitLoadControl.
      InitializeComponent();
    }

    #endregion

    #region プロパティ

    /// <summary>
    /// 画面表示権限チェック
    /// </summary>
    /// <returns>チェックするかどうか</returns>
    public override bool CheckPermission
    {
      get
      {
        // Returning false reports that this screen needs no display-permission check.
        return false;
      }
    }

    #endregion

    #region プロパティ

    /// <summary>
    /// ローカルルール情報を取得します。
    /// </summary>
    /// <returns>ローカルルールを返します。</returns>
    public override IMBCLocalBusinessRule GetLocalRule()
    {
      // The rule is created by name, and InitLoadControl casts it to UniversalLocalRule, so any
      // other type would throw there and be reported through ErrorMessageBox.
      return (IMBCLocalBusinessRule)SELRIVANCommon.CreateInstance("UniversalLocalRule");
    }

    /// <summary>
    /// 子画面を表示します。
    /// </summary>
    /// <param name="formParams">子画面を表示するパラメータ</param>
    /// <returns>OKならTrue</returns>
    public override bool OpenControl(SELRIVANFormControlParams formParams)
    {
      // The base result is kept unless no header row is found; an exception leaves it as it is and
      // only shows a message.
      bool result = base.OpenControl(formParams);
      try
      {
        // Captured before SetParentRow below applies a stored layout.
        _OriginalGridViewLayout = SELRIVANFormCommon.GetGridLayoutXML(this, gridView);

        Hashtable codes = formParams.Codes;
        if (codes.Contains("DataSet"))
        {
          UniversalLocalDataSet dataSet = (UniversalLocalDataSet)codes["DataSet"];
          this.parentDataSet = dataSet;
          // Without a "DataSet" code the header stays bound to the data set created in
          // InitializeComponent.
          this.parentBindingSource.DataSource = parentDataSet;
        }
        if (codes.Contains("BindingSource"))
        {
          BindingSource bindingSource = (BindingSource)codes["BindingSource"];
          // Only the index is copied, and only after the rebind above; it lands on the same row
          // only when both lists present their rows in the same order.
          this.parentBindingSource.Position = bindingSource.Position;
        }

        SELRIVANFormControlSet parentSet = (SELRIVANFormControlSet)FormControlSets[PARENT_LISTNAME];
        // The header row is read back through the registered "Parent" set rather than from the
        // binding source directly.
        UniversalLocalDataSet.CMN_UniversalRow parentRow = (UniversalLocalDataSet.CMN_UniversalRow)GetCurrentRow(parentSet);

        if (parentRow == null)
        {
          // With no current header row there is nothing to title or format by, so the open is
          // reported as failed.
          result = false;
        }
        else
        {
          // Passing true applies the stored grid layout from SystemText2 before the column
          // settings.
          SetParentRow(parentRow, true);
          this.SetFormTitle(parentRow);
        }
      }
      catch (Exception exp)
      {
        ErrorMessageBox(exp);

      }

      return result;
    }

    #endregion

    #region データ操作

    #region 親データ

    /// <summary>
    /// 親リストの名称
    /// </summary>
    private string PARENT_LISTNAME = "Parent";

    /// <summary>
    /// 画面表示時の処理を実行します。
    /// </summary>
    protected override void InitLoadControl()
    {
      base.InitLoadControl();
      try
      {
        SELRIVANFormControlSet parentSet = (SELRIVANFormControlSet)FormControlSets[PARENT_LISTNAME];

        ISessionCommon sessionCommon = CommonsCommon.GetSessionCommon();

        UniversalLocalRule localRule = (UniversalLocalRule)GetLocalRule();

        // Without a current header row nothing is fetched, and the grid keeps whatever dataSetList
        // already holds.
        UniversalLocalDataSet.CMN_UniversalRow row = (UniversalLocalDataSet.CMN_UniversalRow)GetCurrentRow(parentSet);
        if (row != null)
        {
          IMBCLocalBusinessRule busRule = GetLocalRule();
          // A find connection and transaction from the base serve this single read, and the
          // connection is closed after it.
          IDbConnection localFindDBConnection = this.GetFindDBConnection(busRule);
          IDbTransaction localFindDBTransaction = this.GetFindDBTransaction(busRule, localFindDBConnection); 
          // The session helper derives two codes from the header row; these codes and the row's
          // UniversalCode, or null when that column is null, select the rows to show.
          string systemCode = sessionCommon.GetCD(row);
          string systemCode2 = sessionCommon.GetCD2(row);
          string universalCode = !row.IsUniversalCodeNull() ? row.UniversalCode : null;

          UniversalLocalDataSet.CMN_UniversalDataTable table = localRule.GetDataByUniversalTypeCode(this, localFindDBConnection, localFindDBTransaction, systemCode, systemCode2, universalCode);

          if (table != null)
          {
            // A null result leaves the list untouched; otherwise the list table is refreshed from
            // the fetched rows, with the RowID column name passed as the key.
            SELRIVANCommon.RefreshDataTable(dataSetList.CMN_Universal, table, table.RowIDColumn.ColumnName);
          }
          localFindDBConnection.Close();
        }

      }
      catch (Exception exp)
      {
        ErrorMessageBox(exp);

      }
    }

    /// <summary>
    /// 設定したパラメータから表示状態セットを登録するメソッドです。
    /// </summary>
    /// <param name="formParams">パラメータとして受け渡した表示状態セットを。</param>
    protected override void RegisterFormControlSets(SELRIVANFormControlParams formParams)
    {
      // The base registration runs first; each set is stored under its ListName, so a later set
      // with the same name replaces an earlier one.
      base.RegisterFormControlSets(formParams);

      //++++++++++ 明細(一覧) ++++++++++
      SELRIVANFormControlSet set = new SELRIVANFormControlSet();
      // The list set takes the default name from the parameterless constructor and lists the grid
      // among its read-only controls.
      set.ListBindingSource = this.bindingSourceList;
      set.ListDataSet = this.dataSetList;
      set.ListGrids.Add(gridControl);
      set.ControlReadOnlyObjects.Add(gridControl);
      FormControlSets[set.ListName] = set;
      //+++++++++++++++++++++++++++++++

      //++++++++++ 親 ++++++++++
      SELRIVANFormControlSet parentSet = new SELRIVANFormControlSet(PARENT_LISTNAME);
      // The header set is keyed by PARENT_LISTNAME and lists the layout control holding the header
      // editors as read-only; it holds the parentDataSet reference current at registration.
      parentSet.ListBindingSource = this.parentBindingSource;
      parentSet.ListDataSet = this.parentDataSet;
      parentSet.ControlReadOnlyObjects.Add(this.selrivanLayoutControl1);
      FormControlSets[parentSet.ListName] = parentSet;
      //+++++++++++++++++++++

    }

    /// <summary>
    /// 規定値をセットします。
    /// </summary>
    /// <param name="set">テーブルデータ用セット</param>
    /// <param name="row">規定値をセットする列</param>
    protected override void SetDefaultValue(SELRIVANFormControlSet set, DataRow row)
    {
      //行に初期値セット
      base.SetDefaultValue(set, row);

      try
      {
        //表示されているデータを取得

        SELRIVANFormControlSet parentSet = (SELRIVANFormControlSet)FormControlSets[PARENT_LISTNAME];
        // The header row supplies the type code for every new list row.
        UniversalLocalDataSet.CMN_UniversalRow parentRow = (UniversalLocalDataSet.CMN_UniversalRow)GetCurrentRow(parentSet);


        UniversalLocalDataSet.CMN_UniversalRow masterRow = (UniversalLocalDataSet.CMN_UniversalRow)row;
        UniversalLocalDataSet.CMN_UniversalDataTable table = (UniversalLocalDataSet.CMN_UniversalDataTable)row.Table;


        //機能コード
        if (!parentRow.IsUniversalCodeNull())
        {
          // If the header's UniversalCode is null, UniversalTypeCode keeps the value the base
          // default set.
          masterRow.UniversalTypeCode = parentRow.UniversalCode;
        }

        //表示順デフォルト値
        int orderNo = 10;
        // MAX over OrderNo in the row's own table: with rows at 10, 20 and 30 the result is 30 and
        // the new row gets 40; on an empty table Compute returns DBNull, so the default of 10
        // stays.
        object objMaxOrderNo = table.Compute("MAX(" + table.OrderNoColumn.ColumnName + ")", null);
        if (objMaxOrderNo != null && objMaxOrderNo != DBNull.Value)
        {
          orderNo = Convert.ToInt32(objMaxOrderNo) + 10;
        }

        masterRow.OrderNo = orderNo;
      }
      catch (Exception exp)
      {
        ErrorMessageBox(exp);
      }
    }

    /// <summary>
    /// 画面タイトルフォーマットを多言語メッセージから取得します
    /// </summary>
    /// <returns></returns>
    protected override string GetFormTitleFormat()
    {
      // The title format is taken from the multilingual message constant rather than a literal.
      return CommonsMessage.ITEM_UNIVERSALDATAFORM_TITLFORMAT;
    }

    /// <summary>
    /// Grid layout XML taken in OpenControl before any stored layout is applied.
    /// </summary>
    private string _OriginalGridViewLayout;

    /// <summary>
    /// Applies the header row's stored display settings to the grid; a null row changes nothing,
    /// and any exception is shown rather than thrown.
    /// </summary>
    protected void SetParentRow(UniversalLocalDataSet.CMN_UniversalRow parentRow, bool applyFormat)
    {
      try
      {
        UniversalSystemDataSet set = new UniversalSystemDataSet();

        if (parentRow != null)
        {
          // The layout XML is applied first, so the SystemText1 settings below override its column
          // visibility, captions and formats.
          if (applyFormat && !parentRow.IsSystemText2Null())
          {
            SELRIVAN.Commons.BraveLix.Commons.SELRIVANFormCommon.SetGridLayoutXML(this, gridView, parentRow.SystemText2);
          }
          if (!parentRow.IsSystemText1Null())
          {
            // SystemText1 holds XML that is loaded into a UniversalSystemDataSet; its SystemTable
            // rows are looked up by Code, matched against each column's FieldName.
            SELRIVANCommon.ReadXMLString(set, parentRow.SystemText1);
            foreach (GridColumn gridColumn in gridView.Columns)
            {
              // Each column starts hidden and keeps its current caption and format. For example,
              // Text1 with a SystemTable row whose Name is set and CanSetting is true becomes
              // visible under that name, while Text2 with no row stays hidden. Null fields in a
              // found row keep the starting values.
              bool visible = false;
              string caption = gridColumn.Caption;
              string displayFormat = gridColumn.DisplayFormat.FormatString;
              if (!String.IsNullOrEmpty(gridColumn.FieldName))
              {
                UniversalSystemDataSet.SystemTableRow item = set.SystemTable.FindByCode(gridColumn.FieldName);
                if (item != null)
                {
                  if (!item.IsNameNull())
                  {
                    caption = item.Name;
                  }
                  if (!item.IsCanSettingNull())
                  {
                    visible = item.CanSetting;
                  }
                  if (!item.IsDisplayFormatNull())
                  {
                    displayFormat = item.DisplayFormat;
                  }
                }
              }
              gridColumn.Visible = visible;
              gridColumn.Caption = caption;

              // Any non-empty format, including one already on the column, switches the column to
              // a custom format string.
              if (!String.IsNullOrEmpty(displayFormat))
              {
                gridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
                gridColumn.DisplayFormat.FormatString = displayFormat;
              }
            }
          }
          //自動行幅調整
          if (!parentRow.IsFlag2Null() && parentRow.Flag2)
          {
            // This only turns auto width on; a false or null Flag2 leaves whatever setting the
            // layout gave, which InitializeComponent starts as false.
            gridView.OptionsView.ColumnAutoWidth = true;
          }
        }
      }
      catch (Exception exp)
      {
        ErrorMessageBox(exp);
      }
    }

    /// <summary>
    /// 画面クローズ時の処理を実行します。
    /// </summary>
    /// <param name="sender">イベント発生元オブジェクト</param>
    /// <param name="e">イベント引数</param>
    protected override void OnFormClosed(object sender, FormClosedEventArgs e)
    {
      try
      {
        SELRIVANFormControlSet parentSet = (SELRIVANFormControlSet)FormControlSets[PARENT_LISTNAME];
        UniversalLocalDataSet.CMN_UniversalRow row = (UniversalLocalDataSet.CMN_UniversalRow)GetCurrentRow(parentSet);
        if (row != null)
        {
          // Stores the current grid layout in the header's SystemText2, where the next
          // SetParentRow with applyFormat true restores it, then hands the parent set to
          // UpdateMethod with the change.
          string systemText2 = SELRIVANFormCommon.GetGridLayoutXML(this, gridView);
          row.SystemText2 = systemText2;
          UpdateMethod(parentSet);
        }
      }
      catch (Exception exp)
      {
        ErrorMessageBox(exp);
      }

      // Runs outside the try, so the base close handling happens even when saving the layout
      // fails.
      base.OnFormClosed(sender, e);
    }

    #endregion

    #region 破棄

    /// <summary>
    /// リソースをクリーンアップした後に、必要に応じて、
    /// マネージ リソースを解放します。
    /// </summary>
    /// <param name="disposing">
    /// マネージ リソースが破棄される場合 trueを指定し、
    /// 破棄されない場合にはfalseを指定します。
    /// </param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region コンポーネント デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。
    /// このメソッドの内容をコード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
            this.parentBindingSource = new System.Windows.Forms.BindingSource();
            this.parentDataSet = new SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalDataSet();
            this.selrivanDockManager1 = new SELRIVAN.Commons.BrilaNor.Windows.Bar.SELRIVANDockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.selrivanLayoutControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl();
            this.selrivanMemoEdit1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit();
            this.selrivanTextEdit4 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit3 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit2 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.selrivanTextEdit1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl = new SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridControl();
            this.bindingSourceList = new System.Windows.Forms.BindingSource();
            this.dataSetList = new SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal.UniversalLocalDataSet();
            this.gridView = new SELRIVAN.Commons.BrilaNor.Windows.Grid.SELRIVANGridView();
            this.colUniversalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colText1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colText2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colText3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colText4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colText5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLongText1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLongText2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLongText3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLongText4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLongText5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNo3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNo4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNo5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateTime1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateTime2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateTime3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateTime4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateTime5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemCode4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemCode5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemText1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemText2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemText3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemText4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSystemText5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlag1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlag2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlag3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlag4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFlag5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassifiedCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassifiedCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassifiedCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassifiedCode4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClassifiedCode5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherSystem1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherSystem2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherSystem3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherSystem4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherSystem5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.selrivanPanelControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANPanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.parentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanDockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).BeginInit();
            this.selrivanLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanMemoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanPanelControl1)).BeginInit();
            this.selrivanPanelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // parentBindingSource
            // 
            this.parentBindingSource.DataMember = "CMN_Universal";
            this.parentBindingSource.DataSource = this.parentDataSet;
            // 
            // parentDataSet
            // 
            this.parentDataSet.DataSetName = "UniversalLocalDataSet";
            this.parentDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // selrivanDockManager1
            // 
            this.selrivanDockManager1.Form = this;
            this.selrivanDockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.selrivanDockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("25dff346-b42b-4bb3-9864-1e2450d65cde");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 185);
            this.dockPanel1.Size = new System.Drawing.Size(1000, 185);
            this.dockPanel1.Text = "汎用マスタ種別";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.selrivanLayoutControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(992, 158);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // selrivanLayoutControl1
            // 
            this.selrivanLayoutControl1.Controls.Add(this.selrivanMemoEdit1);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit4);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit3);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit2);
            this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit1);
            this.selrivanLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selrivanLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.selrivanLayoutControl1.Name = "selrivanLayoutControl1";
            this.selrivanLayoutControl1.Root = this.layoutControlGroup1;
            this.selrivanLayoutControl1.Size = new System.Drawing.Size(992, 158);
            this.selrivanLayoutControl1.TabIndex = 0;
            this.selrivanLayoutControl1.Text = "selrivanLayoutControl1";
            // 
            // selrivanMemoEdit1
            // 
            this.selrivanMemoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.parentBindingSource, "Description", true));
            this.selrivanMemoEdit1.Location = new System.Drawing.Point(456, 26);
            this.selrivanMemoEdit1.Name = "selrivanMemoEdit1";
            this.selrivanMemoEdit1.Properties.MaxLength = 536870911;
            this.selrivanMemoEdit1.Size = new System.Drawing.Size(531, 127);
            this.selrivanMemoEdit1.StyleController = this.selrivanLayoutControl1;
            this.selrivanMemoEdit1.TabIndex = 8;
            // 
            // selrivanTextEdit4
            // 
            this.selrivanTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.parentBindingSource, "SystemCode1", true));
            this.selrivanTextEdit4.Location = new System.Drawing.Point(71, 77);
            this.selrivanTextEdit4.Name = "selrivanTextEdit4";
            this.selrivanTextEdit4.Properties.MaxLength = 50;
            this.selrivanTextEdit4.Size = new System.Drawing.Size(378, 21);
            this.selrivanTextEdit4.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit4.TabIndex = 7;
            // 
            // selrivanTextEdit3
            // 
            this.selrivanTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.parentBindingSource, "DisplayValue", true));
            this.selrivanTextEdit3.Location = new System.Drawing.Point(71, 52);
            this.selrivanTextEdit3.Name = "selrivanTextEdit3";
            this.selrivanTextEdit3.Properties.MaxLength = 255;
            this.selrivanTextEdit3.Size = new System.Drawing.Size(378, 21);
            this.selrivanTextEdit3.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit3.TabIndex = 6;
            // 
            // selrivanTextEdit2
            // 
            this.selrivanTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.parentBindingSource, "Name", true));
            this.selrivanTextEdit2.Location = new System.Drawing.Point(71, 27);
            this.selrivanTextEdit2.Name = "selrivanTextEdit2";
            this.selrivanTextEdit2.Properties.MaxLength = 50;
            this.selrivanTextEdit2.Size = new System.Drawing.Size(378, 21);
            this.selrivanTextEdit2.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit2.TabIndex = 5;
            // 
            // selrivanTextEdit1
            // 
            this.selrivanTextEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.parentBindingSource, "UniversalCode", true));
            this.selrivanTextEdit1.Location = new System.Drawing.Point(71, 2);
            this.selrivanTextEdit1.Name = "selrivanTextEdit1";
            this.selrivanTextEdit1.Properties.MaxLength = 50;
            this.selrivanTextEdit1.Size = new System.Drawing.Size(378, 21);
            this.selrivanTextEdit1.StyleController = this.selrivanLayoutControl1;
            this.selrivanTextEdit1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(992, 158);
            this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.selrivanTextEdit1;
            this.layoutControlItem1.CustomizationFormText = "種別コード";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(451, 25);
            this.layoutControlItem1.Text = "種別コード";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.selrivanTextEdit2;
            this.layoutControlItem2.CustomizationFormText = "システム名";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(451, 25);
            this.layoutControlItem2.Text = "システム名";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.selrivanTextEdit3;
            this.layoutControlItem3.CustomizationFormText = "表示名";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(451, 25);
            this.layoutControlItem3.Text = "表示名";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.selrivanTextEdit4;
            this.layoutControlItem4.CustomizationFormText = "システムコード";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 75);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(451, 83);
            this.layoutControlItem4.Text = "システムコード";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "説明";
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup2.Location = new System.Drawing.Point(451, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(541, 158);
            this.layoutControlGroup2.Text = "説明";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.selrivanMemoEdit1;
            this.layoutControlItem5.CustomizationFormText = "説明";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(535, 131);
            this.layoutControlItem5.Text = "説明";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSourceList;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(996, 411);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSourceList
            // 
            this.bindingSourceList.DataMember = "CMN_Universal";
            this.bindingSourceList.DataSource = this.dataSetList;
            // 
            // dataSetList
            // 
            this.dataSetList.DataSetName = "UniversalLocalDataSet";
            this.dataSetList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUniversalCode,
            this.colName,
            this.colDisplayValue,
            this.colDescription,
            this.colOrderNo,
            this.colText1,
            this.colText2,
            this.colText3,
            this.colText4,
            this.colText5,
            this.colLongText1,
            this.colLongText2,
            this.colLongText3,
            this.colLongText4,
            this.colLongText5,
            this.colNo1,
            this.colNo2,
            this.colNo3,
            this.colNo4,
            this.colNo5,
            this.colDateTime1,
            this.colDateTime2,
            this.colDateTime3,
            this.colDateTime4,
            this.colDateTime5,
            this.colSystemCode1,
            this.colSystemCode2,
            this.colSystemCode3,
            this.colSystemCode4,
            this.colSystemCode5,
            this.colSystemText1,
            this.colSystemText2,
            this.colSystemText3,
            this.colSystemText4,
            this.colSystemText5,
            this.colFlag1,
            this.colFlag2,
            this.colFlag3,
            this.colFlag4,
            this.colFlag5,
            this.colClassifiedCode1,
            this.colClassifiedCode2,
            this.colClassifiedCode3,
            this.colClassifiedCode4,
            this.colClassifiedCode5,
            this.colOtherSystem1,
            this.colOtherSystem2,
            this.colOtherSystem3,
            this.colOtherSystem4,
            this.colOtherSystem5,
            this.colRemark});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // colUniversalCode
            // 
            this.colUniversalCode.Caption = "コード";
            this.colUniversalCode.FieldName = "UniversalCode";
            this.colUniversalCode.Name = "colUniversalCode";
            this.colUniversalCode.Visible = true;
            this.colUniversalCode.VisibleIndex = 0;
            this.colUniversalCode.Width = 100;
            // 
            // colName
            // 
            this.colName.Caption = "システム名";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 200;
            // 
            // colDisplayValue
            // 
            this.colDisplayValue.Caption = "表示名";
            this.colDisplayValue.FieldName = "DisplayValue";
            this.colDisplayValue.Name = "colDisplayValue";
            this.colDisplayValue.Visible = true;
            this.colDisplayValue.VisibleIndex = 2;
            this.colDisplayValue.Width = 200;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "説明";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 3;
            this.colDescription.Width = 400;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "表示順";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 4;
            this.colOrderNo.Width = 50;
            // 
            // colText1
            // 
            this.colText1.Caption = "テキスト1";
            this.colText1.FieldName = "Text1";
            this.colText1.Name = "colText1";
            this.colText1.Visible = true;
            this.colText1.VisibleIndex = 5;
            this.colText1.Width = 100;
            // 
            // colText2
            // 
            this.colText2.Caption = "テキスト2";
            this.colText2.FieldName = "Text2";
            this.colText2.Name = "colText2";
            this.colText2.Visible = true;
            this.colText2.VisibleIndex = 6;
            this.colText2.Width = 100;
            // 
            // colText3
            // 
            this.colText3.Caption = "テキスト3";
            this.colText3.FieldName = "Text3";
            this.colText3.Name = "colText3";
            this.colText3.Visible = true;
            this.colText3.VisibleIndex = 7;
            this.colText3.Width = 100;
            // 
            // colText4
            // 
            this.colText4.Caption = "テキスト4";
            this.colText4.FieldName = "Text4";
            this.colText4.Name = "colText4";
            this.colText4.Visible = true;
            this.colText4.VisibleIndex = 8;
            this.colText4.Width = 100;
            // 
            // colText5
            // 
            this.colText5.Caption = "テキスト5";
            this.colText5.FieldName = "Text5";
            this.colText5.Name = "colText5";
            this.colText5.Visible = true;
            this.colText5.VisibleIndex = 9;
            this.colText5.Width = 100;
            // 
            // colLongText1
            // 
            this.colLongText1.Caption = "ロングテキスト1";
            this.colLongText1.FieldName = "LongText1";
            this.colLongText1.Name = "colLongText1";
            this.colLongText1.Visible = true;
            this.colLongText1.VisibleIndex = 10;
            this.colLongText1.Width = 400;
            // 
            // colLongText2
            // 
            this.colLongText2.Caption = "ロングテキスト2";
            this.colLongText2.FieldName = "LongText2";
            this.colLongText2.Name = "colLongText2";
            this.colLongText2.Visible = true;
            this.colLongText2.VisibleIndex = 11;
            this.colLongText2.Width = 400;
            // 
            // colLongText3
            // 
            this.colLongText3.Caption = "ロングテキスト3";
            this.colLongText3.FieldName = "LongText3";
            this.colLongText3.Name = "colLongText3";
            this.colLongText3.Visible = true;
            this.colLongText3.VisibleIndex = 12;
            this.colLongText3.Width = 400;
            // 
            // colLongText4
            // 
            this.colLongText4.Caption = "ロングテキスト4";
            this.colLongText4.FieldName = "LongText4";
            this.colLongText4.Name = "colLongText4";
            this.colLongText4.Visible = true;
            this.colLongText4.VisibleIndex = 13;
            this.colLongText4.Width = 400;
            // 
            // colLongText5
            // 
            this.colLongText5.Caption = "ロングテキスト5";
            this.colLongText5.FieldName = "LongText5";
            this.colLongText5.Name = "colLongText5";
            this.colLongText5.Visible = true;
            this.colLongText5.VisibleIndex = 14;
            this.colLongText5.Width = 400;
            // 
            // colNo1
            // 
            this.colNo1.Caption = "番号1";
            this.colNo1.FieldName = "No1";
            this.colNo1.Name = "colNo1";
            this.colNo1.Visible = true;
            this.colNo1.VisibleIndex = 15;
            // 
            // colNo2
            // 
            this.colNo2.Caption = "番号2";
            this.colNo2.FieldName = "No2";
            this.colNo2.Name = "colNo2";
            this.colNo2.Visible = true;
            this.colNo2.VisibleIndex = 16;
            // 
            // colNo3
            // 
            this.colNo3.Caption = "番号3";
            this.colNo3.FieldName = "No3";
            this.colNo3.Name = "colNo3";
            this.colNo3.Visible = true;
            this.colNo3.VisibleIndex = 17;
            // 
            // colNo4
            // 
            this.colNo4.Caption = "番号4";
            this.colNo4.FieldName = "No4";
            this.colNo4.Name = "colNo4";
            this.colNo4.Visible = true;
            this.colNo4.VisibleIndex = 18;
            // 
            // colNo5
            // 
            this.colNo5.Caption = "番号5";
            this.colNo5.FieldName = "No5";
            this.colNo5.Name = "colNo5";
            this.colNo5.Visible = true;
            this.colNo5.VisibleIndex = 19;
            // 
            // colDateTime1
            // 
            this.colDateTime1.Caption = "日付1";
            this.colDateTime1.FieldName = "DateTime1";
            this.colDateTime1.Name = "colDateTime1";
            this.colDateTime1.Visible = true;
            this.colDateTime1.VisibleIndex = 20;
            // 
            // colDateTime2
            // 
            this.colDateTime2.Caption = "日付2";
            this.colDateTime2.FieldName = "DateTime2";
            this.colDateTime2.Name = "colDateTime2";
            this.colDateTime2.Visible = true;
            this.colDateTime2.VisibleIndex = 21;
            // 
            // colDateTime3
            // 
            this.colDateTime3.Caption = "日付3";
            this.colDateTime3.FieldName = "DateTime3";
            this.colDateTime3.Name = "colDateTime3";
            this.colDateTime3.Visible = true;
            this.colDateTime3.VisibleIndex = 22;
            // 
            // colDateTime4
            // 
            this.colDateTime4.Caption = "日付4";
            this.colDateTime4.FieldName = "DateTime4";
            this.colDateTime4.Name = "colDateTime4";
            this.colDateTime4.Visible = true;
            this.colDateTime4.VisibleIndex = 23;
            // 
            // colDateTime5
            // 
            this.colDateTime5.Caption = "日付5";
            this.colDateTime5.FieldName = "DateTime5";
            this.colDateTime5.Name = "colDateTime5";
            this.colDateTime5.Visible = true;
            this.colDateTime5.VisibleIndex = 24;
            // 
            // colSystemCode1
            // 
            this.colSystemCode1.Caption = "システムコード1";
            this.colSystemCode1.FieldName = "SystemCode1";
            this.colSystemCode1.Name = "colSystemCode1";
            this.colSystemCode1.Visible = true;
            this.colSystemCode1.VisibleIndex = 25;
            // 
            // colSystemCode2
            // 
            this.colSystemCode2.Caption = "システムコード2";
            this.colSystemCode2.FieldName = "SystemCode2";
            this.colSystemCode2.Name = "colSystemCode2";
            this.colSystemCode2.Visible = true;
            this.colSystemCode2.VisibleIndex = 26;
            // 
            // colSystemCode3
            // 
            this.colSystemCode3.Caption = "システムコード3";
            this.colSystemCode3.FieldName = "SystemCode3";
            this.colSystemCode3.Name = "colSystemCode3";
            this.colSystemCode3.Visible = true;
            this.colSystemCode3.VisibleIndex = 27;
            // 
            // colSystemCode4
            // 
            this.colSystemCode4.Caption = "システムコード4";
            this.colSystemCode4.FieldName = "SystemCode4";
            this.colSystemCode4.Name = "colSystemCode4";
            this.colSystemCode4.Visible = true;
            this.colSystemCode4.VisibleIndex = 28;
            // 
            // colSystemCode5
            // 
            this.colSystemCode5.Caption = "システムコード5";
            this.colSystemCode5.FieldName = "SystemCode5";
            this.colSystemCode5.Name = "colSystemCode5";
            this.colSystemCode5.Visible = true;
            this.colSystemCode5.VisibleIndex = 29;
            // 
            // colSystemText1
            // 
            this.colSystemText1.Caption = "システムテキスト1";
            this.colSystemText1.FieldName = "SystemText1";
            this.colSystemText1.Name = "colSystemText1";
            this.colSystemText1.Visible = true;
            this.colSystemText1.VisibleIndex = 30;
            // 
            // colSystemText2
            // 
            this.colSystemText2.Caption = "システムテキスト2";
            this.colSystemText2.FieldName = "SystemText2";
            this.colSystemText2.Name = "colSystemText2";
            this.colSystemText2.Visible = true;
            this.colSystemText2.VisibleIndex = 31;
            // 
            // colSystemText3
            // 
            this.colSystemText3.Caption = "システムテキスト3";
            this.colSystemText3.FieldName = "SystemText3";
            this.colSystemText3.Name = "colSystemText3";
            this.colSystemText3.Visible = true;
            this.colSystemText3.VisibleIndex = 32;
            // 
            // colSystemText4
            // 
            this.colSystemText4.Caption = "システムテキスト4";
            this.colSystemText4.FieldName = "SystemText4";
            this.colSystemText4.Name = "colSystemText4";
            this.colSystemText4.Visible = true;
            this.colSystemText4.VisibleIndex = 33;
            // 
            // colSystemText5
            // 
            this.colSystemText5.Caption = "システムテキスト5";
            this.colSystemText5.FieldName = "SystemText5";
            this.colSystemText5.Name = "colSystemText5";
            this.colSystemText5.Visible = true;
            this.colSystemText5.VisibleIndex = 34;
            // 
            // colFlag1
            // 
            this.colFlag1.Caption = "フラグ1";
            this.colFlag1.FieldName = "Flag1";
            this.colFlag1.Name = "colFlag1";
            this.colFlag1.Visible = true;
            this.colFlag1.VisibleIndex = 35;
            this.colFlag1.Width = 50;
            // 
            // colFlag2
            // 
            this.colFlag2.Caption = "フラグ2";
            this.colFlag2.FieldName = "Flag2";
            this.colFlag2.Name = "colFlag2";
            this.colFlag2.Visible = true;
            this.colFlag2.VisibleIndex = 36;
            this.colFlag2.Width = 50;
            // 
            // colFlag3
            // 
            this.colFlag3.Caption = "フラグ3";
            this.colFlag3.FieldName = "Flag3";
            this.colFlag3.Name = "colFlag3";
            this.colFlag3.Visible = true;
            this.colFlag3.VisibleIndex = 37;
            this.colFlag3.Width = 50;
            // 
            // colFlag4
            // 
            this.colFlag4.Caption = "フラグ4";
            this.colFlag4.FieldName = "Flag4";
            this.colFlag4.Name = "colFlag4";
            this.colFlag4.Visible = true;
            this.colFlag4.VisibleIndex = 38;
            this.colFlag4.Width = 50;
            // 
            // colFlag5
            // 
            this.colFlag5.Caption = "フラグ5";
            this.colFlag5.FieldName = "Flag5";
            this.colFlag5.Name = "colFlag5";
            this.colFlag5.Visible = true;
            this.colFlag5.VisibleIndex = 39;
            this.colFlag5.Width = 50;
            // 
            // colClassifiedCode1
            // 
            this.colClassifiedCode1.Caption = "分類コード1";
            this.colClassifiedCode1.FieldName = "ClassifiedCode1";
            this.colClassifiedCode1.Name = "colClassifiedCode1";
            this.colClassifiedCode1.Visible = true;
            this.colClassifiedCode1.VisibleIndex = 40;
            // 
            // colClassifiedCode2
            // 
            this.colClassifiedCode2.Caption = "分類コード2";
            this.colClassifiedCode2.FieldName = "ClassifiedCode2";
            this.colClassifiedCode2.Name = "colClassifiedCode2";
            this.colClassifiedCode2.Visible = true;
            this.colClassifiedCode2.VisibleIndex = 41;
            // 
            // colClassifiedCode3
            // 
            this.colClassifiedCode3.Caption = "分類コード3";
            this.colClassifiedCode3.FieldName = "ClassifiedCode3";
            this.colClassifiedCode3.Name = "colClassifiedCode3";
            this.colClassifiedCode3.Visible = true;
            this.colClassifiedCode3.VisibleIndex = 42;
            // 
            // colClassifiedCode4
            // 
            this.colClassifiedCode4.Caption = "分類コード4";
            this.colClassifiedCode4.FieldName = "ClassifiedCode4";
            this.colClassifiedCode4.Name = "colClassifiedCode4";
            this.colClassifiedCode4.Visible = true;
            this.colClassifiedCode4.VisibleIndex = 43;
            // 
            // colClassifiedCode5
            // 
            this.colClassifiedCode5.Caption = "分類コード5";
            this.colClassifiedCode5.FieldName = "ClassifiedCode5";
            this.colClassifiedCode5.Name = "colClassifiedCode5";
            this.colClassifiedCode5.Visible = true;
            this.colClassifiedCode5.VisibleIndex = 44;
            // 
            // colOtherSystem1
            // 
            this.colOtherSystem1.Caption = "他システム1";
            this.colOtherSystem1.FieldName = "OtherSystem1";
            this.colOtherSystem1.Name = "colOtherSystem1";
            this.colOtherSystem1.Visible = true;
            this.colOtherSystem1.VisibleIndex = 45;
            // 
            // colOtherSystem2
            // 
            this.colOtherSystem2.Caption = "他システム2";
            this.colOtherSystem2.FieldName = "OtherSystem2";
            this.colOtherSystem2.Name = "colOtherSystem2";
            this.colOtherSystem2.Visible = true;
            this.colOtherSystem2.VisibleIndex = 46;
            // 
            // colOtherSystem3
            // 
            this.colOtherSystem3.Caption = "他システム3";
            this.colOtherSystem3.FieldName = "OtherSystem3";
            this.colOtherSystem3.Name = "colOtherSystem3";
            this.colOtherSystem3.Visible = true;
            this.colOtherSystem3.VisibleIndex = 47;
            // 
            // colOtherSystem4
            // 
            this.colOtherSystem4.Caption = "他システム4";
            this.colOtherSystem4.FieldName = "OtherSystem4";
            this.colOtherSystem4.Name = "colOtherSystem4";
            this.colOtherSystem4.Visible = true;
            this.colOtherSystem4.VisibleIndex = 48;
            // 
            // colOtherSystem5
            // 
            this.colOtherSystem5.Caption = "他システム5";
            this.colOtherSystem5.FieldName = "OtherSystem5";
            this.colOtherSystem5.Name = "colOtherSystem5";
            this.colOtherSystem5.Visible = true;
            this.colOtherSystem5.VisibleIndex = 49;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "備考";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 50;
            this.colRemark.Width = 400;
            // 
            // selrivanPanelControl1
            // 
            this.selrivanPanelControl1.Controls.Add(this.gridControl);
            this.selrivanPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selrivanPanelControl1.Location = new System.Drawing.Point(0, 185);
            this.selrivanPanelControl1.Name = "selrivanPanelControl1";
            this.selrivanPanelControl1.Size = new System.Drawing.Size(1000, 415);
            this.selrivanPanelControl1.TabIndex = 3;
            // 
            // UniversalDataControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.selrivanPanelControl1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "UniversalDataControl";
            this.Size = new System.Drawing.Size(1000, 600);
            ((System.ComponentModel.ISupportInitialize)(this.parentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parentDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanDockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).EndInit();
            this.selrivanLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.selrivanMemoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selrivanPanelControl1)).EndInit();
            this.selrivanPanelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

    }

    #endregion

    #endregion

    #endregion
  }
}
