/*
 * Hands out formatted serial numbers from one CMN_Sequence row per code and target, using the
 * caller's connection and transaction so the counter change commits or rolls back with the
 * caller's other work. Both public GetNewNumber overloads lead into the private one. It reads the
 * row, derives a period key from the stored format and rule, then continues or restarts the count.
 * It writes the count back and only then fills the format. ChangeSequenceFormat edits only the
 * empty-target row. All SQL goes through CreateCommand, which binds name-value pairs, and through
 * Execute, which adds the update audit values.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;

using SELRIVAN.Commons.ElreVel.Commons;

namespace SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Sequence
{
	/// <summary>
	/// 採番のルールクラス（テーブル CMN_Sequence、呼出元のコネクションとトランザクションで実行）
	/// 採番キー（コード＋対象コード）ごとに 1 行を持ち、書式とルールは最初の採番（または ChangeSequenceFormat）で登録された値を使う。
	/// 書式の {$DATEREPLACE$:日付書式} は現在日時、{$NUMBERREPLACE$:数値書式} は番号、{$TARGETREPLACE$} は対象コードに置き換える。
	/// </summary>
	public class SequenceLocalRule
	{
		/// <summary>
		/// 番号を 1 に戻す単位
		/// </summary>
		public enum SequenceRuleEnum
		{
			NONE = 0,			// 戻さない（コード・対象ごとの通し番号）
			DAILY,				// 日ごと
			MaxNumberPlusOne,	// 戻さない（最後の番号＋１）
			NumberOfDays,		// 書式の日付部分が変わるごと
			DirRule				// 書式の日付部分が変わるごと
		}

		public const string TABLE_NAME = "CMN_Sequence";
		public const string DATEREPLACE_KEY = "$DATEREPLACE$";
		public const string NUMBERREPLACE_KEY = "$NUMBERREPLACE$";
		public const string TARGETREPLACE_KEY = "$TARGETREPLACE$";

		/// <summary>
		/// TargetCode is compared with plain equality, so a null target would never match; callers
		/// pass an empty string instead.
		/// </summary>
		private const string SELECT_SQL = "SELECT RowID, SequenceFormat, SequenceRule, PeriodKey, LastNumber FROM CMN_Sequence"
			+ " WHERE SequenceCode = @SequenceCode AND TargetCode = @TargetCode";
		private const string INSERT_SQL = "INSERT INTO CMN_Sequence (RowID, Active, CreateBy, CreateDate, CreateHost, UpdateBy, UpdateDate, UpdateHost,"
			+ " SequenceCode, TargetCode, SequenceFormat, SequenceRule, DirRule, PeriodKey, LastNumber)"
			+ " VALUES (@RowID, 1, @UpdateBy, @UpdateDate, @UpdateHost, @UpdateBy, @UpdateDate, @UpdateHost,"
			+ " @SequenceCode, @TargetCode, @SequenceFormat, @SequenceRule, @DirRule, @PeriodKey, @LastNumber)";
		private const string UPDATENUMBER_SQL = "UPDATE CMN_Sequence SET PeriodKey = @PeriodKey, LastNumber = @LastNumber,"
			+ " UpdateBy = @UpdateBy, UpdateDate = @UpdateDate, UpdateHost = @UpdateHost WHERE RowID = @RowID";
		private const string UPDATEFORMAT_SQL = "UPDATE CMN_Sequence SET SequenceFormat = @SequenceFormat, SequenceRule = @SequenceRule, DirRule = @DirRule,"
			+ " UpdateBy = @UpdateBy, UpdateDate = @UpdateDate, UpdateHost = @UpdateHost WHERE RowID = @RowID";

		// コードの新しい番号を取得する（対象コードなし）
		public string GetNewNumber(object sender, IDbConnection connection, IDbTransaction transaction
									, string code, string format, string dirRule, SequenceRuleEnum rule)
		{
			// The empty target is the same key that ChangeSequenceFormat reads and writes.
			return this.GetNewNumber(sender, connection, transaction, code, string.Empty, format, dirRule, rule);
		}

		// コードの対象コードごとの新しい番号を取得する（ルールは書式から）
		public string GetNewNumber(object sender, IDbConnection connection, IDbTransaction transaction
									, string code, string format, string target, string dirRule)
		{
			// Note the argument swap: this overload takes format before target, while the private
			// method takes target before format.
			return this.GetNewNumber(sender, connection, transaction, code, target ?? string.Empty, format, dirRule, this.GetSequenceRule(format));
		}

		// 書式からルールを決める（日付部分があれば日付が変わるごとに番号を戻す）
		public SequenceRuleEnum GetSequenceRule(string format)
		{
			SequenceRuleEnum rule = SequenceRuleEnum.NONE;
			// A null format gives NONE; any "{$DATEREPLACE$" in the format, with or without a date
			// pattern, gives DirRule.
			if (format != null && format.Contains("{" + DATEREPLACE_KEY))
			{
				rule = SequenceRuleEnum.DirRule;
			}
			return rule;
		}

		// コードの書式とルールを変更する（未登録なら登録する）
		public void ChangeSequenceFormat(object sender, IDbConnection connection, IDbTransaction transaction
										, string code, string format, string dirRule, SequenceRuleEnum rule)
		{
			// Only the empty-target row is touched, so rows created per target keep their own
			// stored format and rule.
			DataTable table = this.GetSequence(connection, transaction, code, string.Empty);
			if (table.Rows.Count > 0)
			{
				this.Execute(connection, transaction, UPDATEFORMAT_SQL, "@SequenceFormat", format, "@SequenceRule", (int)rule, "@DirRule", dirRule
					, "@RowID", table.Rows[0]["RowID"]);
			}
			else
			{
				// LastNumber starts at 0, so the first GetNewNumber call in the same period yields
				// 0 + 1 = 1.
				this.Insert(connection, transaction, code, string.Empty, format, dirRule, rule, GetPeriodKey(format, rule, DateTime.Now), 0);
			}
		}

		private string GetNewNumber(object sender, IDbConnection connection, IDbTransaction transaction
									, string code, string target, string format, string dirRule, SequenceRuleEnum rule)
		{
			// One timestamp feeds both the period key and the date replacement, so the printed
			// date always falls in the period that was counted.
			DateTime now = DateTime.Now;
			int number = 1;
			DataTable table = this.GetSequence(connection, transaction, code, target);
			if (table.Rows.Count > 0)
			{
				DataRow row = table.Rows[0];
				// Values already stored on the row override the arguments; the arguments matter
				// only when a column is null or the row is first inserted.
				format = row.IsNull("SequenceFormat") ? format : (string)row["SequenceFormat"];
				rule = row.IsNull("SequenceRule") ? rule : (SequenceRuleEnum)Convert.ToInt32(row["SequenceRule"]);
				string periodKey = GetPeriodKey(format, rule, now);
				// The count continues only while the period key is unchanged and a last number
				// exists. For example, with a stored key equal to the current one and LastNumber
				// 41, the result is 42. If the key differs, the count restarts at 1 and the new
				// key is stored.
				if (periodKey == SELRIVANCommon.GetDBFieldText(row, "PeriodKey") && !row.IsNull("LastNumber"))
				{
					number = Convert.ToInt32(row["LastNumber"]) + 1;
				}
				// The number is written before formatting, so a later failure in the caller's
				// transaction rolls back this increment with everything else.
				this.Execute(connection, transaction, UPDATENUMBER_SQL, "@PeriodKey", periodKey, "@LastNumber", number, "@RowID", row["RowID"]);
			}
			else
			{
				// A missing row is created already holding number 1, which is returned now.
				this.Insert(connection, transaction, code, target, format, dirRule, rule, GetPeriodKey(format, rule, now), number);
			}

			// Replacement runs date, then number, then target, each on the previous result.
			string newNumber = SELRIVANCommon.ReplaceFormat(format, DATEREPLACE_KEY, now);
			newNumber = SELRIVANCommon.ReplaceFormat(newNumber, NUMBERREPLACE_KEY, number);
			newNumber = SELRIVANCommon.ReplaceFormat(newNumber, TARGETREPLACE_KEY, target);
			return newNumber;
		}

		// 番号を戻す単位のキー（同じ間は番号が続く）
		private static string GetPeriodKey(string format, SequenceRuleEnum rule, DateTime now)
		{
			// NONE and MaxNumberPlusOne fall through with an empty key, so their count never
			// restarts.
			string periodKey = string.Empty;
			if (rule == SequenceRuleEnum.DAILY)
			{
				periodKey = now.ToString("yyyyMMdd");
			}
			else if (rule == SequenceRuleEnum.NumberOfDays || rule == SequenceRuleEnum.DirRule)
			{
				// Captures the text after "{$DATEREPLACE$:" up to the first "}". For example,
				// yyyyMM yields a key that changes only when the month does. With no match the key
				// stays empty.
				Match match = Regex.Match(format ?? string.Empty, Regex.Escape("{" + DATEREPLACE_KEY + ":") + "(?<format>[^}]*)}");
				if (match.Success)
				{
					periodKey = now.ToString(match.Groups["format"].Value);
				}
			}
			return periodKey;
		}

		private DataTable GetSequence(IDbConnection connection, IDbTransaction transaction, string code, string target)
		{
			// Every matching row is loaded, but callers use only the first.
			DataTable table = new DataTable(TABLE_NAME);
			using (IDbCommand command = this.CreateCommand(connection, transaction, SELECT_SQL, "@SequenceCode", code, "@TargetCode", target))
			using (IDataReader reader = command.ExecuteReader())
			{
				table.Load(reader);
			}
			return table;
		}

		private void Insert(IDbConnection connection, IDbTransaction transaction, string code, string target
							, string format, string dirRule, SequenceRuleEnum rule, string periodKey, int lastNumber)
		{
			this.Execute(connection, transaction, INSERT_SQL, "@RowID", Guid.NewGuid(), "@SequenceCode", code, "@TargetCode", target
				, "@SequenceFormat", format, "@SequenceRule", (int)rule, "@DirRule", dirRule, "@PeriodKey", periodKey, "@LastNumber", lastNumber);
		}

		// 更新者・更新日時・更新ホストを付けて実行する
		private void Execute(IDbConnection connection, IDbTransaction transaction, string commandText, params object[] nameValues)
		{
			using (IDbCommand command = this.CreateCommand(connection, transaction, commandText, nameValues))
			{
				// These parameters are added after the caller's pairs, so the SQL must not bind
				// these names itself.
				this.AddParameter(command, "@UpdateBy", Environment.UserName);
				this.AddParameter(command, "@UpdateDate", DateTime.Now);
				this.AddParameter(command, "@UpdateHost", Environment.MachineName);
				command.ExecuteNonQuery();
			}
		}

		private IDbCommand CreateCommand(IDbConnection connection, IDbTransaction transaction, string commandText, params object[] nameValues)
		{
			IDbCommand command = connection.CreateCommand();
			command.Transaction = transaction;
			command.CommandText = commandText;
			// The pairs are read as name then value; an odd count throws IndexOutOfRangeException
			// on the last name.
			for (int i = 0; i < nameValues.Length; i += 2)
			{
				this.AddParameter(command, (string)nameValues[i], nameValues[i + 1]);
			}
			return command;
		}

		private void AddParameter(IDbCommand command, string name, object value)
		{
			IDbDataParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			// A null value is sent as DBNull so the column is stored as NULL.
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}
	}
}
