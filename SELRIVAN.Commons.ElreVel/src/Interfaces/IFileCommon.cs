/*
 * Declares file system operations on path strings. They cover existence checks, deleting, copying,
 * moving, creating directories, name lookups, pattern searches, long path names and opening a
 * FileStream. GetFileDetailInfo returns a SELRIVANFileDetailData.
 */
using System.IO;

using SELRIVAN.Commons.ElreVel.Commons;

namespace SELRIVAN.Commons.ElreVel.Interfaces
{
    public interface IFileCommon
    {
        bool		ExistDirectory(string directoryName);
        bool		ExistFile(string fileName);

        bool        DeleteFile(string fileName);
        bool        DeleteDirectory(string path, bool withSubDirectory);

        string		GetFileName(string path);
        string		GetDirectoryName(string path);

        /// <summary>
        /// failIfExists controls what happens when destPath already exists.
        /// </summary>
        bool        CopyFile(string sourcePath, string destPath, bool failIfExists);
        bool        MoveFile(string fileName, string newFileName);
        bool        MoveDirectory(string directoryName, string newDirectoryName);

        SELRIVANFileDetailData GetFileDetailInfo(string path);

        bool        CreateDirectory(string directoryName);

        string[]    FindDirectoryNames(string path, string filterString);
        string[]    FindFileNames(string path, string filterString);

        string      GetLongPathName(string path);

        /// <summary>
        /// The order here is access, share, then mode, which differs from the FileStream
        /// constructor, where mode comes first.
        /// </summary>
        FileStream  GetFileStream(string path, FileAccess fileAccess, FileShare fileShare, FileMode fileMode);
    }
}
