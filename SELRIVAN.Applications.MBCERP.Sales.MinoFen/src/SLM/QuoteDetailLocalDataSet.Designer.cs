namespace SELRIVAN.Applications.MBCERP.Sales.MinoFen.SLM {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("QuoteDetailLocalDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class QuoteDetailLocalDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class SLM_QuoteDetailDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                SLM_QuoteDetailDataTable cln = ((SLM_QuoteDetailDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new SLM_QuoteDetailDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal void InitVars() {
                this.columnRowID = base.Columns["RowID"];
                this.columnActive = base.Columns["Active"];
                this.columnOwner = base.Columns["Owner"];
                this.columnOwnerGroup = base.Columns["OwnerGroup"];
                this.columnPermission = base.Columns["Permission"];
                this.columnCreateBy = base.Columns["CreateBy"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnCreateIP = base.Columns["CreateIP"];
                this.columnCreateHost = base.Columns["CreateHost"];
                this.columnUpdateBy = base.Columns["UpdateBy"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnUpdateIP = base.Columns["UpdateIP"];
                this.columnUpdateHost = base.Columns["UpdateHost"];
                this.columnIsServerApplied = base.Columns["IsServerApplied"];
                this.columnIsCheckedOut = base.Columns["IsCheckedOut"];
                this.columnCheckedOutHost = base.Columns["CheckedOutHost"];
                this.columnCheckedOutBy = base.Columns["CheckedOutBy"];
                this.columnAdvancedOption1 = base.Columns["AdvancedOption1"];
                this.columnAdvancedOption2 = base.Columns["AdvancedOption2"];
                this.columnAdvancedOption3 = base.Columns["AdvancedOption3"];
                this.columnAdvancedOption4 = base.Columns["AdvancedOption4"];
                this.columnAdvancedOption5 = base.Columns["AdvancedOption5"];
                this.columnCD = base.Columns["CD"];
                this.columnCD2 = base.Columns["CD2"];
                this.columnQuoteDetailCode = base.Columns["QuoteDetailCode"];
                this.columnParentQuoteDetailCode = base.Columns["ParentQuoteDetailCode"];
                this.columnQuoteHeaderCode = base.Columns["QuoteHeaderCode"];
                this.columnQuoteCode = base.Columns["QuoteCode"];
                this.columnVersion = base.Columns["Version"];
                this.columnHasChild = base.Columns["HasChild"];
                this.columnIsIntegrationItem = base.Columns["IsIntegrationItem"];
                this.columnCanOrderEntry = base.Columns["CanOrderEntry"];
                this.columnItemType = base.Columns["ItemType"];
                this.columnLineItemNo = base.Columns["LineItemNo"];
                this.columnItemCode = base.Columns["ItemCode"];
                this.columnItemCode2 = base.Columns["ItemCode2"];
                this.columnItemName = base.Columns["ItemName"];
                this.columnQuoteItemName = base.Columns["QuoteItemName"];
                this.columnItemDetail = base.Columns["ItemDetail"];
                this.columnStandardPrice = base.Columns["StandardPrice"];
                this.columnInvoicePercentage = base.Columns["InvoicePercentage"];
                this.columnMarginRatio = base.Columns["MarginRatio"];
                this.columnUnitCost1 = base.Columns["UnitCost1"];
                this.columnUnitCost2 = base.Columns["UnitCost2"];
                this.columnUnitCost3 = base.Columns["UnitCost3"];
                this.columnUnitCost4 = base.Columns["UnitCost4"];
                this.columnUnitCost5 = base.Columns["UnitCost5"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnUnitPrice = base.Columns["UnitPrice"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnUnit = base.Columns["Unit"];
                this.columnAmountPrice = base.Columns["AmountPrice"];
                this.columnOrderNumber = base.Columns["OrderNumber"];
                this.columnIsTaxable = base.Columns["IsTaxable"];
                this.columnComment = base.Columns["Comment"];
                this.columnCost1 = base.Columns["Cost1"];
                this.columnCost2 = base.Columns["Cost2"];
                this.columnCost3 = base.Columns["Cost3"];
                this.columnCost4 = base.Columns["Cost4"];
                this.columnCost5 = base.Columns["Cost5"];
                this.columnRemark = base.Columns["Remark"];
                this.columnClassifiedCode1 = base.Columns["ClassifiedCode1"];
                this.columnClassifiedCode2 = base.Columns["ClassifiedCode2"];
                this.columnClassifiedCode3 = base.Columns["ClassifiedCode3"];
                this.columnClassifiedCode4 = base.Columns["ClassifiedCode4"];
                this.columnClassifiedCode5 = base.Columns["ClassifiedCode5"];
                this.columnPriceListCode = base.Columns["PriceListCode"];
                this.columnPriceListVersion = base.Columns["PriceListVersion"];
                this.columnItemDesc1 = base.Columns["ItemDesc1"];
                this.columnItemDesc2 = base.Columns["ItemDesc2"];
                this.columnItemDesc3 = base.Columns["ItemDesc3"];
                this.columnItemDesc4 = base.Columns["ItemDesc4"];
                this.columnItemDesc5 = base.Columns["ItemDesc5"];
                this.columnItemDesc6 = base.Columns["ItemDesc6"];
                this.columnItemDesc7 = base.Columns["ItemDesc7"];
                this.columnItemDesc8 = base.Columns["ItemDesc8"];
                this.columnItemDesc9 = base.Columns["ItemDesc9"];
                this.columnItemDesc10 = base.Columns["ItemDesc10"];
                this.columnItemDesc11 = base.Columns["ItemDesc11"];
                this.columnItemDesc12 = base.Columns["ItemDesc12"];
                this.columnItemDesc13 = base.Columns["ItemDesc13"];
                this.columnItemDesc14 = base.Columns["ItemDesc14"];
                this.columnItemDesc15 = base.Columns["ItemDesc15"];
                this.columnItemDesc16 = base.Columns["ItemDesc16"];
                this.columnItemDesc17 = base.Columns["ItemDesc17"];
                this.columnItemDesc18 = base.Columns["ItemDesc18"];
                this.columnItemDesc19 = base.Columns["ItemDesc19"];
                this.columnItemDesc20 = base.Columns["ItemDesc20"];
                this.columnItemDescNo1 = base.Columns["ItemDescNo1"];
                this.columnItemDescNo2 = base.Columns["ItemDescNo2"];
                this.columnItemDescNo3 = base.Columns["ItemDescNo3"];
                this.columnItemDescNo4 = base.Columns["ItemDescNo4"];
                this.columnItemDescNo5 = base.Columns["ItemDescNo5"];
                this.columnItemDescText = base.Columns["ItemDescText"];
                this.columnLineFormatType = base.Columns["LineFormatType"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            private void InitClass() {
                this.columnRowID = new global::System.Data.DataColumn("RowID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRowID);
                this.columnActive = new global::System.Data.DataColumn("Active", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnActive);
                this.columnOwner = new global::System.Data.DataColumn("Owner", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwner);
                this.columnOwnerGroup = new global::System.Data.DataColumn("OwnerGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwnerGroup);
                this.columnPermission = new global::System.Data.DataColumn("Permission", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPermission);
                this.columnCreateBy = new global::System.Data.DataColumn("CreateBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateBy);
                this.columnCreateDate = new global::System.Data.DataColumn("CreateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnCreateIP = new global::System.Data.DataColumn("CreateIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateIP);
                this.columnCreateHost = new global::System.Data.DataColumn("CreateHost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateHost);
                this.columnUpdateBy = new global::System.Data.DataColumn("UpdateBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateBy);
                this.columnUpdateDate = new global::System.Data.DataColumn("UpdateDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnUpdateIP = new global::System.Data.DataColumn("UpdateIP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateIP);
                this.columnUpdateHost = new global::System.Data.DataColumn("UpdateHost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateHost);
                this.columnIsServerApplied = new global::System.Data.DataColumn("IsServerApplied", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsServerApplied);
                this.columnIsCheckedOut = new global::System.Data.DataColumn("IsCheckedOut", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCheckedOut);
                this.columnCheckedOutHost = new global::System.Data.DataColumn("CheckedOutHost", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckedOutHost);
                this.columnCheckedOutBy = new global::System.Data.DataColumn("CheckedOutBy", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckedOutBy);
                this.columnAdvancedOption1 = new global::System.Data.DataColumn("AdvancedOption1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvancedOption1);
                this.columnAdvancedOption2 = new global::System.Data.DataColumn("AdvancedOption2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvancedOption2);
                this.columnAdvancedOption3 = new global::System.Data.DataColumn("AdvancedOption3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvancedOption3);
                this.columnAdvancedOption4 = new global::System.Data.DataColumn("AdvancedOption4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvancedOption4);
                this.columnAdvancedOption5 = new global::System.Data.DataColumn("AdvancedOption5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdvancedOption5);
                this.columnCD = new global::System.Data.DataColumn("CD", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD);
                this.columnCD2 = new global::System.Data.DataColumn("CD2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCD2);
                this.columnQuoteDetailCode = new global::System.Data.DataColumn("QuoteDetailCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuoteDetailCode);
                this.columnParentQuoteDetailCode = new global::System.Data.DataColumn("ParentQuoteDetailCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParentQuoteDetailCode);
                this.columnQuoteHeaderCode = new global::System.Data.DataColumn("QuoteHeaderCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuoteHeaderCode);
                this.columnQuoteCode = new global::System.Data.DataColumn("QuoteCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuoteCode);
                this.columnVersion = new global::System.Data.DataColumn("Version", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVersion);
                this.columnHasChild = new global::System.Data.DataColumn("HasChild", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasChild);
                this.columnIsIntegrationItem = new global::System.Data.DataColumn("IsIntegrationItem", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsIntegrationItem);
                this.columnCanOrderEntry = new global::System.Data.DataColumn("CanOrderEntry", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCanOrderEntry);
                this.columnItemType = new global::System.Data.DataColumn("ItemType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemType);
                this.columnLineItemNo = new global::System.Data.DataColumn("LineItemNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineItemNo);
                this.columnItemCode = new global::System.Data.DataColumn("ItemCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode);
                this.columnItemCode2 = new global::System.Data.DataColumn("ItemCode2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemCode2);
                this.columnItemName = new global::System.Data.DataColumn("ItemName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemName);
                this.columnQuoteItemName = new global::System.Data.DataColumn("QuoteItemName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuoteItemName);
                this.columnItemDetail = new global::System.Data.DataColumn("ItemDetail", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDetail);
                this.columnStandardPrice = new global::System.Data.DataColumn("StandardPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStandardPrice);
                this.columnInvoicePercentage = new global::System.Data.DataColumn("InvoicePercentage", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoicePercentage);
                this.columnMarginRatio = new global::System.Data.DataColumn("MarginRatio", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMarginRatio);
                this.columnUnitCost1 = new global::System.Data.DataColumn("UnitCost1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitCost1);
                this.columnUnitCost2 = new global::System.Data.DataColumn("UnitCost2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitCost2);
                this.columnUnitCost3 = new global::System.Data.DataColumn("UnitCost3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitCost3);
                this.columnUnitCost4 = new global::System.Data.DataColumn("UnitCost4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitCost4);
                this.columnUnitCost5 = new global::System.Data.DataColumn("UnitCost5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitCost5);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnUnitPrice = new global::System.Data.DataColumn("UnitPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitPrice);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnUnit = new global::System.Data.DataColumn("Unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit);
                this.columnAmountPrice = new global::System.Data.DataColumn("AmountPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountPrice);
                this.columnOrderNumber = new global::System.Data.DataColumn("OrderNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderNumber);
                this.columnIsTaxable = new global::System.Data.DataColumn("IsTaxable", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsTaxable);
                this.columnComment = new global::System.Data.DataColumn("Comment", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnComment);
                this.columnCost1 = new global::System.Data.DataColumn("Cost1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost1);
                this.columnCost2 = new global::System.Data.DataColumn("Cost2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost2);
                this.columnCost3 = new global::System.Data.DataColumn("Cost3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost3);
                this.columnCost4 = new global::System.Data.DataColumn("Cost4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost4);
                this.columnCost5 = new global::System.Data.DataColumn("Cost5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCost5);
                this.columnRemark = new global::System.Data.DataColumn("Remark", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRemark);
                this.columnClassifiedCode1 = new global::System.Data.DataColumn("ClassifiedCode1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassifiedCode1);
                this.columnClassifiedCode2 = new global::System.Data.DataColumn("ClassifiedCode2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassifiedCode2);
                this.columnClassifiedCode3 = new global::System.Data.DataColumn("ClassifiedCode3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassifiedCode3);
                this.columnClassifiedCode4 = new global::System.Data.DataColumn("ClassifiedCode4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassifiedCode4);
                this.columnClassifiedCode5 = new global::System.Data.DataColumn("ClassifiedCode5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClassifiedCode5);
                this.columnPriceListCode = new global::System.Data.DataColumn("PriceListCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceListCode);
                this.columnPriceListVersion = new global::System.Data.DataColumn("PriceListVersion", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPriceListVersion);
                this.columnItemDesc1 = new global::System.Data.DataColumn("ItemDesc1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc1);
                this.columnItemDesc2 = new global::System.Data.DataColumn("ItemDesc2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc2);
                this.columnItemDesc3 = new global::System.Data.DataColumn("ItemDesc3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc3);
                this.columnItemDesc4 = new global::System.Data.DataColumn("ItemDesc4", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc4);
                this.columnItemDesc5 = new global::System.Data.DataColumn("ItemDesc5", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc5);
                this.columnItemDesc6 = new global::System.Data.DataColumn("ItemDesc6", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc6);
                this.columnItemDesc7 = new global::System.Data.DataColumn("ItemDesc7", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc7);
                this.columnItemDesc8 = new global::System.Data.DataColumn("ItemDesc8", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc8);
                this.columnItemDesc9 = new global::System.Data.DataColumn("ItemDesc9", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc9);
                this.columnItemDesc10 = new global::System.Data.DataColumn("ItemDesc10", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc10);
                this.columnItemDesc11 = new global::System.Data.DataColumn("ItemDesc11", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc11);
                this.columnItemDesc12 = new global::System.Data.DataColumn("ItemDesc12", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc12);
                this.columnItemDesc13 = new global::System.Data.DataColumn("ItemDesc13", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc13);
                this.columnItemDesc14 = new global::System.Data.DataColumn("ItemDesc14", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc14);
                this.columnItemDesc15 = new global::System.Data.DataColumn("ItemDesc15", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc15);
                this.columnItemDesc16 = new global::System.Data.DataColumn("ItemDesc16", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc16);
                this.columnItemDesc17 = new global::System.Data.DataColumn("ItemDesc17", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc17);
                this.columnItemDesc18 = new global::System.Data.DataColumn("ItemDesc18", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc18);
                this.columnItemDesc19 = new global::System.Data.DataColumn("ItemDesc19", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc19);
                this.columnItemDesc20 = new global::System.Data.DataColumn("ItemDesc20", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDesc20);
                this.columnItemDescNo1 = new global::System.Data.DataColumn("ItemDescNo1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDescNo1);
                this.columnItemDescNo2 = new global::System.Data.DataColumn("ItemDescNo2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDescNo2);
                this.columnItemDescNo3 = new global::System.Data.DataColumn("ItemDescNo3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDescNo3);
                this.columnItemDescNo4 = new global::System.Data.DataColumn("ItemDescNo4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDescNo4);
                this.columnItemDescNo5 = new global::System.Data.DataColumn("ItemDescNo5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDescNo5);
                this.columnItemDescText = new global::System.Data.DataColumn("ItemDescText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemDescText);
                this.columnLineFormatType = new global::System.Data.DataColumn("LineFormatType", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLineFormatType);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnRowID}, true));
                this.columnRowID.AllowDBNull = false;
                this.columnRowID.Unique = true;
                this.columnOwner.MaxLength = 255;
                this.columnOwnerGroup.MaxLength = 255;
                this.columnPermission.MaxLength = 536870911;
                this.columnCreateBy.MaxLength = 255;
                this.columnCreateIP.MaxLength = 40;
                this.columnCreateHost.MaxLength = 255;
                this.columnUpdateBy.MaxLength = 255;
                this.columnUpdateIP.MaxLength = 40;
                this.columnUpdateHost.MaxLength = 255;
                this.columnCheckedOutHost.MaxLength = 255;
                this.columnCheckedOutBy.MaxLength = 255;
                this.columnAdvancedOption1.MaxLength = 536870911;
                this.columnAdvancedOption2.MaxLength = 536870911;
                this.columnAdvancedOption3.MaxLength = 536870911;
                this.columnAdvancedOption4.MaxLength = 536870911;
                this.columnAdvancedOption5.MaxLength = 536870911;
                this.columnCD.MaxLength = 50;
                this.columnCD2.MaxLength = 50;
                this.columnQuoteDetailCode.MaxLength = 50;
                this.columnParentQuoteDetailCode.MaxLength = 50;
                this.columnQuoteHeaderCode.MaxLength = 50;
                this.columnQuoteCode.MaxLength = 50;
                this.columnItemType.MaxLength = 50;
                this.columnLineItemNo.MaxLength = 20;
                this.columnItemCode.MaxLength = 50;
                this.columnItemCode2.MaxLength = 50;
                this.columnItemName.MaxLength = 100;
                this.columnQuoteItemName.MaxLength = 536870911;
                this.columnItemDetail.MaxLength = 536870911;
                this.columnUnit.MaxLength = 10;
                this.columnComment.MaxLength = 536870911;
                this.columnRemark.MaxLength = 536870911;
                this.columnClassifiedCode1.MaxLength = 50;
                this.columnClassifiedCode2.MaxLength = 50;
                this.columnClassifiedCode3.MaxLength = 50;
                this.columnClassifiedCode4.MaxLength = 50;
                this.columnClassifiedCode5.MaxLength = 50;
                this.columnPriceListCode.MaxLength = 50;
                this.columnPriceListVersion.MaxLength = 50;
                this.columnItemDesc1.MaxLength = 50;
                this.columnItemDesc2.MaxLength = 50;
                this.columnItemDesc3.MaxLength = 50;
                this.columnItemDesc4.MaxLength = 50;
                this.columnItemDesc5.MaxLength = 50;
                this.columnItemDesc6.MaxLength = 50;
                this.columnItemDesc7.MaxLength = 50;
                this.columnItemDesc8.MaxLength = 50;
                this.columnItemDesc9.MaxLength = 50;
                this.columnItemDesc10.MaxLength = 50;
                this.columnItemDesc11.MaxLength = 50;
                this.columnItemDesc12.MaxLength = 50;
                this.columnItemDesc13.MaxLength = 50;
                this.columnItemDesc14.MaxLength = 50;
                this.columnItemDesc15.MaxLength = 50;
                this.columnItemDesc16.MaxLength = 50;
                this.columnItemDesc17.MaxLength = 50;
                this.columnItemDesc18.MaxLength = 50;
                this.columnItemDesc19.MaxLength = 50;
                this.columnItemDesc20.MaxLength = 50;
                this.columnItemDescText.MaxLength = 536870911;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public SLM_QuoteDetailRow NewSLM_QuoteDetailRow() {
                return ((SLM_QuoteDetailRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SLM_QuoteDetailRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(SLM_QuoteDetailRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.SLM_QuoteDetailRowChanged != null)) {
                    this.SLM_QuoteDetailRowChanged(this, new SLM_QuoteDetailRowChangeEvent(((SLM_QuoteDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.SLM_QuoteDetailRowChanging != null)) {
                    this.SLM_QuoteDetailRowChanging(this, new SLM_QuoteDetailRowChangeEvent(((SLM_QuoteDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.SLM_QuoteDetailRowDeleted != null)) {
                    this.SLM_QuoteDetailRowDeleted(this, new SLM_QuoteDetailRowChangeEvent(((SLM_QuoteDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.SLM_QuoteDetailRowDeleting != null)) {
                    this.SLM_QuoteDetailRowDeleting(this, new SLM_QuoteDetailRowChangeEvent(((SLM_QuoteDetailRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void RemoveSLM_QuoteDetailRow(SLM_QuoteDetailRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}
