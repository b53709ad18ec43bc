/*
 * Holds descriptive data about a single file: its attribute flags, its creation, last-access and
 * last-write times, and its size. Each is a plain get/set property with no validation, I/O or
 * conversion of its own.
 */
namespace SELRIVAN.Commons.ElreVel.Commons
{
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;

    public class SELRIVANFileDetailData
    {
        /// <summary>
        /// FileAttributes is a flags enum, so one value can combine several flags, e.g. ReadOnly |
        /// Hidden.
        /// </summary>
        private FileAttributes _Attributes;
        private DateTime _CreationTime;
        private DateTime _LastAccessTime;
        private DateTime _LastWriteTime;

        /// <summary>
        /// Unsigned, so a size can never be negative; assigning a signed long such as a FileInfo
        /// length needs an explicit cast.
        /// </summary>
        private ulong _Size;

        public FileAttributes Attributes
        {
            get
            {
                return this._Attributes;
            }
            set
            {
                this._Attributes = value;
            }
        }

        public DateTime CreationTime
        {
            get
            {
                return this._CreationTime;
            }
            set
            {
                this._CreationTime = value;
            }
        }

        public DateTime LastAccessTime
        {
            get
            {
                return this._LastAccessTime;
            }
            set
            {
                this._LastAccessTime = value;
            }
        }

        public DateTime LastWriteTime
        {
            get
            {
                return this._LastWriteTime;
            }
            set
            {
                this._LastWriteTime = value;
            }
        }

        public ulong Size
        {
            get
            {
                return this._Size;
            }
            set
            {
                this._Size = value;
            }
        }
    }
}
