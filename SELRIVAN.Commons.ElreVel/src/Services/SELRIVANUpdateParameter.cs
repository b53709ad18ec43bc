/*
 * Bundles the inputs of a data update into one serializable object that also inherits
 * SELRIVANSessionInfo. It carries two flags, byte arrays for the data to add, update and delete
 * and for already-updated data, and a count of added items. Every property is a plain get/set over
 * its own field, with no checks.
 */
using System;

using SELRIVAN.Commons.ElreVel.Session;

namespace SELRIVAN.Commons.ElreVel.Services
{
    /// <summary>
	/// データ更新パラメータクラス
	/// </summary>
	[Serializable()]
	public class SELRIVANUpdateParameter : SELRIVANSessionInfo
	{
		#region メンバ変数

		private bool _IsOverride;
		private bool _LogicalDelete;
		/// <summary>
		/// The arrays are stored and returned by reference, so changing an array after assigning
		/// it, or one taken from a getter, changes what this parameter carries.
		/// </summary>
		private byte[] _AddDataSetData;
		private byte[] _UpdateDataSetData;
		private byte[] _DeleteDataSetString;
		private byte[] _AlreadyUpdatedDataData;
		/// <summary>
		/// After the default constructor the flags are false, the arrays null and AddInfoCount
		/// zero, so readers must handle null for any part left unset.
		/// </summary>
		private decimal _AddInfoCount;

		#endregion

		#region プロパティ

		/// <summary>上書きフラグ</summary>
		public bool IsOverride
		{
			get{ return this._IsOverride; }
			set{ this._IsOverride = value; }
		}

		/// <summary>論理削除フラグ</summary>
		public bool LogicalDelete
		{
			get{ return this._LogicalDelete; }
			set{ this._LogicalDelete = value; }
		}

		/// <summary>追加対象データ byte配列</summary>
		public byte[] AddDataSetData
		{
			get{ return this._AddDataSetData; }
			set{ this._AddDataSetData = value; }
		}

		/// <summary>更新対象データ　byte配列</summary>
		public byte[] UpdateDataData
		{
			// UpdateDataData reads and writes _UpdateDataSetData.
			get{ return this._UpdateDataSetData; }
			set{ this._UpdateDataSetData = value; }
		}

		/// <summary>削除対象データ byte配列</summary>
		public byte[] DeleteDataSetData
		{
			// DeleteDataSetData reads and writes _DeleteDataSetString.
			get{ return this._DeleteDataSetString; }
			set{ this._DeleteDataSetString = value; }
		}

		/// <summary>更新済上書き対象データ byte配列</summary>
		public byte[] AlreadyUpdatedDataSetData
		{
			get{ return this._AlreadyUpdatedDataData; }
			set{ this._AlreadyUpdatedDataData = value; }
		}

		/// <summary>追加するデータの個数</summary>
		public decimal AddInfoCount
		{
			get{ return this._AddInfoCount; }
			set{ this._AddInfoCount = value; }
		}

		#endregion

		#region コンストラクタ

		/// <summary>デフォルトコンストラクタ</summary>
		public SELRIVANUpdateParameter()
		{
		}

		#endregion
	}
}
