/*
 * Declares two members that each return a string for a DataRow.
 */
using System.Data;

namespace SELRIVAN.Commons.ElreVel.Interfaces
{
	public interface ISessionCommon
	{
		string GetCD(DataRow row);
		string GetCD2(DataRow row);
	}
}
