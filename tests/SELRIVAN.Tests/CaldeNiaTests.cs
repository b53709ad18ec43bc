/*
 * Runs the local rules for universal code entries, system settings, user settings and sequence
 * numbers against a TestDatabase that lives for one test. Each test creates its rule by name
 * through SELRIVANCommon.CreateInstance, opens a connection with TestDatabase.Open and calls the
 * rule with that connection. Some tests use a transaction and commit it before the reads that are
 * done without one. The sequence tests open the connection through a UniversalLocalRule and hand
 * it to a SequenceLocalRule.
 */
using System;
using System.Data;

using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Sequence;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.CMN.Universal;
using SELRIVAN.Applications.MBCERP.Commons.CaldeNia.USR.UserSettings;
using SELRIVAN.Commons.ElreVel.Commons;
using SELRIVAN.Commons.ElreVel.Datasets;
using SELRIVAN.Tests.Support;
using Xunit;

namespace SELRIVAN.Tests
{
    public class CaldeNiaTests
    {
        [Fact]
        public void UniversalEntryIsNumberedPerTypeUpdatedAndDeleted()
        {
            // The using disposes the test database when the test ends, and all work here happens
            // inside it.
            using (new TestDatabase())
            {
                UniversalLocalRule rule = (UniversalLocalRule)SELRIVANCommon.CreateInstance("UniversalLocalRule");
                IDbConnection connection = TestDatabase.Open(rule);
                IDbTransaction transaction = connection.BeginTransaction();

                UniversalLocalDataSet.CMN_UniversalDataTable table = new UniversalLocalDataSet().CMN_Universal;
                UniversalLocalDataSet.CMN_UniversalRow type = table.NewCMN_UniversalRow();
                type.RowID = Guid.NewGuid();
                // A row whose UniversalTypeCode is "00000000" is a type. The entry below takes the
                // type's own UniversalCode as its type code, so the type has to be added first.
                type.UniversalTypeCode = "00000000";
                type.Name = "Quote_Status";
                table.Rows.Add(type);
                // UserDataAdd gives the type its UniversalCode, which the entry reads right after.
                rule.UserDataAdd(this, connection, transaction, type);
                UniversalLocalDataSet.CMN_UniversalRow entry = table.NewCMN_UniversalRow();
                entry.RowID = Guid.NewGuid();
                entry.UniversalTypeCode = type.UniversalCode;
                entry.Name = "Open";
                entry.DisplayValue = "未提出";
                table.Rows.Add(entry);
                rule.UserDataAdd(this, connection, transaction, entry);

                // Codes are numbered within each type: the first type under "00000000" and the
                // first entry under that type both get "00000001".
                Assert.Equal("00000001", type.UniversalCode);
                Assert.Equal("00000001", entry.UniversalCode);
                // GetUniversalDataByName finds entries by their type's Name, here the single entry
                // "Open".
                Assert.Equal("未提出", rule.GetUniversalDataByName(this, connection, transaction, null, null, "Quote_Status")[0].DisplayValue);

                entry.DisplayValue = "提出済";
                // UserDataUpdate stores the changed DisplayValue, which is then read back by type
                // code and entry code.
                rule.UserDataUpdate(this, connection, transaction, entry, false);
                Assert.Equal("提出済", rule.GetDataByCode(null, null, type.UniversalCode, "00000001")[0].DisplayValue);

                // The row is marked deleted before UserDataDelete is called with it.
                entry.Delete();
                rule.UserDataDelete(this, connection, transaction, entry, false);
                // The commit comes before the count, because the count is read with no
                // transaction.
                transaction.Commit();
                Assert.Equal(0, rule.GetDataByUniversalTypeCode(this, connection, null, null, null, type.UniversalCode).Count);
                connection.Close();
            }
        }

        [Fact]
        public void SystemSettingIsCreatedOnFirstReadWithItsDefault()
        {
            using (new TestDatabase())
            {
                UniversalLocalRule rule = (UniversalLocalRule)SELRIVANCommon.CreateInstance("UniversalLocalRule");
                IDbConnection connection = TestDatabase.Open(rule);
                IDbTransaction transaction = connection.BeginTransaction();

                // The first read finds no setting, so one is created with the default 0.08 in No1.
                // The second read finds that row and returns it as stored, so its default of 0.5
                // is not used and both reads share one RowID.
                UniversalLocalDataSet.CMN_UniversalRow created = rule.GetSystemSetting(this, connection, transaction, null, null, "SLM_ExciseDutyRate", 0.08m);
                UniversalLocalDataSet.CMN_UniversalRow read = rule.GetSystemSetting(this, connection, transaction, null, null, "SLM_ExciseDutyRate", 0.5m);
                transaction.Commit();

                Assert.Equal(0.08m, read.No1);
                Assert.Equal(created.RowID, read.RowID);
                // Creating the setting also created its type under "00000000", coded
                // "SELRIVAN00001" with display value "システム設定", and it is the only type.
                UniversalLocalDataSet.CMN_UniversalDataTable types = rule.GetDataByUniversalTypeCode(this, connection, null, null, null, "00000000");
                Assert.Equal(1, types.Count);
                Assert.Equal("SELRIVAN00001", types[0].UniversalCode);
                Assert.Equal("システム設定", types[0].DisplayValue);
                connection.Close();
            }
        }

