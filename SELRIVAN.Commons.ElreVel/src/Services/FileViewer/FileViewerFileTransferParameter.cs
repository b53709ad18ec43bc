/*
 * Serializable holder of a temporary file's name and its size, usable where objects must pass
 * through binary serialization.
 */
using System;

namespace SELRIVAN.Commons.ElreVel.Services.FileViewer
{
    [Serializable()]
    public class FileViewerFileTransferParameter
    {
        private string _TempFileName;
        private long   _FileSize;

        public string TempFileName
        {
            get { return _TempFileName; }
            set { _TempFileName = value; }
        }

        public long FileSize
        {
            get { return _FileSize; }
            set { _FileSize = value; }
        }
    }
}
