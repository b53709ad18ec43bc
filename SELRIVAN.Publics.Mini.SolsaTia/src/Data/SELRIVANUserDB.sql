-- Schema of SELRIVANUserDB (per-user settings). Template: sqlite3 SELRIVANUserDB.sdf < SELRIVANUserDB.sql
CREATE TABLE USR_UserSetting (
    RowID uniqueidentifier NOT NULL PRIMARY KEY, Active bit,
    Owner nvarchar(255), OwnerGroup nvarchar(255), Permission ntext,
    CreateBy nvarchar(255), CreateDate datetime, CreateIP nvarchar(40), CreateHost nvarchar(255),
    UpdateBy nvarchar(255), UpdateDate datetime, UpdateIP nvarchar(40), UpdateHost nvarchar(255),
    IsServerApplied bit, IsCheckedOut bit, CheckedOutHost nvarchar(255), CheckedOutBy nvarchar(255),
    AdvancedOption1 ntext, AdvancedOption2 ntext, AdvancedOption3 ntext, AdvancedOption4 ntext, AdvancedOption5 ntext,
    CD nvarchar(50), CD2 nvarchar(50),
    UserCode nvarchar(50), SettingName nvarchar(255), SettingValue ntext
);
