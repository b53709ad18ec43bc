/*
 * Wraps file and directory operations so each one runs either through an IFileCommon
 * implementation or directly through System.IO. Every method calls
 * SELRIVANCommon.CreateInstance("FileCommon", false) on each call, delegates to the IFileCommon it
 * returns, and falls back to System.IO when it returns null. No state is kept between calls, so
 * different calls can take different branches. The listing methods pass the implementation's
 * results through Combine so they become paths under the requested folder. Reading goes GetAllText
 * → GetAllBytes → GetFileStream, with BinaryRead filling a list chunk by chunk, and writing goes
 * WriteAllText → WriteAllBytes → GetFileStream, so both honour the same branch choice.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.IO;

using SELRIVAN.Commons.ElreVel.Interfaces;
using System.Collections;

namespace SELRIVAN.Commons.ElreVel.Commons
{
    /// <summary>
    /// 파일과 관련된 예외처리 등을 일관되게 처리하기 위한 공통 클래스.
    /// </summary>
    public class SELRIVANFileCommon
    {
        #region FindFileNames(string path, string filterString)
        /// <summary>
        /// 폴더안의 파일명을 가져온다.
        /// </summary>
        /// <param name="path">폴더경로</param>
        /// <param name="filterString">필터조건(Directory.GetFiles 참조)</param>
        /// <returns></returns>
        public static string[] FindFileNames(string path, string filterString)
        {
            string[] result = null;
            // A null result selects the System.IO branch below; any non-null object must implement
            // IFileCommon for the cast to succeed.
            IFileCommon fileCommon = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            if (fileCommon == null)
            {
                // Directory.GetFiles already prefixes each entry with path, so this branch needs
                // no Combine step.
                result = System.IO.Directory.GetFiles(path, filterString);
            }
            else
            {
                //IFileCommon에 구현되어 있는 경우 완전경로가 아닌 파일명만을 반환하므로 전체패스(서버상절대경로)를 추가해준다.
                string[] fileNames = fileCommon.FindFileNames(path, filterString);
                ArrayList list = new ArrayList();
                string tempPath;

                foreach (string file in fileNames)
                {
                    // Combine removes one leading separator from the returned name and adds one
                    // after path when missing, so a name of "\a.txt" under "C:\data" still becomes
                    // "C:\data\a.txt" (with '\' as the separator).
                    tempPath = Combine(path, file);
                    list.Add(tempPath);
                }

                // ArrayList.ToArray(typeof(string)) builds an array whose runtime type is
                // string[], so the cast holds; an empty listing gives an empty array rather than
                // null.
                result = (string[])list.ToArray(typeof(string));
            }

            return result;
        }
        #endregion

        #region FindDirectoryNames(string path, string filterString)
        /// <summary>
        /// 폴더안의 하부폴더명을 가져온다.
        /// </summary>
        /// <param name="path">폴더경로</param>
        /// <param name="filterString">필터조건(Directory.GetDirectories 참조)</param>
        /// <returns></returns>
        public static string[] FindDirectoryNames(string path, string filterString)
        {
            string[] result = null;
            IFileCommon fileCommon = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            if (fileCommon == null)
            {
                // Like GetFiles, Directory.GetDirectories returns entries already prefixed with
                // path.
                result = System.IO.Directory.GetDirectories(path, filterString);
            }
            else
            {
                //IFileCommon에 구현되어 있는 경우 완전경로가 아닌 파일명만을 반환하므로 전체패스(서버상절대경로)를 추가해준다.
                string[] fileNames = fileCommon.FindDirectoryNames(path, filterString);
                ArrayList list = new ArrayList();
                string tempPath;

                foreach (string file in fileNames)
                {
                    // Same joining as in FindFileNames, so both branches return paths under path.
                    tempPath = Combine(path, file);
                    list.Add(tempPath);
                }

                result = (string[])list.ToArray(typeof(string));
            }

            return result;
        }
        #endregion        

        #region CreateDirectory(string directoryName)
        /// <summary>
        /// 폴더생성
        /// </summary>
        /// <param name="directoryName">폴더명</param>        
        /// <returns></returns>
        public static bool CreateDirectory(string directoryName)
        {
            bool result = false;

            // Only one trailing separator is removed, e.g. "C:\data\" becomes "C:\data";
            // directoryName must not be null because EndsWith is called on it first.
            if (directoryName.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                directoryName = directoryName.Substring(0, directoryName.Length - 1);
            }

            IFileCommon fileCommon = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            if (fileCommon == null)
            {
                // Directory.CreateDirectory also succeeds when the folder already exists and
                // returns its DirectoryInfo, so an existing folder yields true as well.
                DirectoryInfo directory = System.IO.Directory.CreateDirectory(directoryName);

                if (directory != null && directory.Exists)
                {
                    result = true;
                }
            }
            else
            {
                result = fileCommon.CreateDirectory(directoryName);
            }

            return result;
        }
        #endregion

        #region ExistDirectory(string directoryName)
        /// <summary>
        /// 폴더 존재여부
        /// </summary>
        /// <param name="directoryName">폴더명</param>        
        /// <returns></returns>
        public static bool ExistDirectory(string directoryName)
        {   
            bool result = false;

            // Same single trailing-separator trim as CreateDirectory, applied before either branch
            // checks existence.
            if (directoryName.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                directoryName = directoryName.Substring(0, directoryName.Length - 1);
            }

            IFileCommon fileCommon = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            if (fileCommon == null)
            {
                result = System.IO.Directory.Exists(directoryName);
            }
            else
            {
                result = fileCommon.ExistDirectory(directoryName);
            }

            return result;
        }
        #endregion

        #region ExistFile(string fileName)
        /// <summary>
        /// 파일 존재여부
        /// </summary>
        /// <param name="fileName">파일경로</param>        
        /// <returns></returns>
        public static bool ExistFile(string fileName)
        {
            bool result = false;
            IFileCommon fileCommon = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            if (fileCommon == null)
            {
                result = System.IO.File.Exists(fileName);
            }
            else
            {
                result = fileCommon.ExistFile(fileName);
            }

            return result;
        }
        #endregion

        #region DeleteFile(string fileName)
        /// <summary>
        /// 파일 삭제
        /// </summary>
        /// <param name="fileName">파일경로</param>        
        /// <returns></returns>
        public static bool DeleteFile(string fileName)
        {
            bool result = false;
            IFileCommon fileCommon = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            if (fileCommon == null)
            {
                // File.Delete does not throw for a missing file, so this branch returns true even
                // when nothing was removed; other failures surface as exceptions, not as false.
                System.IO.File.Delete(fileName);
                result = true;
            }
            else
            {
                result = fileCommon.DeleteFile(fileName);
            }
            
            return result;
        }
        #endregion

        #region DeleteDirectory(string path, bool withSubDirectory)
        /// <summary>
        /// 폴더 삭제
        /// </summary>
        /// <param name="path">폴더경로</param>
        /// <param name="withSubDirectory">하부폴더포함여부</param>
        /// <returns></returns>
        public static bool DeleteDirectory(string path, bool withSubDirectory)
        {
            bool result = false;
            IFileCommon fileCommon = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            if (fileCommon == null)
            {
                // With withSubDirectory false, Directory.Delete throws on a non-empty folder, so
                // reaching the next line means the folder was removed.
                Directory.Delete(path, withSubDirectory);
                result = true;
            }
            else
            {
                result = fileCommon.DeleteDirectory(path, withSubDirectory);
            }

            return result;
        }
        #endregion

        #region GetFileName(string path)
        /// <summary>
        /// 파일명 추출
        /// </summary>
        /// <param name="path">경로</param>
        /// <returns></returns>
        public static string GetFileName(string path)
        {
            string result = null;
            IFileCommon fileCommon = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            if (fileCommon == null)
            {
                result = System.IO.Path.GetFileName(path);
            }
            else
            {
                result = fileCommon.GetFileName(path);
            }                
                
            return result;
        }
        #endregion

        #region GetDirectoryName(string path)
        /// <summary>
        /// 폴더명 추출
        /// </summary>
        /// <param name="path">경로</param>
        /// <returns></returns>
        public static string GetDirectoryName(string path)
        {
            string result = null;
            IFileCommon fileCommon = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            if (fileCommon == null)
            {
                result = System.IO.Path.GetDirectoryName(path);
            }
            else
            {
                result = fileCommon.GetDirectoryName(path);
            }   
            
            return result;
        }
        #endregion

        #region CopyFile(string sourcePath, string destPath, bool failIfExists)
        /// <summary>
        /// 파일 복사
        /// </summary>
        /// <param name="sourcePath">원본파일경로</param>
        /// <param name="destPath">대상파일경로</param>
        /// <param name="failIfExists">대상파일이 있는 경우 실패여부</param>
        /// <returns></returns>
        public static bool CopyFile(string sourcePath, string destPath, bool failIfExists)
        {
            bool result = false;
            IFileCommon fileCommon = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);
                        
            if (fileCommon == null)
            {
                // failIfExists is inverted into File.Copy's overwrite flag: true means no
                // overwrite, so an existing destPath raises an IOException; the implementation
                // branch receives the flag unchanged.
                System.IO.File.Copy(sourcePath, destPath, !failIfExists);
                result = true;
            }
            else
            {
                result = fileCommon.CopyFile(sourcePath, destPath, failIfExists);
            }

            return result;
        }
        #endregion

        #region MoveFile(string fileName, string newFileName)
        /// <summary>
        /// 파일 이동
        /// </summary>
        /// <param name="fileName">원본파일경로</param>
        /// <param name="newFileName">대상파일경로</param>        
        /// <returns></returns>
        public static bool MoveFile(string fileName, string newFileName)
        {
            bool result = false;
            IFileCommon fileCommon = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            if (fileCommon == null)
            {
                // The two-argument File.Move throws when newFileName already exists, so true here
                // means the move completed.
                System.IO.File.Move(fileName, newFileName);
                result = true;
            }
            else
            {
                result = fileCommon.MoveFile(fileName, newFileName);
            }
            
            return result;
        }
        #endregion

        #region MoveDirectory(string directoryName, string newDirectoryName)
        /// <summary>
        /// 폴더 이동
        /// </summary>
        /// <param name="directoryName">원본폴더경로</param>
        /// <param name="newDirectoryName">대상폴더경로</param>
        /// <returns></returns>
        public static bool MoveDirectory(string directoryName, string newDirectoryName)
        {
            bool result = false;
            IFileCommon fileCommon = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            if (fileCommon == null)
            {
                System.IO.Directory.Move(directoryName, newDirectoryName);
                result = true;
            }
            else
            {
                result = fileCommon.MoveDirectory(directoryName, newDirectoryName);
            }

            return result;
        }
        #endregion

        #region GetFileDetailInfo(string path)
        /// <summary>
        /// 파일의 상세 정보 조회
        /// </summary>
        /// <param name="path">파일 경로</param>
        /// <returns></returns>
        public static SELRIVANFileDetailData GetFileDetailInfo(string path)
        {
            SELRIVANFileDetailData result = new SELRIVANFileDetailData();
            IFileCommon fileCommon = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            // A missing file yields a fresh SELRIVANFileDetailData with default values, not null,
            // on both the disk and the service path.
            if (ExistFile(path))
            {
                if (fileCommon == null)
                {
                    System.IO.FileInfo file = new System.IO.FileInfo(path);

                    if (file != null)
                    {
                        result.Attributes = file.Attributes;
                        result.CreationTime = file.CreationTime;
                        result.LastAccessTime = file.LastAccessTime;
                        result.LastWriteTime = file.LastWriteTime;
                        // FileInfo.Length is a non-negative long, so converting it to the ulong
                        // Size cannot overflow.
                        result.Size = System.Convert.ToUInt64(file.Length);
                    }
                }
                else
                {
                    result = fileCommon.GetFileDetailInfo(path);
                }
            }
            
            return result;
        }
        #endregion

        #region Combine(string path1, string path2)
        /// <summary>
        /// 파일경로의 Combine 처리하며, path2의 앞문자에 DirectorySeparatorChar 가 있는 경우 제거함.
        /// </summary>
        /// <param name="path1"></param>
        /// <param name="path2"></param>
        /// <returns></returns>
        public static string Combine(string path1, string path2)
        {
            // Worked example with '\' as the separator: Combine("C:\data\", "\a.txt") strips path2
            // to "a.txt", adds no separator because path1 already ends with one, and returns
            // "C:\data\a.txt".
            string tempPath=path1;
            
            if (!String.IsNullOrEmpty(path2) && path2.StartsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                // A path2 that is exactly one separator becomes null, so the result is path1 with
                // its trailing separator trimmed; only a single leading separator is removed
                // otherwise.
                if (path2 != System.IO.Path.DirectorySeparatorChar.ToString())
                {
                    path2 = path2.Substring(1, path2.Length - 1);
                }
                else
                {
                    path2 = null;
                }
            }

            if (!String.IsNullOrEmpty(path2))
            {
                // When path1 is null or empty no separator is inserted, so the result is path2
                // alone, e.g. Combine("", "a.txt") gives "a.txt".
                if (!String.IsNullOrEmpty(tempPath) && !tempPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                {
                    tempPath = tempPath + System.IO.Path.DirectorySeparatorChar.ToString();
                }                

                tempPath += path2;
            }

            // Any trailing separator is trimmed from the result, so Combine("C:\data\", "") gives
            // "C:\data" and Combine("C:\", "sub\") gives "C:\sub".
            if (tempPath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                tempPath = tempPath.Substring(0, tempPath.Length - 1);
            }

            return tempPath;
        }
        #endregion  

        #region GetLongPathName(string path)
        /// <summary>
        /// 짧은 이름의 경로를 긴 이름의 경로로 변환
        /// </summary>
        /// <param name="path">짧은 경로</param>
        /// <returns></returns>
        public static string GetLongPathName(string path)
        {            
            // Without an implementation the path is returned as given; no System.IO conversion is
            // attempted.
            string result = path;
            IFileCommon common = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            if (common != null)
            {
                result = common.GetLongPathName(path);
            }

            return result;
        }
        #endregion

        #region GetFileStream(string path, FileAccess fileAccess, FileShare fileShare, FileMode fileMode)
        /// <summary>
        /// 파일 Stream 반환
        /// </summary>
        /// <param name="path">경로</param>
        /// <param name="fileAccess">파일접근 모드</param>
        /// <param name="fileShare">파일공유 모드</param>
        /// <param name="fileMode">파일처리 모드</param>
        /// <returns></returns>
        public static FileStream GetFileStream(string path, FileAccess fileAccess, FileShare fileShare, FileMode fileMode)
        {
            FileStream result = null;
            IFileCommon common = (IFileCommon)SELRIVANCommon.CreateInstance("FileCommon", false);

            if (common != null)
            {
                result = common.GetFileStream(path, fileAccess, fileShare, fileMode);
            }
            else
            {
                // File.Open takes the mode before the access and share flags, unlike this method's
                // parameter order.
                result = File.Open(path, fileMode, fileAccess, fileShare);
            }

            return result;
        }
        #endregion

        #region GetAllBytes(string path)
        /// <summary>
        /// Byte배열 반환
        /// </summary>
        /// <param name="path">경로</param>
        /// <returns></returns>
        public static byte[] GetAllBytes(string path)
        {
            byte[] result = null;
            using (FileStream fileStream = GetFileStream(path, FileAccess.Read, FileShare.Read, FileMode.Open))
            {
                // address is the file offset of the next chunk; each chunk is appended to list in
                // file order.
                long address = 0;
                List<byte> list = new List<byte>();
                while (address < fileStream.Length)
                {
                    // A chunk is capped at int.MaxValue because BinaryRead takes an int length; a
                    // 3,000,000,000-byte file reads 2,147,483,647 bytes, then 852,516,353. An
                    // empty file skips the loop and yields an empty array.
                    int length = fileStream.Length - address > int.MaxValue ? int.MaxValue : Convert.ToInt32(fileStream.Length - address);
                    // BinaryRead seeks to address itself, so correct offsets depend on address
                    // being advanced after each call.
                    BinaryRead(list, fileStream, address, length);
                    address += length;
                }
                result = list.ToArray();
                fileStream.Close();
            }

            return result;
        }
        #endregion

        #region WriteAllText(string path, string text, Encoding encoding)
        /// <summary>
        /// 지정된 Encoding으로 File에 씀
        /// </summary>
        /// <param name="path">경로</param>
        /// <param name="text">Text</param>
        /// <param name="encoding">Encoding</param>
        public static void WriteAllText(string path, string text, Encoding encoding)
        {
            // Encoding.GetBytes emits no preamble, so the written file has no byte order mark even
            // for encodings that define one.
            byte[] buffer = encoding.GetBytes(text);
            WriteAllBytes(path, buffer);
        }
        #endregion

        #region WriteAllBytes(string path, byte[] data)
        /// <summary>
        /// 바이너리 데이터를 File에 씀.
        /// </summary>
        /// <param name="path">경로</param>
        /// <param name="data">Byte배열</param>
        public static void WriteAllBytes(string path, byte[] data)
        {
            // FileMode.Create truncates an existing file or creates a new one, so previous
            // contents are replaced, not appended to.
            using (FileStream file = GetFileStream(path, FileAccess.Write, FileShare.Write, FileMode.Create))
            {
                BinaryWriter writer = new BinaryWriter(file);
                writer.Write(data);
                writer.Close();
                file.Close();
            }
        }
        #endregion

        #region GetAllText(string path, Encoding encoding)
        /// <summary>
        /// Text읽음
        /// </summary>
        /// <param name="path">경로</param>
        /// <param name="encoding">Encoding</param>               
        /// <returns></returns>
        public static string GetAllText(string path, Encoding encoding)
        {
            string result = null;

            byte[] buffer = GetAllBytes(path);
            // GetString does not look for a preamble, so a byte order mark at the start of the
            // file is decoded as a character rather than removed.
            result = encoding.GetString(buffer);

            return result;
        }
        #endregion

        #region BinaryRead(List<byte> list, FileStream fileStream, long address, int length)
        /// <summary>
        /// Binary를 지정된 Address부터 길이만큼 읽어 List에 넣음
        /// </summary>
        /// <param name="list">대상 List</param>
        /// <param name="fileStream">파일 Stream</param>                                
        /// <param name="address">읽을 시작위치</param>
        /// <param name="length">읽을 길이</param>
        private static void BinaryRead(List<byte> list, FileStream fileStream, long address, int length)
        {
            // Nothing is read when the stream is null, address is negative, or address is at or
            // past the end (valid offsets run 0 to Length−1); an empty file therefore adds
            // nothing.
            if (fileStream != null && address > -1 && (fileStream.Length - 1) >= address)
            {
                // 파일의 길이가 읽어야할 길이보다 작으면 파일 길이만큼 읽음
                int readLength = length;
                // The read is clamped to the bytes left: address 10, length 100 and Length 50 give
                // readLength 40.
                if ((address + readLength) > fileStream.Length)
                {
                    readLength = Convert.ToInt32(fileStream.Length - address);
                }

                // The reader is not disposed here, so the stream stays open for the caller's using
                // block.
                BinaryReader binaryReader = new BinaryReader(fileStream);
                // ReadBytes reads from the stream's current position, so the seek must come first
                // for each chunk.
                fileStream.Seek(address, SeekOrigin.Begin);
                list.AddRange(binaryReader.ReadBytes(readLength));
            }
        }
        #endregion
    }
}
