/*
 * Bundles the data adapter, connection, transaction and row of a database action for event
 * handlers, extending SELRIVANEventArgs. The constructor stores all four values through the
 * settable properties, so a handler can read any of them or replace it later.
 */
using System.Data;
using System.Data.Common;

namespace SELRIVAN.Commons.ElreVel.Events
{
    public class MBCDBAfterActionEventArgs : SELRIVANEventArgs
	{
		private DbDataAdapter _Adapter;
		private IDbConnection _Connection;
		private IDbTransaction _Transaction;
		private DataRow _Row;

        /// <summary>
        /// No argument is checked, so any property may hold null.
        /// </summary>
        public MBCDBAfterActionEventArgs(DbDataAdapter adapter, IDbConnection connection, IDbTransaction transaction, DataRow row)
		{
			Adapter = adapter;
			Connection = connection;
			Transaction = transaction;
			Row = row;
		}

		/// <summary>DbDataAdapter</summary>
		public DbDataAdapter Adapter
		{
			get{ return _Adapter; }
			set{ _Adapter = value; }
		}
		/// <summary>IDbConnection</summary>
		public IDbConnection Connection
		{
			get{ return _Connection; }
			set{ _Connection = value; }
		}
		/// <summary>IDbTransaction</summary>
		public IDbTransaction Transaction
		{
			get{ return _Transaction; }
			set{ _Transaction = value; }
		}
		/// <summary>DataRow</summary>
		public DataRow Row
		{
			get{ return _Row; }
			set{ _Row = value; }
		}
	}
}
