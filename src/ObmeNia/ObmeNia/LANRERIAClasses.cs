/*
 * Plain data holders, most marked as data contracts so a serializer reads and writes their
 * DataMember fields: service replies, email and SMS messages with recipients and attachments, SMTP
 * and database connection settings, bank payment and statement records, batch and barcode details,
 * report view and column layouts, and print filter settings. FieldDetails,
 * LANRERIADefaultPrintingColumnConfig and PrintControlProperty carry no contract. Little behaviour
 * lives here: a JSON round-trip Clone on batches and IDName, a process-wide sequence counter for
 * report columns, and success testing and schema capture on the service reply.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;

namespace ObmeNia
{
    [DataContractAttribute]
    public class LANRERIADocumentDesignInput
    {
        [DataMember]
        public LANRERIAMenuMaster ObjectType;
        [DataMember]
        public string FormatID;
        [DataMember]
        public byte[] RepxData;
    }

    [DataContractAttribute]
    public class EmailSMSRecipientDetails
    {
        [DataMember]
        public string ReceipientID;
        [DataMember]
        public string CellNo;
        [DataMember]
        public string EmailID;
        [DataMember]
        public string Name;
        [DataMember]
        public LANRERIAWebEmailSMSSendTo Type;
    }

    /// <summary>
    /// Describes one email or SMS message. Attachments can come as file paths, as in-memory
    /// AttachmentInfo entries, or both. None of the lists is created here, so each stays null until
    /// a caller assigns it.
    /// </summary>
    [DataContractAttribute]
    public class EmailSMSMessageDetails
    {
        [DataMember]
        public List<string> AttachmentFilePaths;

        [DataMember]
        public List<AttachmentInfo> lstAttachmentData;

        [DataMember]
        public LANRERIAWebMessageType EmailSMS;
        [DataMember]
        public string MessageBody;
        [DataMember]
        public List<EmailSMSRecipientDetails> MessageRecipients;
        [DataMember]
        public string MessageSubject;
        [DataMember]
        public string SMSBody;
        [DataMember]
        public string htmlstring;
        [DataMember]
        public string CC;
        [DataMember]
        public string BCC;
        [DataMember]
        public LANRERIAWebNotificationType NotificationType;
    }
    /// <summary>
    /// The initializers give blank strings, port 0, SSL off and TimeOut 3000 only when the object
    /// is built with new. A serializer that skips constructors, as DataContractSerializer does,
    /// leaves members missing from the data at null, zero or false instead.
    /// </summary>
    [DataContractAttribute]
    public class EmailSenderSMTPDetail
    {
        [DataMember]
        public string smtpHost = string.Empty;
        [DataMember]
        public int smtpPort = 0;
        [DataMember]
        public string emailfrom = string.Empty;
        [DataMember]
        public string emailPassword = string.Empty;
        [DataMember]
        public string emailfromDisplayName = string.Empty;
        [DataMember]
        public bool SSLRequired = false;
        [DataMember]
        public int TimeOut = 3000;
        [DataMember]
        public string asyncServerURL = string.Empty;
    }

    /// <summary>
    /// The constructor keeps the given byte array reference itself, so later changes to that array
    /// show up in the attachment.
    /// </summary>
    [DataContractAttribute]
    public class AttachmentInfo
    {
        [DataMember]
        public string name;

        [DataMember]
        public byte[] data;

        public AttachmentInfo(string _name, byte[] _data)
        {
            name = _name;
            data = _data;
        }
    }

    public class FieldDetails
    {
        public string FieldName = string.Empty;
        public string FieldReportTableName = string.Empty;
    }
    
    /// <summary>
    /// Column settings for a default printed layout; the class has no data contract and stays in
    /// process.
    /// </summary>
    public class LANRERIADefaultPrintingColumnConfig
    {
        public string Caption = string.Empty;
        public string Name = string.Empty;
        public float Width = 0;
        public DevExpress.XtraPrinting.TextAlignment Alignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
        public LANRERIADefaultPrintingColumnType ColumnType;
        public FontStyle fontStyle;
        public bool DoTotal;

        /// <summary>
        /// The width argument is an int and is stored in the float Width field, so a fractional
        /// width can only be set on the field afterwards. Unset arguments give width 0, middle-left
        /// alignment, a String column, no total and a regular font.
        /// </summary>
        public LANRERIADefaultPrintingColumnConfig(string caption,
                                              string name,
                                              int width = 0, 
                                              DevExpress.XtraPrinting.TextAlignment alignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft, 
                                              LANRERIADefaultPrintingColumnType columnType = LANRERIADefaultPrintingColumnType.String,
                                              bool doTotal = false,
                                              FontStyle font_Style = FontStyle.Regular
                                              )
        {
            Caption = caption;
            Name = name;
            Width = width;
            Alignment = alignment;
            ColumnType = columnType;
            DoTotal = doTotal;
            fontStyle = font_Style;
        }
    }

    [DataContractAttribute]
    public class LANRERIABatchInfo
    {
        [DataMember]
        public string BatchNo;
        [DataMember]
        public double Qty;
        [DataMember]
        public double PackQty;
        [DataMember]
        public double GPackQty;
        [DataMember]
        public string MfgDate;
        [DataMember]
        public string ExpDate;
        [DataMember]
        public double SalesRate;
        [DataMember]
        public double MRP;

        /// <summary>
        /// Makes the copy by passing this object through LANRERIAConvert.ClassToJson and then
        /// JsonToClass for the same type; the as cast yields null if the result is not a
        /// LANRERIABatchInfo.
        /// </summary>
        public LANRERIABatchInfo Clone()
        {
            return LANRERIAConvert.JsonToClass(typeof(LANRERIABatchInfo), LANRERIAConvert.ClassToJson(this)) as LANRERIABatchInfo;
        }
    }

    [DataContractAttribute]
    public class FCAICBankInt_ICICI
    {
         [DataMember] public string corp_id;
        [DataMember]
        public string urn;
    }

    [DataContractAttribute]
    public class LANRERIAUpdatePaymentStatusInfo
    {
         [DataMember] public string transaction_id;
         [DataMember] public LANRERIAPaymentStatus payment_status;
    }


    [DataContractAttribute]
    public class AbIntegrationICICIPaymentRegistrationRequest
    {
         [DataMember] public string corp_id;
         [DataMember] public string urn;
         [DataMember] public string user_id;
        /// <summary>
        /// With IsRequired = false, deserialization succeeds when Agregator is missing from the
        /// data.
        /// </summary>
        [DataMember(IsRequired = false)]
        public string Agregator;
    }


    [DataContractAttribute]
    public class AbIntegrationICICIPaymentTransactionRequest
    {
         [DataMember] public string corp_id;
         [DataMember] public string urn;
         [DataMember] public string user_id;
         [DataMember] public string debit_account;

         [DataMember] public string credit_account;
         [DataMember] public string payee_name;
         [DataMember] public string ifsc_code;
         [DataMember] public string transaction_id;
         [DataMember] public double amount;
         [DataMember] public bool otp_based;
         [DataMember] public string bank_otp;

        [DataMember(IsRequired = false)]
        public string Agregator;
    }

    [DataContractAttribute]
    public class LANRERIABankReconciliationInfo
    {
         [DataMember] public string transaction_id;
         [DataMember] public string statement_id;
    }

    [DataContractAttribute]
    public class LANRERIAItemBarcodeInfo
    {
         [DataMember] public string barcode;
         [DataMember] public double qty;
    }


    [DataContractAttribute]
    public class AbIntegrationICICIPaymentTransactionRequestResponse
    {
         [DataMember] public string transaction_id;
         [DataMember] public string error_message;
         [DataMember] public Int32 ReturnCode;
    }


    [DataContractAttribute]
    public class ABBankStatement
    {
        [DataMember]
        public string id;

        [DataMember]
        public string txn_date;

        [DataMember]
        public Int32 debit_credit;

        [DataMember]
        public double amount;

        [DataMember]
        public string cheque_no;

        [DataMember]
        public string value_date;

        [DataMember]
        public string remark;

        [DataMember]
        public string trans_id;

        [DataMember(IsRequired = false)]
        public string Agregator;

        [DataMember]
        public string type;

    }


    [DataContractAttribute]
    public class AbIntegrationICICIPaymentTransactionStatusResponse
    {
         [DataMember] public string transaction_id;
         [DataMember] public string error_message;
         [DataMember] public string utr_no;
         [DataMember] public Int32 ReturnCode;
    }


    [DataContractAttribute]
    public class AbIntegrationICICIPaymentGetStatement
    {
         [DataMember] public string corp_id;
         [DataMember] public string urn;
         [DataMember] public string user_id;
         [DataMember] public string bank_acct_no;
         [DataMember] public string from_date;
         [DataMember] public string to_date;

        [DataMember(IsRequired = false)]
        public string Agregator;
    }

    /// <summary>
    /// A named report layout for one report type, with header print flags and an ordered column
    /// list.
    /// </summary>
    [DataContractAttribute]
    public class AbIReportView
    {
        [DataMember] public LANRERIAMenuMaster report_type;
        [DataMember] public string id;
        [DataMember] public string name;
        [DataMember] public string title;
        [DataMember] public bool print_company_name;
        [DataMember] public bool print_date_time;
        [DataMember] public bool print_user_name;
        [DataMember] public bool print_page_no;
        [DataMember] public List<AbIReportColumn> column_detail;
        [DataMember] public bool is_default;
        [DataMember] public LANRERIADataReportViewClientType view_client_type;

        /// <summary>
        /// New views start with an empty column list. DataContractSerializer skips this
        /// constructor, so after deserialization the list comes only from the data.
        /// </summary>
        public AbIReportView()
        {
            column_detail = new List<AbIReportColumn>();
        }
    }
    
    [DataContractAttribute]
    public class AbIReportColumn
    {
        [DataMember] public string name;
        [DataMember] public string band_caption;
        [DataMember] public string caption;
        [DataMember] public ABReportGridColumnType column_type;
        [DataMember] public Int32 sequence;
        [DataMember] public Int32 group_index;
        [DataMember] public Int32 sort_index;
        [DataMember] public bool wrap;
        [DataMember] public Int32 width;
        [DataMember] public bool merge;
        [DataMember] public string merge_on;
        [DataMember] public Int32 total_type;
        [DataMember] public Int32 decimal_digit;
        [DataMember] public Int32 specific_column;
        [DataMember] public Int32 visible;

        /// <summary>
        /// This counter is shared by every AbIReportColumn in the process and never reset. The
        /// first three columns built with the parameterized constructor get sequence 1, 2 and 3,
        /// and the next report's columns continue from 4.
        /// </summary>
        private static Int32 _seq = 1;
        
        /// <summary>
        /// Takes the current _seq value as sequence before advancing the counter, so construction
        /// order sets column order. Members not passed in, such as sort_index, wrap and visible,
        /// stay zero, false or null.
        /// </summary>
        public AbIReportColumn(string _name, string _caption, ABReportGridColumnType _column_type, Int32 _width, Int32 _decimal_digit = 0, Int32 _group_index = 0)
        {
            name = _name;
            caption = _caption;
            column_type = _column_type;
            width = _width;
            sequence = _seq;
            decimal_digit = _decimal_digit;
            group_index = _group_index;
            _seq++;
        }

        /// <summary>
        /// Leaves sequence at 0 and does not advance the shared counter.
        /// </summary>
        public AbIReportColumn()
        {
        }
    }

    /// <summary>
    /// Caller identity and context as plain values: user type, user, division and company IDs, API
    /// name and key, session ID, and financial year bounds kept as strings.
    /// </summary>
    [DataContractAttribute]
    public class HeaderInfo
    {
        [DataMember]
        public LANRERIAServiceUserType user_type;
        [DataMember]
        public string user_id;
        [DataMember]
        public string division_id;
        [DataMember]
        public string company_id;
        [DataMember]
        public string apiname;
        [DataMember]
        public string apikey;
        [DataMember]
        public string session_id;
        [DataMember]
        public string fin_start_date;
        [DataMember]
        public string fin_end_date;
    }


    /// <summary>
    /// Ties a live filter control to its field name, operator, parameter name and default value;
    /// because it holds a Control reference, it has no data contract.
    /// </summary>
    public class PrintControlProperty
    {
        public Control PrintControl;
        public string ControlName = string.Empty;
        public string ControlLabelCaption = string.Empty;
        public string FilterFieldName = string.Empty;
        public string FltName = string.Empty;
        public LANRERIAReportFilterSelectionOption SelectionOption;
        public string FieldOperator = string.Empty;
        public string ParamName = string.Empty;
        public string ComboItems = string.Empty;
        public string FltCriterion = string.Empty;
        public string DefaultValue = string.Empty;
    }

    /// <summary>
    /// The reply shape for service calls. ReturnCode and ErrorCode give the outcome, and the string
    /// and byte members carry the payload.
    /// </summary>
    [DataContractAttribute]
    public class LANRERIAServiceRetObject
    {
        [DataMember]
        public LANRERIAServiceError ReturnCode;

        [DataMember]
        public LANRERIASubErrorCode ErrorCode;

        [DataMember]
        public string Message;

        [DataMember]
        public string JsonDataTable;

        [DataMember]
        public string JsonDataTableSchema;

        [DataMember]
        public string JsonDataTableExtn;

        [DataMember]
        public string JsonDataTableExtn2;

        [DataMember]
        public string JsonDataTableExtn3;

        [DataMember]
        public string JsonDataTableExtn4;

        [DataMember]
        public string IDValue;

        [DataMember]
        public byte[] DocumentFile;

        [DataMember]
        public string Queries;

        /// <summary>
        /// Stores the data set's XML schema text, not JSON, in JsonDataTableSchema; a null data set
        /// leaves the field unchanged.
        /// </summary>
        public void WriteDatasetSchema(System.Data.DataSet ds)
        {
            if (ds == null)
                return;
            System.IO.StringWriter sw = new System.IO.StringWriter();
            ds.WriteXmlSchema(sw);
            this.JsonDataTableSchema = sw.ToString();
        }


        /// <summary>
        /// Chains to the two-argument constructor with an empty message, which also sets ErrorCode
        /// to Nothing.
        /// </summary>
        public LANRERIAServiceRetObject(LANRERIAServiceError returnCode)
            : this(returnCode, string.Empty)
        {
        }

        public LANRERIAServiceRetObject(LANRERIAServiceError returnCode, string strMessage)
        {
            ReturnCode = returnCode;
            Message = strMessage;
            ErrorCode = LANRERIASubErrorCode.Nothing;
        }

        public LANRERIAServiceRetObject(LANRERIAServiceError returnCode, string strMessage, LANRERIASubErrorCode errorCode)
        {
            ReturnCode = returnCode;
            Message = strMessage;
            ErrorCode = errorCode;
        }

        /// <summary>
        /// A ReturnCode whose numeric value is 8000 or more counts as success, and anything lower
        /// counts as failure: 8000 gives false and 7999 gives true.
        /// </summary>
        public bool Failed()
        {
            if ((int)ReturnCode >= 8000)
                return false;
            return true;
        }
    }

    [DataContractAttribute]
    public class FieldNameValue
    {
        [DataMember]
        public string name;
        [DataMember]
        public string value;

        public FieldNameValue(string _name, string _value)
        {
            name = _name; value = _value;
        }
    }

    /// <summary>
    /// Holds an ID with an optional name; the SetValue overloads and Clear change it in place.
    /// </summary>
    [DataContractAttribute]
    public class IDName
    {
        [DataMember]
        public string id;
        [DataMember(IsRequired = false)]
        public string name;

        public IDName()
        {
        }

        /// <summary>
        /// Makes the copy by passing this object through LANRERIAConvert.ClassToJson and then
        /// JsonToClass; the as cast yields null if the result is not an IDName.
        /// </summary>
        public IDName Clone()
        {
            return LANRERIAConvert.JsonToClass(typeof(IDName), LANRERIAConvert.ClassToJson(this)) as IDName;
        }

        public IDName(string _ID, string _Name)
        {
            id = _ID;
            name = _Name;
        }

        public void SetValue(string _ID, string _Name)
        {
            this.id = _ID;
            name = _Name;
        }

        /// <summary>
        /// Changes only id, so name keeps whatever value it had before.
        /// </summary>
        public void SetValue(string _ID)
        {
            id = _ID;
        }

        /// <summary>
        /// A null argument is ignored and both fields keep their values.
        /// </summary>
        public void SetValue(IDName _IDName)
        {
            if (_IDName != null)
            {
                this.id = _IDName.id;
                this.name = _IDName.name;
            }
        }
        /// <summary>
        /// Resets both fields to empty strings rather than null.
        /// </summary>
        public void Clear()
        {
            id = "";
            name = "";
        }
    }

    [DataContractAttribute]
    public class FCASQLConnectionInfo
    {
        [DataMember]
        public string ServerName;
        [DataMember]
        public string UserName;
        [DataMember]
        public string Password;
        [DataMember]
        public string DBName;
    }

    [DataContractAttribute]
    public class LANRERIAMySQLConnectionInfo
    {
        [DataMember]
        public string ServerName;
        [DataMember]
        public string UserName;
        [DataMember]
        public string Password;
        [DataMember]
        public string DBName;
        [DataMember]
        public string Port;
    }

    [DataContractAttribute]
    public class LANRERIAWebQueryInfo
    {
        [DataMember]
        public string ID;
        [DataMember]
        public string Name;
        [DataMember]
        public string Query;

        [DataMember]
        public List<string> lstUsedIn;

        /// <summary>
        /// New instances start with an empty list of usages; a serializer that skips constructors
        /// leaves it as the data gives it.
        /// </summary>
        public LANRERIAWebQueryInfo()
        {
            lstUsedIn = new List<string>();
        }
    }
}
