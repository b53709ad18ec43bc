/*
 * Declares a method taking a table name and exception, returning a string.
 */
using System;

namespace SELRIVAN.Commons.ElreVel.Interfaces
{
    public interface IMBCLogService
    {
        string WriteLogForError(string tableName, Exception ex);
    }
}
