/*
 * Edits one row of the CMN_Universal table through designer-built editors, each bound to a column
 * via bindingSourceList, which reads from dataSetList. When the control is opened, it can take
 * over a caller's dataset and record position. It then registers that binding source and dataset,
 * with the layout as the object to make read-only, as a form control set for the base class. New
 * rows get a fixed type code, and the code editor is kept read-only. A button opens a separate
 * form to edit the system-data text and copies the result back into the bound memo.
 */
namespace SELRIVAN.Applications.MBCERP.Commons.ObleNex.Controls.CMN.Universal
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Windows.Forms;

	using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal;
	using SELRIVAN.Applications.MBCERP.Commons.ObleNex.Forms.CMN.Universal;
	using SELRIVAN.Commons.ElreVel.Commons;
	using SELRIVAN.Commons.ElreVel.Interfaces;
	using SELRIVAN.Commons.BraveLix.Commons;

	/// <summary>
	/// システムデータ
	/// </summary>
	public class UniversalTypeDataControl : SELRIVAN.Commons.BraveLix.Bases.Controls.MBCDBControlBase
	{
		/// <summary>
		/// 初期能力を行うクラスのインスタンスを初期化します。
		/// </summary>
		public UniversalTypeDataControl()
			: base()
		{
			this.InitializeComponent();
		}

		#region アクセス権

		/// <summary>
		/// アクセス権のチェックを行うかどうかを取得します。
		/// </summary>
		/// <remarks>ビジネスロジックでアクセス権のチェックを行う場合にはオーバライドしfalseを返すようにします。</remarks>
		public override bool CheckPermission
		{
			get
			{
				// Returning false tells the base class not to check access rights for this
				// control.
				return false;
			}
		}

		#endregion

		#region ビジネスロジック

		/// <summary>
		/// ビジネスロジックのインスタンスを取得する。
		/// </summary>
		/// <returns>ビジネスロジックのインスタンス</returns>
		public override IMBCLocalBusinessRule GetLocalRule()
		{
			// The rule is created by name; a non-null result that does not implement
			// IMBCLocalBusinessRule makes the cast throw.
			return (IMBCLocalBusinessRule)SELRIVANCommon.CreateInstance("UniversalLocalRule");
		}

		#endregion

		#region 画面制御オーバライド

		/// <summary>
		/// コントロールをオープンします。
		/// </summary>
		/// <param name="formParams">コントロールに引き渡すためのパラメータ</param>
		/// <returns>true:正常にオープンしました。</returns>
		/// <remarks>オープン処理に成功すればOnControlOpenedのイベントが発生します。</remarks>
		public override bool OpenControl(SELRIVANFormControlParams formParams)
		{
			bool result = false;

			try
			{
				Hashtable options = formParams.Codes;

				// In Create mode the caller's dataset and position are ignored, so the control
				// keeps its own designer dataset.
				if (formParams.FormMode != SELRIVANCommon.FormModeEnum.Create)
				{
					if (options.Contains("DataSet"))
					{
						UniversalLocalDataSet dataSet
							= (UniversalLocalDataSet)options["DataSet"];

						// Re-pointing the binding source at the caller's dataset rebinds every
						// editor to those rows; the designer's DataMember "CMN_Universal" still
						// selects the table.
						this.dataSetList = dataSet;
						this.bindingSourceList.DataSource = this.dataSetList;
					}

					if (options.Contains("BindingSource"))
					{
						BindingSource bindingSource
							= (BindingSource)options["BindingSource"];

						// Copies the caller's current position so the same record is shown;
						// without a DataSet key this moves within the control's own dataset.
						this.bindingSourceList.Position
							= bindingSource.Position;
					}
				}

				// If any earlier step throws, result stays false and the error is shown rather
				// than rethrown.
				result = base.OpenControl(formParams);
			}
			catch (Exception ex)
			{
				this.ErrorMessageBox(ex);
			}

			return result;
		}

		/// <summary>
		/// フォームコントロールセットを登録します。
		/// </summary>
		/// <param name="formParams">フォームを初期化するためのパラメータ</param>
		protected override void RegisterFormControlSets(SELRIVANFormControlParams formParams)
		{
			base.RegisterFormControlSets(formParams);

			SELRIVANFormControlSet set = new SELRIVANFormControlSet();

			set.ListBindingSource = this.bindingSourceList;
			set.ListDataSet = this.dataSetList;
			// Listing the layout control lets the base switch all editors inside it to read-only
			// together.
			set.ControlReadOnlyObjects.Add(this.selrivanLayoutControl1);

			// Stored under the set's ListName, so registering again replaces the earlier set
			// instead of adding a second.
			this.FormControlSets[set.ListName] = set;
		}

		/// <summary>
		/// フォーム上のコントロールをデフォルト値で初期化します。
		/// </summary>
		/// <param name="set">フォームコントロールセット</param>
		/// <param name="row">行クラス</param>
		protected override void SetDefaultValue(SELRIVANFormControlSet set, System.Data.DataRow row)
		{
			// The base defaults are applied first, so the type code below overrides any value they
			// put there; a row of another type fails the cast and is reported.
			base.SetDefaultValue(set, row);

			try
			{
				UniversalLocalDataSet.CMN_UniversalRow universal
					= (UniversalLocalDataSet.CMN_UniversalRow)row;

				universal.UniversalTypeCode = "00000000";
			}
			catch (Exception ex)
			{
				this.ErrorMessageBox(ex);
			}
		}

		#endregion

		#region コントロール制御

		/// <summary>
        ///  コントロールを読み取り専用に変更する
		/// </summary>
		/// <param name="readOnly">読み取り専用の場合にはtrue</param>
		protected override void SetReadOnlyMainControls(bool readOnly)
		{
			base.SetReadOnlyMainControls(readOnly);

			try
			{
				// Passes true whatever readOnly is, so the code field stays read-only even when
				// the other editors become editable.
				this.SetReadOnlyToMainObject(this.dataCode, true);
			}
			catch (Exception ex)
			{
				this.ErrorMessageBox(ex);
			}
		}
		#endregion

		#region イベント制御

		#region システムデータ - ボタンクリック

		/// <summary>
		/// システムデータ - ボタンクリックイベント処理
		/// </summary>
		/// <param name="sender">イベントの発生したオブジェクト</param>
		/// <param name="e">イベント引数</param>
		private void buttonEditSystemData_Click(object sender, EventArgs e)
		{
			try
			{
				UniversalSystemEditForm systemEdit
					= (UniversalSystemEditForm)SELRIVANCommon.CreateInstance("UniversalSystemEditForm");

				// Nothing happens if the edit form could not be created.
				if (systemEdit != null)
				{
					Hashtable codes = new Hashtable();
					// The memo's current text is handed over under the "SystemData" key, and the
					// form is opened in View mode.
					codes["SystemData"] = this.dataSystemData.EditValue;

					SELRIVANFormControlParams formParams = new SELRIVANFormControlParams(SELRIVANCommon.FormModeEnum.View, codes);

					if (systemEdit.OpenForm(formParams))
					{
						if (systemEdit.ShowDialog() == DialogResult.OK)
						{
							// Only an OK result changes the memo; because it is bound to
							// SystemText1, the new text reaches the current row through that
							// binding.
							this.dataSystemData.EditValue = systemEdit.MainControl.SystemData;
						}
					}
				}
			}
			catch (Exception ex)
			{
				this.ErrorMessageBox(ex);
			}
		}

		#endregion

		#endregion

		#region コンポーネント デザイナで生成されたコード

		private System.ComponentModel.IContainer components;
		private SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl selrivanLayoutControl1;
		private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit dataSystemData;
		private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit selrivanMemoEdit1;
		private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit4;
		private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit3;
		private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit selrivanTextEdit2;
		/// <summary>
		/// Bound to UniversalCode; SetReadOnlyMainControls keeps it locked.
		/// </summary>
		private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit dataCode;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private DevExpress.Utils.ImageCollection imageCollection1;
		/// <summary>
		/// Connects every editor to the CMN_Universal table; OpenControl may replace its data
		/// source.
		/// </summary>
		private System.Windows.Forms.BindingSource bindingSourceList;
		private UniversalLocalDataSet dataSetList;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton buttonEditSystemData;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit dataFlag2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit dataFlag1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true</param>
		protected override void Dispose(bool disposing)
		{
			// components owns bindingSourceList and imageCollection1, so disposing it releases
			// them too.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UniversalTypeDataControl));
			this.selrivanLayoutControl1 = new SELRIVAN.Commons.BrilaNor.Windows.Layout.SELRIVANLayoutControl();
			this.dataFlag1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit();
			this.bindingSourceList = new System.Windows.Forms.BindingSource(this.components);
			this.dataSetList = new UniversalLocalDataSet();
			this.dataFlag2 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANCheckEdit();
			this.buttonEditSystemData = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANButton();
			this.dataSystemData = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit();
			this.selrivanTextEdit4 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
			this.selrivanTextEdit3 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
			this.selrivanTextEdit2 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
			this.dataCode = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANTextEdit();
			this.selrivanMemoEdit1 = new SELRIVAN.Commons.BrilaNor.Windows.Input.SELRIVANMemoEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
			this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
			((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).BeginInit();
			this.selrivanLayoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataFlag1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataFlag2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSystemData.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selrivanMemoEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
			this.SuspendLayout();
			// 
			// selrivanLayoutControl1
			// 
			this.selrivanLayoutControl1.Controls.Add(this.dataFlag1);
			this.selrivanLayoutControl1.Controls.Add(this.dataFlag2);
			this.selrivanLayoutControl1.Controls.Add(this.buttonEditSystemData);
			this.selrivanLayoutControl1.Controls.Add(this.dataSystemData);
			this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit4);
			this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit3);
			this.selrivanLayoutControl1.Controls.Add(this.selrivanTextEdit2);
			this.selrivanLayoutControl1.Controls.Add(this.dataCode);
			this.selrivanLayoutControl1.Controls.Add(this.selrivanMemoEdit1);
			this.selrivanLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.selrivanLayoutControl1.Location = new System.Drawing.Point(0, 0);
			this.selrivanLayoutControl1.Name = "selrivanLayoutControl1";
			this.selrivanLayoutControl1.OptionsFocus.MoveFocusDirection = DevExpress.XtraLayout.MoveFocusDirection.DownThenAcross;
			this.selrivanLayoutControl1.Root = this.layoutControlGroup1;
			this.selrivanLayoutControl1.Size = new System.Drawing.Size(600, 400);
			this.selrivanLayoutControl1.TabIndex = 0;
			this.selrivanLayoutControl1.Text = "selrivanLayoutControl1";
			// 
			// dataFlag1
			// 
			this.dataFlag1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "Flag1", true));
			this.dataFlag1.Location = new System.Drawing.Point(302, 2);
			this.dataFlag1.Name = "dataFlag1";
			this.dataFlag1.Properties.Caption = "システムデータ";
			this.dataFlag1.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.dataFlag1.Size = new System.Drawing.Size(296, 19);
			this.dataFlag1.StyleController = this.selrivanLayoutControl1;
			this.dataFlag1.TabIndex = 12;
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
			// dataFlag2
			// 
			this.dataFlag2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "Flag2", true));
			this.dataFlag2.Location = new System.Drawing.Point(302, 25);
			this.dataFlag2.Name = "dataFlag2";
			this.dataFlag2.Properties.Caption = "幅自動調整";
			this.dataFlag2.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.dataFlag2.Size = new System.Drawing.Size(296, 19);
			this.dataFlag2.StyleController = this.selrivanLayoutControl1;
			this.dataFlag2.TabIndex = 11;
			// 
			// buttonEditSystemData
			// 
			this.buttonEditSystemData.Location = new System.Drawing.Point(302, 376);
			this.buttonEditSystemData.Name = "buttonEditSystemData";
			this.buttonEditSystemData.Size = new System.Drawing.Size(296, 22);
			this.buttonEditSystemData.StyleController = this.selrivanLayoutControl1;
			this.buttonEditSystemData.TabIndex = 10;
			this.buttonEditSystemData.Text = "システムデータ設定";
			this.buttonEditSystemData.Click += new System.EventHandler(this.buttonEditSystemData_Click);
			// 
			// dataSystemData
			// 
			this.dataSystemData.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "SystemText1", true));
			this.dataSystemData.Location = new System.Drawing.Point(302, 65);
			this.dataSystemData.Name = "dataSystemData";
			this.dataSystemData.Properties.MaxLength = 536870911;
			this.dataSystemData.Size = new System.Drawing.Size(296, 307);
			this.dataSystemData.StyleController = this.selrivanLayoutControl1;
			this.dataSystemData.TabIndex = 9;
			// 
			// selrivanTextEdit4
			// 
			this.selrivanTextEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "SystemCode1", true));
			this.selrivanTextEdit4.Location = new System.Drawing.Point(72, 77);
			this.selrivanTextEdit4.Name = "selrivanTextEdit4";
			this.selrivanTextEdit4.Properties.MaxLength = 50;
			this.selrivanTextEdit4.Size = new System.Drawing.Size(226, 21);
			this.selrivanTextEdit4.StyleController = this.selrivanLayoutControl1;
			this.selrivanTextEdit4.TabIndex = 7;
			// 
			// selrivanTextEdit3
			// 
			this.selrivanTextEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "DisplayValue", true));
			this.selrivanTextEdit3.Location = new System.Drawing.Point(72, 52);
			this.selrivanTextEdit3.Name = "selrivanTextEdit3";
			this.selrivanTextEdit3.Properties.MaxLength = 255;
			this.selrivanTextEdit3.Size = new System.Drawing.Size(226, 21);
			this.selrivanTextEdit3.StyleController = this.selrivanLayoutControl1;
			this.selrivanTextEdit3.TabIndex = 6;
			// 
			// selrivanTextEdit2
			// 
			this.selrivanTextEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "Name", true));
			this.selrivanTextEdit2.Location = new System.Drawing.Point(72, 27);
			this.selrivanTextEdit2.Name = "selrivanTextEdit2";
			this.selrivanTextEdit2.Properties.MaxLength = 50;
			this.selrivanTextEdit2.Size = new System.Drawing.Size(226, 21);
			this.selrivanTextEdit2.StyleController = this.selrivanLayoutControl1;
			this.selrivanTextEdit2.TabIndex = 5;
			// 
			// dataCode
			// 
			this.dataCode.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "UniversalCode", true));
			this.dataCode.Location = new System.Drawing.Point(72, 2);
			this.dataCode.Name = "dataCode";
			this.dataCode.Properties.MaxLength = 50;
			this.dataCode.Size = new System.Drawing.Size(226, 21);
			this.dataCode.StyleController = this.selrivanLayoutControl1;
			this.dataCode.TabIndex = 4;
			// 
			// selrivanMemoEdit1
			// 
			this.selrivanMemoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSourceList, "Description", true));
			this.selrivanMemoEdit1.Location = new System.Drawing.Point(72, 102);
			this.selrivanMemoEdit1.Name = "selrivanMemoEdit1";
			this.selrivanMemoEdit1.Properties.MaxLength = 536870911;
			this.selrivanMemoEdit1.Size = new System.Drawing.Size(226, 296);
			this.selrivanMemoEdit1.StyleController = this.selrivanLayoutControl1;
			this.selrivanMemoEdit1.TabIndex = 8;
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
				this.layoutControlItem5,
				this.layoutControlItem6,
				this.layoutControlItem7,
				this.layoutControlItem8,
				this.layoutControlItem9});
			this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Size = new System.Drawing.Size(600, 400);
			this.layoutControlGroup1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.dataCode;
			this.layoutControlItem1.CustomizationFormText = "種別コード";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(300, 25);
			this.layoutControlItem1.Text = "種別コード";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(66, 14);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.selrivanTextEdit2;
			this.layoutControlItem2.CustomizationFormText = "システム名";
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 25);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(300, 25);
			this.layoutControlItem2.Text = "システム名";
			this.layoutControlItem2.TextSize = new System.Drawing.Size(66, 14);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.selrivanTextEdit3;
			this.layoutControlItem3.CustomizationFormText = "表示名";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 50);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(300, 25);
			this.layoutControlItem3.Text = "表示名";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(66, 14);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.selrivanTextEdit4;
			this.layoutControlItem4.CustomizationFormText = "システムコード";
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 75);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(300, 25);
			this.layoutControlItem4.Text = "システムコード";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(66, 14);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.selrivanMemoEdit1;
			this.layoutControlItem5.CustomizationFormText = "説明";
			this.layoutControlItem5.Location = new System.Drawing.Point(0, 100);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(300, 300);
			this.layoutControlItem5.Text = "説明";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(66, 14);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.dataSystemData;
			this.layoutControlItem6.CustomizationFormText = "システムデータ";
			this.layoutControlItem6.Location = new System.Drawing.Point(300, 46);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(300, 328);
			this.layoutControlItem6.Text = "システムデータ";
			this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem6.TextSize = new System.Drawing.Size(66, 14);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.buttonEditSystemData;
			this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
			this.layoutControlItem7.Location = new System.Drawing.Point(300, 374);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new System.Drawing.Size(300, 26);
			this.layoutControlItem7.Text = "layoutControlItem7";
			this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem7.TextToControlDistance = 0;
			this.layoutControlItem7.TextVisible = false;
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.dataFlag2;
			this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
			this.layoutControlItem8.Location = new System.Drawing.Point(300, 23);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new System.Drawing.Size(300, 23);
			this.layoutControlItem8.Text = "layoutControlItem8";
			this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem8.TextToControlDistance = 0;
			this.layoutControlItem8.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.dataFlag1;
			this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
			this.layoutControlItem9.Location = new System.Drawing.Point(300, 0);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new System.Drawing.Size(300, 23);
			this.layoutControlItem9.Text = "layoutControlItem9";
			this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem9.TextToControlDistance = 0;
			this.layoutControlItem9.TextVisible = false;
			// 
			// imageCollection1
			// 
			this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
			this.imageCollection1.TransparentColor = System.Drawing.Color.Black;
			this.imageCollection1.Images.SetKeyName(0, "NewDocumentHS.BMP");
			this.imageCollection1.Images.SetKeyName(1, "ClosePreviewHS.bmp");
			this.imageCollection1.Images.SetKeyName(2, "Find.bmp");
			this.imageCollection1.Images.SetKeyName(3, "saveHS.bmp");
			this.imageCollection1.Images.SetKeyName(4, "EditInformationHS.BMP");
			this.imageCollection1.Images.SetKeyName(5, "DeleteFolderHS.bmp");
			this.imageCollection1.Images.SetKeyName(6, "Edit_UndoHS.bmp");
			this.imageCollection1.Images.SetKeyName(7, "RefreshDocViewHS.bmp");
			this.imageCollection1.Images.SetKeyName(8, "book_reportHS.bmp");
			this.imageCollection1.Images.SetKeyName(9, "CopyHS.bmp");
			this.imageCollection1.Images.SetKeyName(10, "CutHS.bmp");
			this.imageCollection1.Images.SetKeyName(11, "PasteHS.bmp");
			this.imageCollection1.Images.SetKeyName(12, "EditTableHS.bmp");
			this.imageCollection1.Images.SetKeyName(13, "Delete_tableHS.bmp");
			this.imageCollection1.Images.SetKeyName(14, "NewMessageHS.bmp");
			this.imageCollection1.Images.SetKeyName(15, "DataContainer_MoveFirstHS.bmp");
			this.imageCollection1.Images.SetKeyName(16, "DataContainer_MovePreviousHS.bmp");
			this.imageCollection1.Images.SetKeyName(17, "DataContainer_MoveNextHS.bmp");
			this.imageCollection1.Images.SetKeyName(18, "DataContainer_MoveLastHS.bmp");
			// 
			// UniversalTypeDataControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.Controls.Add(this.selrivanLayoutControl1);
			this.Name = "UniversalTypeDataControl";
			this.Size = new System.Drawing.Size(600, 400);
			((System.ComponentModel.ISupportInitialize)(this.selrivanLayoutControl1)).EndInit();
			this.selrivanLayoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataFlag1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSetList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataFlag2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSystemData.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit4.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selrivanTextEdit2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selrivanMemoEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
