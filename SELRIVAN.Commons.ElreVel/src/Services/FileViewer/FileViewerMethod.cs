/*
 * Gathers the clipboard format names, FILEDESCRIPTOR flag bits, GlobalAlloc flags, an HRESULT and
 * two kernel32 imports that the file viewer data object uses to offer virtual files through OLE
 * drag and drop; the class has no state.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace SELRIVAN.Commons.ElreVel.Services.FileViewer
{
    /// <summary>
    /// ファイルビューア用システム共通メソッド
    /// </summary>
    public class FileViewerMethod
    {
        #region ファイルのドロップに関するフォーマット文字列
        /// <summary>ドロップ元が推奨するドロップエフェクト</summary>
        public const string CFSTR_PREFERREDDROPEFFECT = "Preferred DropEffect";

        /// <summary>ドロップ先で使用されたドロップエフェクトの通知</summary>
        public const string CFSTR_PERFORMEDDROPEFFECT = "Performed DropEffect";

        /// <summary>ドロップされたファイルの名前郡</summary>
        public const string CFSTR_FILEDESCRIPTORW = "FileGroupDescriptorW";

        /// <summary>ドロップされたファイルの中身</summary>
        public const string CFSTR_FILECONTENTS = "FileContents";
        #endregion

        #region FILEDESCRIPTORのあらわすデータの種類
        /// <summary>clsid が有効</summary>
        public const int FD_CLSID = 0x1;

        /// <summary>sizel/pointl が有効</summary>
        public const int FD_SIZEPOINT = 0x2;

        /// <summary>dwFileAttributes が有効</summary>
        public const int FD_ATTRIBUTES = 0x4;

        /// <summary>ftCreationTime が有効</summary>
        public const int FD_CREATETIME = 0x8;

        /// <summary>ftLastAccessTime が有効</summary>
        public const int FD_ACCESSTIME = 0x10;

        /// <summary>ftLastWriteTime が有効</summary>
        public const int FD_WRITESTIME = 0x20;

        /// <summary>nFileSizeHigh と nFileSizeLow が有効</summary>
        public const int FD_FILESIZE = 0x40;

        /// <summary>進捗画面が表示</summary>
        public const int FD_PROGRESSUI = 0x4000;

        /// <summary>効果選択時にリンクもサポートする</summary>
        public const int FD_LINKUI = 0x8000;

        #endregion

        #region GlobalAllocの仕様
        /// <summary>
        /// These bits are OR-ed together into the uFlags argument of GlobalAlloc.
        /// </summary>
        public const int GMEM_MOVEABLE = 0x0002;
        public const int GMEM_ZEROINIT = 0x0040;
        /// <summary>
        /// GHND combines the movable and zero-initialise flags; with GMEM_DDESHARE added,
        /// GlobalAlloc receives 0x2042, the flag set used for the HGLOBAL medium handed to drop
        /// targets.
        /// </summary>
        public const int GHND = (GMEM_MOVEABLE | GMEM_ZEROINIT);
        public const int GMEM_DDESHARE = 0x2000;
        #endregion

        /// <see cref="System.Runtime.InteropServices.ComTypes.IDataObject.GetData"/>
        public const int DV_E_TYMED = unchecked((int)0x80040069);

        /// <summary>
        /// GlobalAlloc returns a null pointer on failure, and GlobalFree releases a handle it
        /// returned; ExactSpelling binds these exact export names without an A or W suffix.
        /// </summary>
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern IntPtr GlobalAlloc(int uFlags, int dwBytes);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
        public static extern IntPtr GlobalFree(HandleRef handle);
    }
}
