/*
 * Event arguments that bundle the data adapter, connection, transaction and data row of a database
 * operation, plus a Cancel flag that handlers can set.
 */
using System.Data;
using System.Data.Common;

namespace SELRIVAN.Commons.ElreVel.Events
{
    public class MBCDBBeforeActionEventArgs : SELRIVANEventArgs
    {
        private DbDataAdapter _Adapter;
        private IDbConnection _Connection;
        private IDbTransaction _Transaction;
        private DataRow _Row;
        private bool _Cancel;

        public MBCDBBeforeActionEventArgs(DbDataAdapter adapter, IDbConnection connection, IDbTransaction transaction, DataRow row)
            : base()
        {
            this.Adapter = adapter;
            this.Connection = connection;
            this.Transaction = transaction;
            this.Row = row;
        }

        public DbDataAdapter Adapter
        {
            get { return _Adapter; }
            set { _Adapter = value; }
        }

        public IDbConnection Connection
        {
            get { return _Connection; }
            set { _Connection = value; }
        }

        public IDbTransaction Transaction
        {
            get { return _Transaction; }
            set { _Transaction = value; }
        }

        public DataRow Row
        {
            get { return _Row; }
            set { _Row = value; }
        }

        /// <summary>
        /// No constructor sets it, so it starts false until a handler assigns true.
        /// </summary>
        public bool Cancel
        {
            get { return _Cancel; }
            set { _Cancel = value; }
        }
    }
}
