namespace Landavio.Store.Common.Properties {
    using System;
    
    
    internal partial class Resources {
        
        /// <summary>
        ///   Looks up a localized string similar to .MENU_CALIBRATIONREQUEST_LEVELCHANGEOK.
        /// </summary>
        internal static string TXT_CALIBRATIONPOSTHRESHOLD_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_CALIBRATIONPOSTHRESHOLD_FreshBasePlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to MSR Type.
        /// </summary>
        internal static string TXT_CARDREADERTYPE_M {
            get {
                return ResourceManager.GetString("TXT_CARDREADERTYPE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Search - From Category 1.
        /// </summary>
        internal static string TXT_CATE_MATRIX {
            get {
                return ResourceManager.GetString("TXT_CATE_MATRIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category Button Page.
        /// </summary>
        internal static string TXT_CATEGORY_PAGE_M {
            get {
                return ResourceManager.GetString("TXT_CATEGORY_PAGE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .SETUP_CHANGEDEPT.
        /// </summary>
        internal static string TXT_CHANGE_DEPARTMENT_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_CHANGE_DEPARTMENT_FreshBasePlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store Change.
        /// </summary>
        internal static string TXT_CHANGE_M {
            get {
                return ResourceManager.GetString("TXT_CHANGE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Change Paper&gt;.
        /// </summary>
        internal static string TXT_CHANGE_PAPER_TYPE {
            get {
                return ResourceManager.GetString("TXT_CHANGE_PAPER_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .SETUP_CHANGEPAPERTYPE.
        /// </summary>
        internal static string TXT_CHANGE_PAPER_TYPE_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_CHANGE_PAPER_TYPE_FreshBasePlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to P&amp;LU/ET No.
        /// </summary>
        internal static string TXT_CHANGE_PLU_ET_NUMBER_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_CHANGE_PLU_ET_NUMBER_FreshBasePlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PLU/&amp;ET No. and Label No.
        /// </summary>
        internal static string TXT_CHANGE_PLU_LABEL_NUMBER_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_CHANGE_PLU_LABEL_NUMBER_FreshBasePlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Price Permanently.
        /// </summary>
        internal static string TXT_CHANGE_PRICE_PERMANENTLY_M {
            get {
                return ResourceManager.GetString("TXT_CHANGE_PRICE_PERMANENTLY_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pac&amp;ked Date Change.
        /// </summary>
        internal static string TXT_CHANGEPACKEDDATE_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_CHANGEPACKEDDATE_FreshBasePlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Se&amp;ll-By Change.
        /// </summary>
        internal static string TXT_CHANGESELLBY_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_CHANGESELLBY_FreshBasePlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change To Other Price.
        /// </summary>
        internal static string TXT_CHANGETOOTHERPRICE_M {
            get {
                return ResourceManager.GetString("TXT_CHANGETOOTHERPRICE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Use-By Change.
        /// </summary>
        internal static string TXT_CHANGEUSEBY_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_CHANGEUSEBY_FreshBasePlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .GENERATE_LABEL.
        /// </summary>
        internal static string TXT_CHECK_FOR_ALL_LABEL {
            get {
                return ResourceManager.GetString("TXT_CHECK_FOR_ALL_LABEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear DataBase.
        /// </summary>
        internal static string TXT_CLEAR_DATABASE_M {
            get {
                return ResourceManager.GetString("TXT_CLEAR_DATABASE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear Key event.
        /// </summary>
        internal static string TXT_CLEARKEYEVENT {
            get {
                return ResourceManager.GetString("TXT_CLEARKEYEVENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client.
        /// </summary>
        internal static string TXT_CLIENT {
            get {
                return ResourceManager.GetString("TXT_CLIENT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .DLG_EDITCUSTOMERLABELPRINTSETTING_HORIZONTAL_CLOCKWISE.
        /// </summary>
        internal static string TXT_CLOCKWISE {
            get {
                return ResourceManager.GetString("TXT_CLOCKWISE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Output alphabetic characters?.
        /// </summary>
        internal static string TXT_CODE128_CHK_DGT_INCLUDE_ALPHA {
            get {
                return ResourceManager.GetString("TXT_CODE128_CHK_DGT_INCLUDE_ALPHA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check digit Type.
        /// </summary>
        internal static string TXT_CODE128_CHK_DGT_TYPE_M {
            get {
                return ResourceManager.GetString("TXT_CODE128_CHK_DGT_TYPE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Add to Category A.
        /// </summary>
        internal static string TXT_COM_A {
            get {
                return ResourceManager.GetString("TXT_COM_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &amp;Add to Category B.
        /// </summary>
        internal static string TXT_COM_B {
            get {
                return ResourceManager.GetString("TXT_COM_B", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Combination Price.
        /// </summary>
        internal static string TXT_COMBINATION_PRICE_M {
            get {
                return ResourceManager.GetString("TXT_COMBINATION_PRICE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .DLG_ADDSHORTCUTLINK_COMBINATIONALREPORT.
        /// </summary>
        internal static string TXT_COMBINATIONAL_REPORT_TODAY_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_COMBINATIONAL_REPORT_TODAY_FreshBasePlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Combination PLU Link.
        /// </summary>
        internal static string TXT_COMBINATIONPLU_M {
            get {
                return ResourceManager.GetString("TXT_COMBINATIONPLU_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compact.
        /// </summary>
        internal static string TXT_COMPACT {
            get {
                return ResourceManager.GetString("TXT_COMPACT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Conditional.
        /// </summary>
        internal static string TXT_CONDITIONAL_M {
            get {
                return ResourceManager.GetString("TXT_CONDITIONAL_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configurations (Unit Clickable).
        /// </summary>
        internal static string TXT_CONFIGURATION_M {
            get {
                return ResourceManager.GetString("TXT_CONFIGURATION_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection Type.
        /// </summary>
        internal static string TXT_CONNECTION_TYPE {
            get {
                return ResourceManager.GetString("TXT_CONNECTION_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        internal static string TXT_CONNECTIVITY_M {
            get {
                return ResourceManager.GetString("TXT_CONNECTIVITY_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continuous until force quit.
        /// </summary>
        internal static string TXT_CONTINUES_UNTIL_QUIT {
            get {
                return ResourceManager.GetString("TXT_CONTINUES_UNTIL_QUIT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Screen Contrast.
        /// </summary>
        internal static string TXT_CONTRAST_M {
            get {
                return ResourceManager.GetString("TXT_CONTRAST_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control-Panel.
        /// </summary>
        internal static string TXT_CONTROLPANEL_M {
            get {
                return ResourceManager.GetString("TXT_CONTROLPANEL_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy Label Ticket.
        /// </summary>
        internal static string TXT_COPY_LABEL {
            get {
                return ResourceManager.GetString("TXT_COPY_LABEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .DLG_DRILLTICKETSEARCH_COPY.
        /// </summary>
        internal static string TXT_COPY_LABEL_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_COPY_LABEL_FreshBasePlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .DLG_EDITCUSTOMERLABELPRINTSETTING_HORIZONTAL_COUNTERCLOCKWISE.
        /// </summary>
        internal static string TXT_COUNTER_CLOCKWISE {
            get {
                return ResourceManager.GetString("TXT_COUNTER_CLOCKWISE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Time.
        /// </summary>
        internal static string TXT_CREATE_TIME {
            get {
                return ResourceManager.GetString("TXT_CREATE_TIME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marketing (Cross Selling).
        /// </summary>
        internal static string TXT_CROSS_SELLING {
            get {
                return ResourceManager.GetString("TXT_CROSS_SELLING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .POS_CURRENT_DATE.
        /// </summary>
        internal static string TXT_CURRENT_DATE_L {
            get {
                return ResourceManager.GetString("TXT_CURRENT_DATE_L", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Home Page.
        /// </summary>
        internal static string TXT_CURRENT_HOME_PAGE {
            get {
                return ResourceManager.GetString("TXT_CURRENT_HOME_PAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .POS_CURRENT_TIME.
        /// </summary>
        internal static string TXT_CURRENT_TIME_L {
            get {
                return ResourceManager.GetString("TXT_CURRENT_TIME_L", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customized Date 1 Name.
        /// </summary>
        internal static string TXT_CUST_DATE1_NAME {
            get {
                return ResourceManager.GetString("TXT_CUST_DATE1_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customized Date 1 Print Format.
        /// </summary>
        internal static string TXT_CUST_DATE1_PRINTFLAG {
            get {
                return ResourceManager.GetString("TXT_CUST_DATE1_PRINTFLAG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customized Date 1 Barcode Type.
        /// </summary>
        internal static string TXT_CUST_DATE1_TYPE {
            get {
                return ResourceManager.GetString("TXT_CUST_DATE1_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customized Date 2 Name.
        /// </summary>
        internal static string TXT_CUST_DATE2_NAME {
            get {
                return ResourceManager.GetString("TXT_CUST_DATE2_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customized Date 2 Print Format.
        /// </summary>
        internal static string TXT_CUST_DATE2_PRINTFLAG {
            get {
                return ResourceManager.GetString("TXT_CUST_DATE2_PRINTFLAG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customized Date 2 Barcode Type.
        /// </summary>
        internal static string TXT_CUST_DATE2_TYPE {
            get {
                return ResourceManager.GetString("TXT_CUST_DATE2_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Member Card Barcode Prefix.
        /// </summary>
        internal static string TXT_CUSTOMER_CREDIT_BARCODE {
            get {
                return ResourceManager.GetString("TXT_CUSTOMER_CREDIT_BARCODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Member Card Query Server Address.
        /// </summary>
        internal static string TXT_CUSTOMER_CREDIT_SERVER {
            get {
                return ResourceManager.GetString("TXT_CUSTOMER_CREDIT_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer ID.
        /// </summary>
        internal static string TXT_CUSTOMER_ID {
            get {
                return ResourceManager.GetString("TXT_CUSTOMER_ID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Verification.
        /// </summary>
        internal static string TXT_CUSTOMER_VERIFY {
            get {
                return ResourceManager.GetString("TXT_CUSTOMER_VERIFY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Tare.
        /// </summary>
        internal static string TXT_CUSTOMERTARE_M {
            get {
                return ResourceManager.GetString("TXT_CUSTOMERTARE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customized Date.
        /// </summary>
        internal static string TXT_CUSTOMIZED {
            get {
                return ResourceManager.GetString("TXT_CUSTOMIZED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customized Date 1.
        /// </summary>
        internal static string TXT_CUSTOMIZED_DATE1 {
            get {
                return ResourceManager.GetString("TXT_CUSTOMIZED_DATE1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customized Date 2.
        /// </summary>
        internal static string TXT_CUSTOMIZED_DATE2 {
            get {
                return ResourceManager.GetString("TXT_CUSTOMIZED_DATE2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Daily.
        /// </summary>
        internal static string TXT_DAILY {
            get {
                return ResourceManager.GetString("TXT_DAILY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Server Type *.
        /// </summary>
        internal static string TXT_DATA_SERVER_TYPE {
            get {
                return ResourceManager.GetString("TXT_DATA_SERVER_TYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Source.
        /// </summary>
        internal static string TXT_DATA_SOURCE_RECALL {
            get {
                return ResourceManager.GetString("TXT_DATA_SOURCE_RECALL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Bits.
        /// </summary>
        internal static string TXT_DATABITS {
            get {
                return ResourceManager.GetString("TXT_DATABITS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to *Data Server.
        /// </summary>
        internal static string TXT_DATASERVER {
            get {
                return ResourceManager.GetString("TXT_DATASERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;&lt; Date Format &gt;&gt;.
        /// </summary>
        internal static string TXT_DATEFORMAT_M {
            get {
                return ResourceManager.GetString("TXT_DATEFORMAT_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Seperator.
        /// </summary>
        internal static string TXT_DATESEPERATOR_M {
            get {
                return ResourceManager.GetString("TXT_DATESEPERATOR_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DB Memory Usage.
        /// </summary>
        internal static string TXT_DBMEMORYUSAGE_M {
            get {
                return ResourceManager.GetString("TXT_DBMEMORYUSAGE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decard Payment.
        /// </summary>
        internal static string TXT_DECARD_PAYMENT_M {
            get {
                return ResourceManager.GetString("TXT_DECARD_PAYMENT_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;&lt;Decided by Multiple Key&gt;&gt;.
        /// </summary>
        internal static string TXT_DECIDED_BY_MULTIPLEKEY {
            get {
                return ResourceManager.GetString("TXT_DECIDED_BY_MULTIPLEKEY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default By Count Unit Price.
        /// </summary>
        internal static string TXT_DEF_BYCOUNT_UNITPRICE_M {
            get {
                return ResourceManager.GetString("TXT_DEF_BYCOUNT_UNITPRICE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default By Count Prepack.
        /// </summary>
        internal static string TXT_DEF_PREPACK_LABEL_BYCOUNT_M {
            get {
                return ResourceManager.GetString("TXT_DEF_PREPACK_LABEL_BYCOUNT_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default By Weight Prepack.
        /// </summary>
        internal static string TXT_DEF_PREPACK_LABEL_BYWEIGHT_M {
            get {
                return ResourceManager.GetString("TXT_DEF_PREPACK_LABEL_BYWEIGHT_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default By Count Sales.
        /// </summary>
        internal static string TXT_DEF_SALES_LABEL_BYCOUNT_M {
            get {
                return ResourceManager.GetString("TXT_DEF_SALES_LABEL_BYCOUNT_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default By Weight Sales.
        /// </summary>
        internal static string TXT_DEF_SALES_LABEL_BYWEIGHT_M {
            get {
                return ResourceManager.GetString("TXT_DEF_SALES_LABEL_BYWEIGHT_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default By Count Self Service.
        /// </summary>
        internal static string TXT_DEF_SELFSERVICE_LABEL_BYCOUNT_M {
            get {
                return ResourceManager.GetString("TXT_DEF_SELFSERVICE_LABEL_BYCOUNT_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default By Weight Self Service.
        /// </summary>
        internal static string TXT_DEF_SELFSERVICE_LABEL_BYWEIGHT_M {
            get {
                return ResourceManager.GetString("TXT_DEF_SELFSERVICE_LABEL_BYWEIGHT_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Book Mode.
        /// </summary>
        internal static string TXT_DEFAULT_BOOK_MODE {
            get {
                return ResourceManager.GetString("TXT_DEFAULT_BOOK_MODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Unit Price(By Weight Sales).
        /// </summary>
        internal static string TXT_DEFAULTUNITPRICE_M {
            get {
                return ResourceManager.GetString("TXT_DEFAULTUNITPRICE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Vendor.
        /// </summary>
        internal static string TXT_DEFAULTVENDOR {
            get {
                return ResourceManager.GetString("TXT_DEFAULTVENDOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .REPLACE_OLDEST_IF_FULL.
        /// </summary>
        internal static string TXT_DELETE_OLDEST {
            get {
                return ResourceManager.GetString("TXT_DELETE_OLDEST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ad&amp;dress 1.
        /// </summary>
        internal static string TXT_DEMAND {
            get {
                return ResourceManager.GetString("TXT_DEMAND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct Overwrite Price.
        /// </summary>
        internal static string TXT_DIRECT_OVERWRITE_PRICE_M {
            get {
                return ResourceManager.GetString("TXT_DIRECT_OVERWRITE_PRICE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single Price.
        /// </summary>
        internal static string TXT_DIRECT_PRICE {
            get {
                return ResourceManager.GetString("TXT_DIRECT_PRICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to S&amp;ingle Price.
        /// </summary>
        internal static string TXT_DIRECT_PRICE_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_DIRECT_PRICE_FreshBasePlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct Price Entry.
        /// </summary>
        internal static string TXT_DIRECTPRICEENTRY_M {
            get {
                return ResourceManager.GetString("TXT_DIRECTPRICEENTRY_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct Print Ticket.
        /// </summary>
        internal static string TXT_DIRECTPRINTTICKET_M {
            get {
                return ResourceManager.GetString("TXT_DIRECTPRINTTICKET_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        internal static string TXT_DISABLE {
            get {
                return ResourceManager.GetString("TXT_DISABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disable.
        /// </summary>
        internal static string TXT_DISABLED {
            get {
                return ResourceManager.GetString("TXT_DISABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discount.
        /// </summary>
        internal static string TXT_DISCOUNT {
            get {
                return ResourceManager.GetString("TXT_DISCOUNT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discount P&amp;rice.
        /// </summary>
        internal static string TXT_DISCOUNT_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_DISCOUNT_FreshBasePlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discount.
        /// </summary>
        internal static string TXT_DISCOUNT_M {
            get {
                return ResourceManager.GetString("TXT_DISCOUNT_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discount Total.
        /// </summary>
        internal static string TXT_DISCSALESTOTAL_M {
            get {
                return ResourceManager.GetString("TXT_DISCSALESTOTAL_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discount TotalPrice.
        /// </summary>
        internal static string TXT_DISCTOTALPRICE_M {
            get {
                return ResourceManager.GetString("TXT_DISCTOTALPRICE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discount UnitPrice.
        /// </summary>
        internal static string TXT_DISCUNITPRICE_M {
            get {
                return ResourceManager.GetString("TXT_DISCUNITPRICE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .LABEL_DISPLAY.
        /// </summary>
        internal static string TXT_DISPLABEL {
            get {
                return ResourceManager.GetString("TXT_DISPLABEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Type.
        /// </summary>
        internal static string TXT_DISPLAY_M {
            get {
                return ResourceManager.GetString("TXT_DISPLAY_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Language.
        /// </summary>
        internal static string TXT_DISPLAYLANGUAGE_M {
            get {
                return ResourceManager.GetString("TXT_DISPLAYLANGUAGE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNS Server Primary.
        /// </summary>
        internal static string TXT_DNS_ADDRESS_M {
            get {
                return ResourceManager.GetString("TXT_DNS_ADDRESS_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DNS Server Secondary.
        /// </summary>
        internal static string TXT_DNS_ADDRESS2_M {
            get {
                return ResourceManager.GetString("TXT_DNS_ADDRESS2_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domain Name.
        /// </summary>
        internal static string TXT_DOMAIN_NAME_M {
            get {
                return ResourceManager.GetString("TXT_DOMAIN_NAME_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to EAN13 Type.
        /// </summary>
        internal static string TXT_EAN13_TYPE_M {
            get {
                return ResourceManager.GetString("TXT_EAN13_TYPE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        internal static string TXT_ENABLE {
            get {
                return ResourceManager.GetString("TXT_ENABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable.
        /// </summary>
        internal static string TXT_ENABLED {
            get {
                return ResourceManager.GetString("TXT_ENABLED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Endless Label.
        /// </summary>
        internal static string TXT_ENDLESS_LABEL {
            get {
                return ResourceManager.GetString("TXT_ENDLESS_LABEL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Screen code is not find in system xml file;Please check the system file;.
        /// </summary>
        internal static string TXT_ERR_MENU_NOT_FOUND_INFO {
            get {
                return ResourceManager.GetString("TXT_ERR_MENU_NOT_FOUND_INFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Error Sound.
        /// </summary>
        internal static string TXT_ERROR_SOUND {
            get {
                return ResourceManager.GetString("TXT_ERROR_SOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ET No.
        /// </summary>
        internal static string TXT_ET_NR {
            get {
                return ResourceManager.GetString("TXT_ET_NR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Even.
        /// </summary>
        internal static string TXT_EVEN {
            get {
                return ResourceManager.GetString("TXT_EVEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Explore Type.
        /// </summary>
        internal static string TXT_EXPLORETYPE_M {
            get {
                return ResourceManager.GetString("TXT_EXPLORETYPE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .PRESS_START_TO_EXPORT.
        /// </summary>
        internal static string TXT_EXPORT_NOW {
            get {
                return ResourceManager.GetString("TXT_EXPORT_NOW", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .EXPORT_OPTION.
        /// </summary>
        internal static string TXT_EXPORT_OPTION {
            get {
                return ResourceManager.GetString("TXT_EXPORT_OPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to External Video Mixer.
        /// </summary>
        internal static string TXT_EXTERNAL_VIDEO_MIXER_M {
            get {
                return ResourceManager.GetString("TXT_EXTERNAL_VIDEO_MIXER_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Txt&lt;&lt;.
        /// </summary>
        internal static string TXT_EXTRATXT_M {
            get {
                return ResourceManager.GetString("TXT_EXTRATXT_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Factory Default.
        /// </summary>
        internal static string TXT_FACTORY_DEFAULT_M {
            get {
                return ResourceManager.GetString("TXT_FACTORY_DEFAULT_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .SPEED_PRIORITY.
        /// </summary>
        internal static string TXT_FAST {
            get {
                return ResourceManager.GetString("TXT_FAST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rapid Registration.
        /// </summary>
        internal static string TXT_FAST_REGISTRATION_M {
            get {
                return ResourceManager.GetString("TXT_FAST_REGISTRATION_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fast Tender Key.
        /// </summary>
        internal static string TXT_FAST_TENDER_KEY {
            get {
                return ResourceManager.GetString("TXT_FAST_TENDER_KEY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FIFO.
        /// </summary>
        internal static string TXT_FIFO {
            get {
                return ResourceManager.GetString("TXT_FIFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Day Of Week.
        /// </summary>
        internal static string TXT_FIRSTDAYOFWEEK_M {
            get {
                return ResourceManager.GetString("TXT_FIRSTDAYOFWEEK_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Price.
        /// </summary>
        internal static string TXT_FIRSTPRICE {
            get {
                return ResourceManager.GetString("TXT_FIRSTPRICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;If true, will process all tickets to be fiscalized first before the non-fiscalized one. (This is applicable for A4 paper only)&gt;.
        /// </summary>
        internal static string TXT_FISCALIZATION {
            get {
                return ResourceManager.GetString("TXT_FISCALIZATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fix the Focus on PLU/ET Entry.
        /// </summary>
        internal static string TXT_FIX_FOCUS_ON_PLU {
            get {
                return ResourceManager.GetString("TXT_FIX_FOCUS_ON_PLU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .FIX_KEY.
        /// </summary>
        internal static string TXT_FIX_KEY_FreshBasePlus {
            get {
                return ResourceManager.GetString("TXT_FIX_KEY_FreshBasePlus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fix after booking.
        /// </summary>
        internal static string TXT_FIXAFTERBOOKING_M {
            get {
                return ResourceManager.GetString("TXT_FIXAFTERBOOKING_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fix.
        /// </summary>
        internal static string TXT_FIXDEFAULTSTATE {
            get {
                return ResourceManager.GetString("TXT_FIXDEFAULTSTATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fix Option.
        /// </summary>
        internal static string TXT_FIXOPTION_M {
            get {
                return ResourceManager.GetString("TXT_FIXOPTION_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fix Weight.
        /// </summary>
        internal static string TXT_FIXWEIGHT {
            get {
                return ResourceManager.GetString("TXT_FIXWEIGHT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Floating Vendor.
        /// </summary>
        internal static string TXT_FLOATINGVENDOR_M {
            get {
                return ResourceManager.GetString("TXT_FLOATINGVENDOR_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .DLG_HOTKEYCONFIG_AUTO_ADJUST_FONT_SIZE.
        /// </summary>
        internal static string TXT_FONT_SIZE_AUTOMATIC_ADJUST {
            get {
                return ResourceManager.GetString("TXT_FONT_SIZE_AUTOMATIC_ADJUST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Footer Text.
        /// </summary>
        internal static string TXT_FOOTERTEXT_M {
            get {
                return ResourceManager.GetString("TXT_FOOTERTEXT_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .QUICK_SEARCH_RECALL_AND_BOOK.
        /// </summary>
        internal static string TXT_FOR_RECALL_AND_BOOK {
            get {
                return ResourceManager.GetString("TXT_FOR_RECALL_AND_BOOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auto Forward.
        /// </summary>
        internal static string TXT_FORWARD_AUTO {
            get {
                return ResourceManager.GetString("TXT_FORWARD_AUTO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TLog Forwarding Status.
        /// </summary>
        internal static string TXT_FORWARD_STATUS_M {
            get {
                return ResourceManager.GetString("TXT_FORWARD_STATUS_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forwarding Time.
        /// </summary>
        internal static string TXT_FORWARD_TLOGS {
            get {
                return ResourceManager.GetString("TXT_FORWARD_TLOGS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forward TLogs To Domain.
        /// </summary>
        internal static string TXT_FORWARD_TO_DOMAIN {
            get {
                return ResourceManager.GetString("TXT_FORWARD_TO_DOMAIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forward to Domain Name (FQDN).
        /// </summary>
        internal static string TXT_FORWARD_TO_DOMAIN_NAME {
            get {
                return ResourceManager.GetString("TXT_FORWARD_TO_DOMAIN_NAME", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forward TLogs To IP.
        /// </summary>
        internal static string TXT_FORWARD_TO_IP {
            get {
                return ResourceManager.GetString("TXT_FORWARD_TO_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forwarding.
        /// </summary>
        internal static string TXT_FORWARDING {
            get {
                return ResourceManager.GetString("TXT_FORWARDING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fractional Count.
        /// </summary>
        internal static string TXT_FRACTIONALCOUNT_M {
            get {
                return ResourceManager.GetString("TXT_FRACTIONALCOUNT_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;&lt; From Label Format &gt;&gt;.
        /// </summary>
        internal static string TXT_FROM_LABEL_FORMAT {
            get {
                return ResourceManager.GetString("TXT_FROM_LABEL_FORMAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to From PLU No.
        /// </summary>
        internal static string TXT_FROM_PLU {
            get {
                return ResourceManager.GetString("TXT_FROM_PLU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Functional mapping.
        /// </summary>
        internal static string TXT_FUNCTION_MAPPING {
            get {
                return ResourceManager.GetString("TXT_FUNCTION_MAPPING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Functional Key.
        /// </summary>
        internal static string TXT_FUNCTIONKEY_M {
            get {
                return ResourceManager.GetString("TXT_FUNCTIONKEY_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vertical Space.
        /// </summary>
        internal static string TXT_GAPTYPE {
            get {
                return ResourceManager.GetString("TXT_GAPTYPE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default Gateway.
        /// </summary>
        internal static string TXT_GATEWAY_M {
            get {
                return ResourceManager.GetString("TXT_GATEWAY_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .DLG_GENERALSETTING_HEADER.
        /// </summary>
        internal static string TXT_GENERAL_SETTING {
            get {
                return ResourceManager.GetString("TXT_GENERAL_SETTING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to G&amp;enerate Short Code after new item added.
        /// </summary>
        internal static string TXT_GENERATE_SHORT_CODE {
            get {
                return ResourceManager.GetString("TXT_GENERATE_SHORT_CODE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        internal static string TXT_GROUP_M {
            get {
                return ResourceManager.GetString("TXT_GROUP_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Header Text.
        /// </summary>
        internal static string TXT_HEADER_M {
            get {
                return ResourceManager.GetString("TXT_HEADER_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hibernate.
        /// </summary>
        internal static string TXT_HIBERNATE {
            get {
                return ResourceManager.GetString("TXT_HIBERNATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to History category.
        /// </summary>
        internal static string TXT_HISTORY_CATEGORY {
            get {
                return ResourceManager.GetString("TXT_HISTORY_CATEGORY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Home Page.
        /// </summary>
        internal static string TXT_HOME_PAGE_M {
            get {
                return ResourceManager.GetString("TXT_HOME_PAGE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Home Page Time.
        /// </summary>
        internal static string TXT_HOME_PAGE_TIME_M {
            get {
                return ResourceManager.GetString("TXT_HOME_PAGE_TIME_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starter &amp;Function Button.
        /// </summary>
        internal static string TXT_HOMESCREEN_FN_BUTTON {
            get {
                return ResourceManager.GetString("TXT_HOMESCREEN_FN_BUTTON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hot Sales.
        /// </summary>
        internal static string TXT_HOT_SALES {
            get {
                return ResourceManager.GetString("TXT_HOT_SALES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .MENU_IDENTIFY_DEVICE.
        /// </summary>
        internal static string TXT_IDENTIFY_DEVICE {
            get {
                return ResourceManager.GetString("TXT_IDENTIFY_DEVICE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Idle Display.
        /// </summary>
        internal static string TXT_IDLE_DISPLAY_M {
            get {
                return ResourceManager.GetString("TXT_IDLE_DISPLAY_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Idle Display Speed.
        /// </summary>
        internal static string TXT_IDLE_DISPLAY_SPEED_M {
            get {
                return ResourceManager.GetString("TXT_IDLE_DISPLAY_SPEED_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Idle Display Time.
        /// </summary>
        internal static string TXT_IDLE_DISPLAY_TIME_M {
            get {
                return ResourceManager.GetString("TXT_IDLE_DISPLAY_TIME_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;&lt;Idle Display Type&gt;&gt;.
        /// </summary>
        internal static string TXT_IDLE_DISPLAY_TYPE_M {
            get {
                return ResourceManager.GetString("TXT_IDLE_DISPLAY_TYPE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ignore.
        /// </summary>
        internal static string TXT_IGNORE {
            get {
                return ResourceManager.GetString("TXT_IGNORE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image S&amp;erver.
        /// </summary>
        internal static string TXT_IMAGE_SERVER {
            get {
                return ResourceManager.GetString("TXT_IMAGE_SERVER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Immediate.
        /// </summary>
        internal static string TXT_IMMEDIATE {
            get {
                return ResourceManager.GetString("TXT_IMMEDIATE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In House.
        /// </summary>
        internal static string TXT_IN_HOUSE {
            get {
                return ResourceManager.GetString("TXT_IN_HOUSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Order With.
        /// </summary>
        internal static string TXT_IN_ORDER_WITH {
            get {
                return ResourceManager.GetString("TXT_IN_ORDER_WITH", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include.
        /// </summary>
        internal static string TXT_INCLUDE {
            get {
                return ResourceManager.GetString("TXT_INCLUDE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domain (FQDN).
        /// </summary>
        internal static string TXT_INDEPENDENT_DN {
            get {
                return ResourceManager.GetString("TXT_INDEPENDENT_DN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP.
        /// </summary>
        internal static string TXT_INDEPENDENT_IP {
            get {
                return ResourceManager.GetString("TXT_INDEPENDENT_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information.
        /// </summary>
        internal static string TXT_INFORMATION {
            get {
                return ResourceManager.GetString("TXT_INFORMATION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &lt;&lt;In-House or To-Go selection&gt;&gt;.
        /// </summary>
        internal static string TXT_INHOUSETOGO_M {
            get {
                return ResourceManager.GetString("TXT_INHOUSETOGO_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .Unable to find the unique identifier from system. Please contact the supplier to get a license.
        /// </summary>
        internal static string TXT_INPUT_LICENSE {
            get {
                return ResourceManager.GetString("TXT_INPUT_LICENSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unique Id.
        /// </summary>
        internal static string TXT_INPUT_LID {
            get {
                return ResourceManager.GetString("TXT_INPUT_LID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string TXT_IP {
            get {
                return ResourceManager.GetString("TXT_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Address.
        /// </summary>
        internal static string TXT_IPADDRESS_M {
            get {
                return ResourceManager.GetString("TXT_IPADDRESS_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Mask.
        /// </summary>
        internal static string TXT_IPMASK_M {
            get {
                return ResourceManager.GetString("TXT_IPMASK_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to IP Mode.
        /// </summary>
        internal static string TXT_IPMODE_M {
            get {
                return ResourceManager.GetString("TXT_IPMODE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Recall Scan by PLU/ET No.
        /// </summary>
        internal static string TXT_ITEM_RECALL_BYSCAN_M {
            get {
                return ResourceManager.GetString("TXT_ITEM_RECALL_BYSCAN_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Recall.
        /// </summary>
        internal static string TXT_ITEMRECALL_M {
            get {
                return ResourceManager.GetString("TXT_ITEMRECALL_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Registration.
        /// </summary>
        internal static string TXT_ITEMREGISTRATION_M {
            get {
                return ResourceManager.GetString("TXT_ITEMREGISTRATION_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ITF Width.
        /// </summary>
        internal static string TXT_ITF_WIDTH_M {
            get {
                return ResourceManager.GetString("TXT_ITF_WIDTH_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check digit type.
        /// </summary>
        internal static string TXT_ITF25_CHK_DGT_TYPE_M {
            get {
                return ResourceManager.GetString("TXT_ITF25_CHK_DGT_TYPE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Key Sound.
        /// </summary>
        internal static string TXT_KEY_SOUND {
            get {
                return ResourceManager.GetString("TXT_KEY_SOUND", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keyboard Language.
        /// </summary>
        internal static string TXT_KEYBOARD_LANGUAGE_M {
            get {
                return ResourceManager.GetString("TXT_KEYBOARD_LANGUAGE_M", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Keyconfig Sound.
        /// </summary>
        internal static string TXT_KEYCONFIG_SOUND {
            get {
                return ResourceManager.GetString("TXT_KEYCONFIG_SOUND", resourceCulture);
            }
        }
    }
}
