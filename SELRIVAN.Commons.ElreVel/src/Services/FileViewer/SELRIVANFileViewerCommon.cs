namespace SELRIVAN.Commons.ElreVel.Services.FileViewer
{
    /// <summary>
    /// FileViewer 서비스와 관련된 공통 정의들을 제공한다.
    /// </summary>
    public class SELRIVANFileViewerCommon
    {
        #region Consts...
        /// <summary>
        /// Keep this string unchanged; any data relation looked up by this name must match it
        /// exactly.
        /// </summary>
        public const string FILEVIEWERRELATION_NAME = "FileTable_FileTable";
        #endregion Consts...

        /// <summary>
        /// 파일 형식을 나타내기 위한 값을 정의한다.
        /// </summary>
        public enum FileTypeEnum
        {
            Folder,
            FolderExpanded,
            File,
            Etc
        }
    }
}