        [Fact]
        public void UserSettingIsInsertedUpdatedAndDeletedWhenEmptied()
        {
            using (new TestDatabase())
            {
                UserSettingLocalRule rule = (UserSettingLocalRule)SELRIVANCommon.CreateInstance("UserSettingLocalRule");
                IDbConnection connection = TestDatabase.Open(rule);
                SELRIVANSettingListDataSet settings = new SELRIVANSettingListDataSet();
                SELRIVANSettingListDataSet.SettingTableRow setting = settings.SettingTable.NewSettingTableRow();
                setting.Name = "SLM_QuickHeader";
                setting.Value = "<a/>";
                settings.SettingTable.Rows.Add(setting);

                // The nulls stand for the identifying arguments. SetSetting stores each row of the
                // setting list.
                rule.SetSetting(this, connection, null, null, null, null, settings);
                Assert.Equal("<a/>", rule.GetSetting(this, connection, null, null, null, null).SettingTable.FindByName("SLM_QuickHeader").Value);

                setting.Value = "<b/>";
                // Saving the same name again updates the stored row instead of adding another, so
                // one row remains.
                rule.SetSetting(this, connection, null, null, null, null, settings);
                SELRIVANSettingListDataSet stored = rule.GetSetting(this, connection, null, null, null, null);
                Assert.Equal(1, stored.SettingTable.Rows.Count);
                Assert.Equal("<b/>", stored.SettingTable.FindByName("SLM_QuickHeader").Value);

                // A DBNull value makes SetSetting delete the stored setting, so none is left.
                setting["Value"] = DBNull.Value;
                rule.SetSetting(this, connection, null, null, null, null, settings);
                Assert.Equal(0, rule.GetSetting(this, connection, null, null, null, null).SettingTable.Rows.Count);
                connection.Close();
            }
        }

        [Fact]
        public void SequenceNumbersFollowEachOtherAndRestartPerTarget()
        {
            using (new TestDatabase())
            {
                IDbConnection connection = TestDatabase.Open((UniversalLocalRule)SELRIVANCommon.CreateInstance("UniversalLocalRule"));
                SequenceLocalRule rule = (SequenceLocalRule)SELRIVANCommon.CreateInstance("SequenceLocalRule");
                // The target replaces TARGETREPLACE and the counter fills NUMBERREPLACE with the
                // format 00.
                const string targetFormat = "{$TARGETREPLACE$}_{$NUMBERREPLACE$:00}";

                // The "TEST" sequence without a target rises by one per call: 1 then 2, each
                // written as 0000 after "A".
                Assert.Equal("A0001", rule.GetNewNumber(this, connection, null, "TEST", "A{$NUMBERREPLACE$:0000}", "", SequenceLocalRule.SequenceRuleEnum.NONE));
                Assert.Equal("A0002", rule.GetNewNumber(this, connection, null, "TEST", "A{$NUMBERREPLACE$:0000}", "", SequenceLocalRule.SequenceRuleEnum.NONE));
                // Each target keeps its own counter, separate from the untargeted one that is
                // already at 2. Q1 gets 01 then 02, and Q2 starts again at 01.
                Assert.Equal("Q1_01", rule.GetNewNumber(this, connection, null, "TEST", targetFormat, "Q1", ""));
                Assert.Equal("Q1_02", rule.GetNewNumber(this, connection, null, "TEST", targetFormat, "Q1", ""));
                Assert.Equal("Q2_01", rule.GetNewNumber(this, connection, null, "TEST", targetFormat, "Q2", ""));
                connection.Close();
            }
        }

        [Fact]
        public void ChangedSequenceFormatIsUsedWithTheDateOfToday()
        {
            using (new TestDatabase())
            {
                IDbConnection connection = TestDatabase.Open((UniversalLocalRule)SELRIVANCommon.CreateInstance("UniversalLocalRule"));
                SequenceLocalRule rule = (SequenceLocalRule)SELRIVANCommon.CreateInstance("SequenceLocalRule");
                string format = "Q-{$DATEREPLACE$:yyyyMM}-{$NUMBERREPLACE$:000}";

                // The first number comes from the format passed in: TEST-0001.
                Assert.Equal("TEST-0001", rule.GetNewNumber(this, connection, null, "TEST", "TEST-{$NUMBERREPLACE$:0000}", "4,6,8", SequenceLocalRule.SequenceRuleEnum.DirRule));
                // ChangeSequenceFormat stores the new format for "TEST" together with the rule
                // that GetSequenceRule derives from it, which is DirRule for this dated format.
                rule.ChangeSequenceFormat(this, connection, null, "TEST", format, "4,6,8", rule.GetSequenceRule(format));

                string month = DateTime.Now.ToString("yyyyMM");
                Assert.Equal(SequenceLocalRule.SequenceRuleEnum.DirRule, rule.GetSequenceRule(format));
                // The stored format wins over the one passed in. The next number is "Q-", then
                // this year and month, then "-001", so the counter starts over at 1 under the new
                // format.
                Assert.Equal("Q-" + month + "-001", rule.GetNewNumber(this, connection, null, "TEST", "TEST-{$NUMBERREPLACE$:0000}", "4,6,8", SequenceLocalRule.SequenceRuleEnum.DirRule));
                connection.Close();
            }
        }
    }
}
