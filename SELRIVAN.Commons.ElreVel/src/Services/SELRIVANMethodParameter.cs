/*
 * Packages a method name and up to ten untyped arguments into one serializable object, so that a
 * call can be described as data and handed around as a single value. Each slot is an independent
 * field behind a plain property. Slots that are never set stay null, and nothing ties the number
 * of filled slots to the named method.
 */
using System;

namespace SELRIVAN.Commons.ElreVel.Services
{
	/// <summary>
	/// The runtime serializer copies every field, so each value placed in a Parameter slot must
	/// itself be serializable for the whole object to serialize.
	/// </summary>
	[Serializable]
	public class SELRIVANMethodParameter
	{
		#region フィールド

		/// <summary>
		/// Plain text with no check against any list of methods.
		/// </summary>
		private string _MethodName;
		/// <summary>呼び出し可能Method名</summary>
		public string MethodName
		{
			get{ return _MethodName; }
			set{ _MethodName = value; }
		}

		/// <summary>
		/// The slots are numbered 1 to 10 and typed as object, so a reader must cast each value
		/// back to the type it expects.
		/// </summary>
		private object _Parameter1;
		/// <summary>リモート関数パラメータ1</summary>
		public object Parameter1
		{
			get{ return _Parameter1; }
			set{ _Parameter1 = value; }
		}

		private object _Parameter2;
		/// <summary>リモート関数パラメータ2</summary>
		public object Parameter2
		{
			get{ return _Parameter2; }
			set{ _Parameter2 = value; }
		}

		private object _Parameter3;
		/// <summary>リモート関数パラメータ3</summary>
		public object Parameter3
		{
			get{ return _Parameter3; }
			set{ _Parameter3 = value; }
		}

		private object _Parameter4;
		/// <summary>リモート関数パラメータ4</summary>
		public object Parameter4
		{
			get{ return _Parameter4; }
			set{ _Parameter4 = value; }
		}

		private object _Parameter5;
		/// <summary>リモート関数パラメータ5</summary>
		public object Parameter5
		{
			get{ return _Parameter5; }
			set{ _Parameter5 = value; }
		}

		private object _Parameter6;
		/// <summary>リモート関数パラメータ6</summary>
		public object Parameter6
		{
			get{ return _Parameter6; }
			set{ _Parameter6 = value; }
		}

		private object _Parameter7;
		/// <summary>リモート関数パラメータ7</summary>
		public object Parameter7
		{
			get{ return _Parameter7; }
			set{ _Parameter7 = value; }
		}

		private object _Parameter8;
		/// <summary>リモート関数パラメータ8</summary>
		public object Parameter8
		{
			get{ return _Parameter8; }
			set{ _Parameter8 = value; }
		}

		private object _Parameter9;
		/// <summary>リモート関数パラメータ9</summary>
		public object Parameter9
		{
			get{ return _Parameter9; }
			set{ _Parameter9 = value; }
		}

		private object _Parameter10;
		/// <summary>リモート関数パラメータ10</summary>
		public object Parameter10
		{
			get{ return _Parameter10; }
			set{ _Parameter10 = value; }
		}
		#endregion
	}
}
