-- Schema of SELRIVANTransactionDB (quotes, their header versions and detail lines, numbering). Template: sqlite3 SELRIVANTransactionDB.sdf < SELRIVANTransactionDB.sql
CREATE TABLE SLM_Quote (
    RowID uniqueidentifier NOT NULL PRIMARY KEY, Active bit,
    Owner nvarchar(255), OwnerGroup nvarchar(255), Permission ntext,
    CreateBy nvarchar(255), CreateDate datetime, CreateIP nvarchar(40), CreateHost nvarchar(255),
    UpdateBy nvarchar(255), UpdateDate datetime, UpdateIP nvarchar(40), UpdateHost nvarchar(255),
    IsServerApplied bit, IsCheckedOut bit, CheckedOutHost nvarchar(255), CheckedOutBy nvarchar(255),
    AdvancedOption1 ntext, AdvancedOption2 ntext, AdvancedOption3 ntext, AdvancedOption4 ntext, AdvancedOption5 ntext,
    CD nvarchar(50), CD2 nvarchar(50),
    QuoteCode nvarchar(50), QuoteName nvarchar(255), StatusCode nvarchar(50),
    CustomerCode nvarchar(50), CustomerName nvarchar(255), CustomerName2 nvarchar(255), EndUserCode nvarchar(50), EndUserName nvarchar(255),
    SalesPersonCode nvarchar(50), WorkerCode nvarchar(50), Remark ntext,
    PrimaryVersion int, MaxVersion int, LastIssueDate datetime,
    QuoteAmount decimal(18,4), QuoteAmountForExciseDuty decimal(18,4), ExciseDuty decimal(18,4), AmountSales decimal(18,4)
);
CREATE TABLE SLM_QuoteHeader (
    RowID uniqueidentifier NOT NULL PRIMARY KEY, Active bit,
    Owner nvarchar(255), OwnerGroup nvarchar(255), Permission ntext,
    CreateBy nvarchar(255), CreateDate datetime, CreateIP nvarchar(40), CreateHost nvarchar(255),
    UpdateBy nvarchar(255), UpdateDate datetime, UpdateIP nvarchar(40), UpdateHost nvarchar(255),
    IsServerApplied bit, IsCheckedOut bit, CheckedOutHost nvarchar(255), CheckedOutBy nvarchar(255),
    AdvancedOption1 ntext, AdvancedOption2 ntext, AdvancedOption3 ntext, AdvancedOption4 ntext, AdvancedOption5 ntext,
    CD nvarchar(50), CD2 nvarchar(50),
    QuoteCode nvarchar(50), QuoteHeaderCode nvarchar(50), Version int, IssueDate datetime, QuoteName nvarchar(255),
    CustomerCode nvarchar(50), CustomerName nvarchar(255), CustomerName2 nvarchar(255), CustomerPersonName nvarchar(255),
    EndUserCode nvarchar(50), EndUserName nvarchar(255),
    QuoteInfo1 nvarchar(255), QuoteInfo2 nvarchar(255), QuoteInfo3 nvarchar(255), QuoteInfo4 nvarchar(255), QuoteInfo5 nvarchar(255),
    QuoteSummary ntext, QuoteCondition ntext, Comment ntext, PaymentCondition nvarchar(255), QuoteAvailableTerm nvarchar(255),
    ShipTo nvarchar(255), ShipCutOffDate nvarchar(255),
    MyCompanyName nvarchar(255), MyName nvarchar(255), MyZipCode nvarchar(20), MyAddress1 nvarchar(255), MyAddress2 nvarchar(255),
    MyTel nvarchar(40), MyFAX nvarchar(40), MyDepartment1 nvarchar(255),
    MyAcknowledger1 nvarchar(255), MyAcknowledger2 nvarchar(255), MyAcknowledger3 nvarchar(255),
    QuoteAmount decimal(18,4), QuoteAmountForExciseDuty decimal(18,4), ExciseDuty decimal(18,4), AmountSales decimal(18,4)
);
CREATE TABLE SLM_QuoteDetail (
    RowID uniqueidentifier NOT NULL PRIMARY KEY, Active bit,
    Owner nvarchar(255), OwnerGroup nvarchar(255), Permission ntext,
    CreateBy nvarchar(255), CreateDate datetime, CreateIP nvarchar(40), CreateHost nvarchar(255),
    UpdateBy nvarchar(255), UpdateDate datetime, UpdateIP nvarchar(40), UpdateHost nvarchar(255),
    IsServerApplied bit, IsCheckedOut bit, CheckedOutHost nvarchar(255), CheckedOutBy nvarchar(255),
    AdvancedOption1 ntext, AdvancedOption2 ntext, AdvancedOption3 ntext, AdvancedOption4 ntext, AdvancedOption5 ntext,
    CD nvarchar(50), CD2 nvarchar(50),
    QuoteDetailCode nvarchar(50), ParentQuoteDetailCode nvarchar(50), QuoteHeaderCode nvarchar(50), QuoteCode nvarchar(50), Version int,
    HasChild bit, IsIntegrationItem bit, CanOrderEntry bit,
    ItemType nvarchar(50), LineItemNo nvarchar(20), ItemCode nvarchar(50), ItemCode2 nvarchar(50), ItemName nvarchar(100),
    QuoteItemName ntext, ItemDetail ntext,
    StandardPrice decimal(18,4), InvoicePercentage decimal(18,4), MarginRatio decimal(18,4),
    UnitCost1 decimal(18,4), UnitCost2 decimal(18,4), UnitCost3 decimal(18,4), UnitCost4 decimal(18,4), UnitCost5 decimal(18,4),
    Discount decimal(18,4), UnitPrice decimal(18,4), Quantity decimal(18,4), Unit nvarchar(10), AmountPrice decimal(18,4),
    OrderNumber int, IsTaxable bit, Comment ntext,
    Cost1 decimal(18,4), Cost2 decimal(18,4), Cost3 decimal(18,4), Cost4 decimal(18,4), Cost5 decimal(18,4), Remark ntext,
    ClassifiedCode1 nvarchar(50), ClassifiedCode2 nvarchar(50), ClassifiedCode3 nvarchar(50), ClassifiedCode4 nvarchar(50), ClassifiedCode5 nvarchar(50),
    PriceListCode nvarchar(50), PriceListVersion nvarchar(50),
    ItemDesc1 nvarchar(50), ItemDesc2 nvarchar(50), ItemDesc3 nvarchar(50), ItemDesc4 nvarchar(50), ItemDesc5 nvarchar(50),
    ItemDesc6 nvarchar(50), ItemDesc7 nvarchar(50), ItemDesc8 nvarchar(50), ItemDesc9 nvarchar(50), ItemDesc10 nvarchar(50),
    ItemDesc11 nvarchar(50), ItemDesc12 nvarchar(50), ItemDesc13 nvarchar(50), ItemDesc14 nvarchar(50), ItemDesc15 nvarchar(50),
    ItemDesc16 nvarchar(50), ItemDesc17 nvarchar(50), ItemDesc18 nvarchar(50), ItemDesc19 nvarchar(50), ItemDesc20 nvarchar(50),
    ItemDescNo1 decimal(18,4), ItemDescNo2 decimal(18,4), ItemDescNo3 decimal(18,4), ItemDescNo4 decimal(18,4), ItemDescNo5 decimal(18,4),
    ItemDescText ntext, LineFormatType nvarchar(50)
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
