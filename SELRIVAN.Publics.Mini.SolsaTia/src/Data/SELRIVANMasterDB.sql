-- Schema of SELRIVANMasterDB (code master, spreadsheet templates, employees, numbering). Template: sqlite3 SELRIVANMasterDB.sdf < SELRIVANMasterDB.sql
CREATE TABLE CMN_Universal (
    RowID uniqueidentifier NOT NULL PRIMARY KEY, Active bit,
    Owner nvarchar(255), OwnerGroup nvarchar(255), Permission ntext,
    CreateBy nvarchar(255), CreateDate datetime, CreateIP nvarchar(40), CreateHost nvarchar(255),
    UpdateBy nvarchar(255), UpdateDate datetime, UpdateIP nvarchar(40), UpdateHost nvarchar(255),
    IsServerApplied bit, IsCheckedOut bit, CheckedOutHost nvarchar(255), CheckedOutBy nvarchar(255),
    AdvancedOption1 ntext, AdvancedOption2 ntext, AdvancedOption3 ntext, AdvancedOption4 ntext, AdvancedOption5 ntext,
    CD nvarchar(50), CD2 nvarchar(50),
    UniversalTypeCode nvarchar(50), UniversalCode nvarchar(50), Name nvarchar(255), DisplayValue nvarchar(255), Description ntext, OrderNo int,
    Text1 nvarchar(255), Text2 nvarchar(255), Text3 nvarchar(255), Text4 nvarchar(255), Text5 nvarchar(255),
    LongText1 ntext, LongText2 ntext, LongText3 ntext, LongText4 ntext, LongText5 ntext,
    No1 decimal(18,4), No2 decimal(18,4), No3 decimal(18,4), No4 decimal(18,4), No5 decimal(18,4),
    DateTime1 datetime, DateTime2 datetime, DateTime3 datetime, DateTime4 datetime, DateTime5 datetime,
    SystemCode1 nvarchar(50), SystemCode2 nvarchar(50), SystemCode3 nvarchar(50), SystemCode4 nvarchar(50), SystemCode5 nvarchar(50),
    SystemText1 ntext, SystemText2 ntext, SystemText3 ntext, SystemText4 ntext, SystemText5 ntext,
    Flag1 bit, Flag2 bit, Flag3 bit, Flag4 bit, Flag5 bit,
    ClassifiedCode1 nvarchar(50), ClassifiedCode2 nvarchar(50), ClassifiedCode3 nvarchar(50), ClassifiedCode4 nvarchar(50), ClassifiedCode5 nvarchar(50),
    OtherSystem1 nvarchar(255), OtherSystem2 nvarchar(255), OtherSystem3 nvarchar(255), OtherSystem4 nvarchar(255), OtherSystem5 nvarchar(255),
    Remark ntext
);
CREATE TABLE RPM_ExportExcel (
    RowID uniqueidentifier NOT NULL PRIMARY KEY, Active bit,
    Owner nvarchar(255), OwnerGroup nvarchar(255), Permission ntext,
    CreateBy nvarchar(255), CreateDate datetime, CreateIP nvarchar(40), CreateHost nvarchar(255),
    UpdateBy nvarchar(255), UpdateDate datetime, UpdateIP nvarchar(40), UpdateHost nvarchar(255),
    IsServerApplied bit, IsCheckedOut bit, CheckedOutHost nvarchar(255), CheckedOutBy nvarchar(255),
    AdvancedOption1 ntext, AdvancedOption2 ntext, AdvancedOption3 ntext, AdvancedOption4 ntext, AdvancedOption5 ntext,
    CD nvarchar(50), CD2 nvarchar(50),
    ExportExcelCode nvarchar(50), FormatTypeCode nvarchar(50), TemplateFileName nvarchar(255), TemplateData image, IsUsable bit, Remark ntext,
    SheetName nvarchar(255), SheetMaxX int, SheetMaxY int, HeaderSheetName nvarchar(255), HeaderSheetMaxX int, HeaderSheetMaxY int,
    DetailSheetName nvarchar(255), DetailSheetMaxX int, DetailSheetMaxY int, MaxItems int,
    DetailSheetName2 nvarchar(255), DetailSheet2MaxX int, DetailSheet2MaxY int, MaxItems2 int
);
CREATE TABLE CMP_Employee (
    RowID uniqueidentifier NOT NULL PRIMARY KEY, Active bit,
    Owner nvarchar(255), OwnerGroup nvarchar(255), Permission ntext,
    CreateBy nvarchar(255), CreateDate datetime, CreateIP nvarchar(40), CreateHost nvarchar(255),
    UpdateBy nvarchar(255), UpdateDate datetime, UpdateIP nvarchar(40), UpdateHost nvarchar(255),
    IsServerApplied bit, IsCheckedOut bit, CheckedOutHost nvarchar(255), CheckedOutBy nvarchar(255),
    AdvancedOption1 ntext, AdvancedOption2 ntext, AdvancedOption3 ntext, AdvancedOption4 ntext, AdvancedOption5 ntext,
    CD nvarchar(50), CD2 nvarchar(50),
    EmployeeCode nvarchar(50), Name nvarchar(255), NameYomi nvarchar(255), Remark ntext
);
-- Numbering: one row per sequence code and target ('' = none); LastNumber restarts at 1 when PeriodKey changes.
CREATE TABLE CMN_Sequence (
    RowID uniqueidentifier NOT NULL PRIMARY KEY, Active bit,
    Owner nvarchar(255), OwnerGroup nvarchar(255), Permission ntext,
    CreateBy nvarchar(255), CreateDate datetime, CreateIP nvarchar(40), CreateHost nvarchar(255),
    UpdateBy nvarchar(255), UpdateDate datetime, UpdateIP nvarchar(40), UpdateHost nvarchar(255),
    IsServerApplied bit, IsCheckedOut bit, CheckedOutHost nvarchar(255), CheckedOutBy nvarchar(255),
    AdvancedOption1 ntext, AdvancedOption2 ntext, AdvancedOption3 ntext, AdvancedOption4 ntext, AdvancedOption5 ntext,
    CD nvarchar(50), CD2 nvarchar(50),
    SequenceCode nvarchar(50) NOT NULL, TargetCode nvarchar(50) NOT NULL, SequenceFormat nvarchar(255), SequenceRule int,
    DirRule nvarchar(50), PeriodKey nvarchar(50), LastNumber int
);
CREATE UNIQUE INDEX UQ_CMN_Sequence ON CMN_Sequence (SequenceCode, TargetCode);
