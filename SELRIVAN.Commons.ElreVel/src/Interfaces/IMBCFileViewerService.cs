/*
 * Declares file viewer operations for a session: deleting, creating directories, moving, listing,
 * and uploading and downloading in chunks. Uploads and downloads each split into a Start member, a
 * chunk member and an End member, and a tempFileName ties them together. The chunk members take a
 * plain sessionCode string instead of SELRIVANSessionInfo, and they return bool or byte[] rather
 * than a service result.
 */
using SELRIVAN.Commons.ElreVel.Services;
using SELRIVAN.Commons.ElreVel.Session;
using SELRIVAN.Commons.ElreVel.Services.FileViewer;

namespace SELRIVAN.Commons.ElreVel.Interfaces
{
    public interface IMBCFileViewerService
    {
        SELRIVANServiceResult	DeleteFile(SELRIVANSessionInfo session, FileViewerParameter param);
        SELRIVANServiceResult	CreateDirectory(SELRIVANSessionInfo session, FileViewerParameter param, string directoryName);

        SELRIVANServiceResult	StartSaveFile(SELRIVANSessionInfo session, FileViewerParameter param);		
        /// <summary>
        /// offset and count choose the slice of fileData to write in this call.
        /// </summary>
        bool				SaveFile(string sessionCode, string tempFileName, byte[] fileData, int offset, int count);
        SELRIVANServiceResult	EndSaveFile(SELRIVANSessionInfo session, FileViewerParameter parameter, string tempFileName);

        SELRIVANServiceResult	MoveObject(SELRIVANSessionInfo session, FileViewerParameter parameter);

        SELRIVANServiceResult	GetFileViewerDataSet(SELRIVANSessionInfo session, FileViewerParameter param);

        SELRIVANServiceResult	StartDownloadFile(SELRIVANSessionInfo session, FileViewerParameter param);
        /// <summary>
        /// offset and count choose the part of tempFileName to return as bytes.
        /// </summary>
        byte[]				DownloadFile(string sessionCode, string tempFileName, int offset, int count);
        SELRIVANServiceResult	EndDownloadFile(SELRIVANSessionInfo session, FileViewerParameter parameter, string tempFileName);
    }
}
