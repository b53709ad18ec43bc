/*
 * Serves a drag of server-held files to a shell drop target by answering the virtual-file formats
 * from memory. A FileGroupDescriptorW request makes GetFileDescriptor pack the names, write times
 * and sizes of the selected items into one stream. A FileContents request first passes through the
 * COM GetData, which stores the requested file index in m_lindex; the managed GetData override
 * then downloads that one file with GetFileContents, using reflection calls on the method object
 * for start, chunked reads, end and an optional channel Close. Each file's bytes stay on its item
 * until the target reports Performed DropEffect, and that branch then closes the stream.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Reflection;
using System.Security.Permissions;

using SELRIVAN.Commons.ElreVel.Session;
using SELRIVAN.Commons.ElreVel.Settings;
using SELRIVAN.Commons.ElreVel.Commons;

namespace SELRIVAN.Commons.ElreVel.Services.FileViewer
{
    /// <summary>
    /// ファイルビューア用 DataObject
    /// </summary>
    /// <remarks>
    /// 複数ファイルのDrag に対応したこともあり DataObject をカスタマイズ
    /// 旧来のエクスプローラへの Drop 方式は OLE 標準の仕様でドロップ先のアプリケーションは CF_FILECONTENTS が指定されているものとして
    /// GetDate を呼び出す(通常の DataObject であれば CF_FILECONTENTS 以外は処理を行うのだが、カスタマイズでは CF_FILECONTENTS はこのクラス
    /// の中で処理するようにしている)。したがって１ファイルづつドロップ先にすべてのデータを渡す必要があり効率が悪くメモリの限度もあるので、
    /// <seealso cref="GetData(string, bool)"/> では CFSTR_PERFORMEDDROPEFFECT を受け取った時点でファイルを閉じるように変更した。
    /// </remarks>
    public class FileViewerDataObject : DataObject, System.Runtime.InteropServices.ComTypes.IDataObject
    {
        /// <summary>
        /// Only stores its arguments, so nothing is downloaded until a target requests a format;
        /// m_lindex starts at 0, so the first item is used until a FileContents request sets an
        /// index.
        /// </summary>
        public FileViewerDataObject(object methodChannel,
                                    object methodObject,
                                    string methodName,
                                    SELRIVANSessionInfo session,
                                    FileViewerParameter[] selectedItems)
        {
            _MethodChannel = methodChannel;
            _MethodObject = methodObject;
            _MethodName = methodName;
            _Session = session;
            m_SelectedItems = selectedItems;
        }

        /// <see cref="System.Windows.Forms.IDataObject.GetData(string, bool)"/>
        public override object GetData(string format, bool autoConvert)
        {
            // Format names are compared case-insensitively; each recognised branch refreshes the
            // stored data with SetData, so the base GetData call at the end returns the newly
            // built object, while other formats are served from whatever the base object already
            // holds.
            if (string.Compare(format, FileViewerMethod.CFSTR_FILEDESCRIPTORW, StringComparison.OrdinalIgnoreCase) == 0)
            {
                if (m_SelectedItems != null)
                    base.SetData(FileViewerMethod.CFSTR_FILEDESCRIPTORW, GetFileDescriptor(m_SelectedItems));
            }
            else if (string.Compare(format, FileViewerMethod.CFSTR_FILECONTENTS, StringComparison.OrdinalIgnoreCase) == 0)
            {
                // m_lindex was set by the COM GetData call that routed this request, so the stream
                // built here belongs to the file the target asked for; every request downloads the
                // file again.
                base.SetData(FileViewerMethod.CFSTR_FILECONTENTS, GetFileContents(m_SelectedItems, m_lindex));
            }
            else if (string.Compare(format, FileViewerMethod.CFSTR_PERFORMEDDROPEFFECT, StringComparison.OrdinalIgnoreCase) == 0)
            {
                // The target signals the finished drop here, so the buffered contents of the file
                // at the last index are closed to release memory; with no Stream nothing is closed.
                FileViewerParameter item = m_SelectedItems[m_lindex];
                if (item.Stream != null)
                    item.Stream.Close();
            }

            return base.GetData(format, autoConvert);
        }

        [SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
        void System.Runtime.InteropServices.ComTypes.IDataObject.GetData(ref FORMATETC formatetc, out STGMEDIUM medium)
        {
            // The lindex of a FileContents request selects a file in the descriptor list. It is
            // saved before the request is handled, so the managed override reached through
            // GetDataHere builds that file; requests for other formats leave the last index
            // unchanged.
            if (formatetc.cfFormat == (short)(DataFormats.GetFormat(FileViewerMethod.CFSTR_FILECONTENTS).Id))
                m_lindex = formatetc.lindex;

            medium = new STGMEDIUM();
            if (FileViewerDataObject.GetTymedUseable(formatetc.tymed))
            {
                if ((formatetc.tymed & TYMED.TYMED_HGLOBAL) != TYMED.TYMED_NULL)
                {
                    medium.tymed = TYMED.TYMED_HGLOBAL;
                    // Starts with a zero-filled, movable, shareable one-byte block, and
                    // GetDataHere then fills this handle with the requested data.
                    medium.unionmember = FileViewerMethod.GlobalAlloc(FileViewerMethod.GHND | FileViewerMethod.GMEM_DDESHARE, 1);
                    if (medium.unionmember == IntPtr.Zero)
                    {
                        throw new OutOfMemoryException();
                    }
                    try
                    {
                        ((System.Runtime.InteropServices.ComTypes.IDataObject)this).GetDataHere(ref formatetc, ref medium);
                    }
                    catch
                    {
                        // The handle is freed and cleared before rethrowing, so a failed request
                        // does not hand the caller an allocated block.
                        FileViewerMethod.GlobalFree(new HandleRef(medium, medium.unionmember));
                        medium.unionmember = IntPtr.Zero;
                        throw;
                    }
                }
                else
                {
                    // For stream, metafile or GDI requests, the caller's tymed is copied and
                    // GetDataHere fills the medium; no handle is allocated beforehand.
                    medium.tymed = formatetc.tymed;
                    ((System.Runtime.InteropServices.ComTypes.IDataObject)this).GetDataHere(ref formatetc, ref medium);
                    return;
                }
            }
            else
            {
                // Requests whose tymed shares no bit with ALLOWED_TYMEDS fail with DV_E_TYMED,
                // which ThrowExceptionForHR raises as an exception for the COM caller.
                Marshal.ThrowExceptionForHR(FileViewerMethod.DV_E_TYMED);
            }
        }

        static TYMED[] ALLOWED_TYMEDS = 
        {
            TYMED.TYMED_HGLOBAL,
            TYMED.TYMED_ISTREAM,
            TYMED.TYMED_ENHMF,
            TYMED.TYMED_MFPICT,
            TYMED.TYMED_GDI
        };

        /// <summary>
        /// Returns true when any requested bit matches an allowed one: TYMED_ISTREAM | TYMED_FILE
        /// passes through the ISTREAM bit, while TYMED_FILE alone matches nothing and returns
        /// false.
        /// </summary>
        static bool GetTymedUseable(TYMED tymed)
        {
            for (int i = 0; i < ALLOWED_TYMEDS.Length; i++)
            {
                if ((tymed & ALLOWED_TYMEDS[i]) != TYMED.TYMED_NULL)
                {
                    return true;
                }
            }
            return false;
        }

        #region FileDescriptor情報
        /// <summary>
        /// FileDescriptorの作成
        /// </summary>
        /// <remarks>
        /// ローカルファイルシステムのファイルの中身のみならず、.cabなどのファイルの中身もDropできるというが、
        /// 今回はせっかくなので、FILEDESCRIPTORでカバーしている範囲内で再現してみる。
        /// </remarks>
        private System.IO.MemoryStream GetFileDescriptor(FileViewerParameter[] SelectedItems)
        {
            // Layout written: a 4-byte item count followed by one marshalled FILEDESCRIPTOR per
            // item, the FILEGROUPDESCRIPTOR shape read for FileGroupDescriptorW.
            System.IO.MemoryStream FileDescriptor = new System.IO.MemoryStream();

            //配列の長さをゲットして、書いておく
            FileDescriptor.Write(System.BitConverter.GetBytes((Int32)SelectedItems.Length), 0, 4);

            // <3> FILEDESCRIPTORの配列
            FILEDESCRIPTOR fName = new FILEDESCRIPTOR();
            foreach (FileViewerParameter item in SelectedItems)
            {
                fName.cFileName = item.FileName;
                long llFileTime;
                llFileTime = item.WriteTime.ToFileTimeUtc();
                fName.ftLastWriteTime.dwHighDateTime = (int)(llFileTime >> 32);
                fName.ftLastWriteTime.dwLowDateTime = (int)(llFileTime & 0xFFFFFFFF);
                // The 64-bit size is split into high and low halves, the same way as the file
                // time: 5,000,000,000 bytes gives nFileSizeHigh 1 and nFileSizeLow 705,032,704.
                fName.nFileSizeHigh = (UInt32)(item.FileSize >> 32);
                fName.nFileSizeLow = (UInt32)(item.FileSize & 0xFFFFFFFF);
                // Only the write time and size are flagged as valid, plus a request for progress
                // UI, so the target ignores the creation time, access time, attributes and other
                // fields left at their defaults.
                fName.dwFlags = FileViewerMethod.FD_WRITESTIME |
                                FileViewerMethod.FD_FILESIZE |
                                FileViewerMethod.FD_PROGRESSUI;

                //構造体を作成する
                int size = Marshal.SizeOf(fName);
                // The struct is marshalled into unmanaged memory and copied out as bytes, so the
                // stream receives the native layout including the fixed name buffer; the temporary
                // block is freed once the bytes are copied.
                IntPtr fNameIntPtr = Marshal.AllocHGlobal(size);
                Marshal.StructureToPtr(fName, fNameIntPtr, true);
                byte[] fNameb = new byte[size];	//処理しやすいように、バイト配列に変換
                Marshal.Copy(fNameIntPtr, fNameb, 0, size);
                Marshal.FreeHGlobal(fNameIntPtr);	//メモリ開放をしないと、メモリリークします

                //書いておく
                FileDescriptor.Write(fNameb, 0, fNameb.Length);
            }

            return FileDescriptor;
        }
        #endregion

        #region FileContent情報
        /// <summary>
        /// FileContent情報を取得
        /// </summary>
        /// <param name="SelectedItems">ダウンロードするファイル情報</param>
        /// <param name="FileNumber">ダウンロードするファイルの番号</param>
        private MemoryStream GetFileContents(FileViewerParameter[] SelectedItems, int FileNumber)
        {
            SELRIVANSettings SELRIVANSettings = (SELRIVANSettings)SELRIVANCommon.CreateInstance(SELRIVANAppDef.MBCSETTINGS_CLASS);
            MemoryStream ret = null;

            // A missing array or an index at or past the end yields null; otherwise a stream is
            // returned, and it stays empty when the start call does not succeed.
            if (SelectedItems != null && FileNumber < SelectedItems.Length)
            {
                ret = new MemoryStream();
                FileViewerParameter item = SelectedItems[FileNumber];

                //事前準備
                object obj = _MethodObject;
                Type t = obj.GetType();
                MethodInfo mi;
                //初期設定
                mi = t.GetMethod(SELRIVANAppDef.STARTDOWNLOADFILE_METHOD);
                // StartDownloadFile must return a completed result whose Result is a non-empty
                // file name; that name, not the item, identifies the file in the chunk reads and
                // the end call.
                SELRIVANServiceResult ServiceResult1 = (SELRIVANServiceResult)mi.Invoke(obj, new object[] { _Session, item });
                if (ServiceResult1.Completed && !string.IsNullOrEmpty((string)ServiceResult1.Result))
                {
                    //ファイル読み込み用
                    byte[] readbytes = null;
                    string name = item.FileName;
                    string fileName = (string)ServiceResult1.Result;
                    long fileStremID = (long)ServiceResult1.Result2;

                    mi = t.GetMethod(_MethodName);
                    int readLength = -1;
                    int position = 0;
                    int bufferSize = SELRIVANSettings.DefaultFileViewerBufferSize;
                    using (MemoryStream Stream = new MemoryStream())
                    {
                        // Reads until a call returns an empty array, advancing position by the
                        // bytes actually received. With a 4096-byte buffer, a 10,000-byte file and
                        // reads that return up to the buffer size, the reads return 4096, 4096 and
                        // 1808 bytes, and the fourth returns zero bytes and ends the loop at
                        // position 10,000.
                        while (readLength != 0)
                        {
                            byte[] readPartbytes = (byte[])mi.Invoke(obj, new object[]{_Session.SessionCode,
                                                                                      fileName,
                                                                                      position,
                                                                                      bufferSize});
                            if (readPartbytes == null) //not expected
                            {
                                break;
                            }
                            readLength = readPartbytes.Length;
                            Stream.Write(readPartbytes, 0, readLength);
                            position += readLength;
                        }
                        readbytes = Stream.ToArray();
                        Stream.Close();
                    }

                    //終了
                    //詳細処理
                    mi = t.GetMethod(SELRIVANAppDef.ENDDOWNLOADFILE_METHOD);
                    mi.Invoke(obj, new object[] { _Session, item, fileName });

                    //コネクションクローズ処理
                    if (_MethodChannel != null)
                    {
                        Type tChannel = _MethodChannel.GetType();
                        MethodInfo[] milist = tChannel.GetMethods();
                        //Nameによるメソッド取得には、オーバーロードが含まれるので、手動でメソッドを絞り込む
                        foreach (MethodInfo ministance in milist)
                        {
                            if ((ministance.Name == SELRIVANAppDef.CLOSE_METHOD) &&    //Nameが一致して、かつ
                                (ministance.GetParameters().Length == 0))   //引数が無いメソッド
                            {
                                ministance.Invoke(_MethodChannel, new object[] { });
                            }
                        }
                    }

                    // An empty download is stored as a single zero byte, so the returned stream is
                    // never zero-length.
                    if (readbytes.Length == 0)
                    {
                        readbytes = new byte[1];
                    }
                    ret.Capacity = readbytes.Length;
                    ret.Write(readbytes, 0, readbytes.Length);
                    // The item keeps this stream so the Performed DropEffect branch of GetData can
                    // close it once the target finishes.
                    item.Stream = ret;
                }
            }

            return ret;
        }
        #endregion

        #region Privateメンバ
        object _MethodChannel = null;
        object _MethodObject = null;
        string _MethodName = null;
        SELRIVANSessionInfo _Session = null;
        FileViewerParameter[] m_SelectedItems;
        int m_lindex;
        #endregion

        #region FILEDESCRIPTOR
        /// <summary>
        /// Follows the Win32 FILEDESCRIPTOR field order; Size and Point each marshal as two 32-bit
        /// integers like SIZEL and POINTL, and cFileName is a fixed 260-character buffer that
        /// limits name length.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct FILEDESCRIPTOR
        {
            public uint dwFlags;
            public Guid clsid;
            public Size sizel;
            public Point pointl;
            public uint dwFileAttributes;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftCreationTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftLastAccessTime;
            public System.Runtime.InteropServices.ComTypes.FILETIME ftLastWriteTime;
            public UInt32 nFileSizeHigh;
            public UInt32 nFileSizeLow;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string cFileName;
        }
        #endregion
    }
}
