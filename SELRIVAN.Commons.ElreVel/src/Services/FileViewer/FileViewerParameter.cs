using System;

using SELRIVAN.Commons.ElreVel;
using System.IO;

namespace SELRIVAN.Commons.ElreVel.Services.FileViewer
{
    /// <summary>
    /// FileView 조회에 필요한 정보를 전달하기 위한 파라미터이다. 
    /// </summary>   
    [Serializable()]
    public class FileViewerParameter
    {
        #region Declaration...

        /// <summary>
        /// With [Serializable], every field is copied by binary serialization, so any field type
        /// added here must also be serializable.
        /// </summary>
        private string _BaseModuleCode;
        private string _BaseCode;
        private string _AbstractPath;
        private string _TargetPath;
        private string _SourcePath;
        private string _FileName;
        private DateTime _WriteTime;
        private ulong _FileSize;
        private MemoryStream _Stream;

        #endregion

        #region Public Properties...

        /// <summary>
        /// BaseModule의 규칙에 해당하는 Directory를 추상화 한 Path이다.
        /// </summary>
        public string BaseModuleCode
        {
            get { return _BaseModuleCode; }
            set { _BaseModuleCode = value; }
        }

        /// <summary>
        /// FileView가 표현되어야하는 영역의 관련 Code이다.
        /// </summary>
        public string BaseCode
        {
            get { return _BaseCode; }
            set { _BaseCode = value; }
        }

        /// <summary>
        /// Target에 해당하는 추상 Path
        /// </summary>
        public string AbstractPath
        {
            get { return _AbstractPath; }
            set { _AbstractPath = value; }
        }

        /// <summary>
        /// 인수받은 File의 추상화 Path가 담겨진다.
        /// </summary>
        public string TargetPath
        {
            get { return _TargetPath; }
            set { _TargetPath = value; }
        }

        /// <summary>
        /// 특정 File Services에서 File을 찾을 수 있는, FileName까지 포함된, File의 절대 경로
        /// </summary>
        public string SourcePath
        {
            get { return _SourcePath; }
            set { _SourcePath = value; }
        }

        /// <summary>
        /// 확장자를 포함한 FileName
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        /// <summary>
        /// File의 마지막 Write 시간
        /// </summary>
        public DateTime WriteTime
        {
            // When never set, this holds DateTime.MinValue, not the file's real write time.
            get { return _WriteTime; }
            set { _WriteTime = value; }
        }

        /// <summary>
        /// File의 크기
        /// </summary>
        public ulong FileSize
        {
            // This is unsigned to match the size kept in the file details, so a size can never be
            // negative.
            get { return _FileSize; }
            set { _FileSize = value; }
        }

        /// <summary>
        /// The setter stores the given reference, not a copy, so disposing or moving that stream
        /// elsewhere affects this parameter too.
        /// </summary>
        public MemoryStream Stream
        {
            get { return _Stream; }
            set { _Stream = value; }
        }

        #endregion
    }
}
