/*
 * Plain data holders that pass between the document manager, the service proxy and the file
 * writer: credentials, an order header with its action summary, a document that pairs that header
 * with its text payload, status counters, and result records. Each property only reads or writes
 * its backing field and does no validation, so null strings, Guid.Empty and default dates are
 * stored as given. Checks on these values happen where they are used, mainly in DocumentManager
 * and BaseOrderConverter.
 */
using System;
using System.Xml.Serialization;

namespace EldaLin
{
    /// <summary>
    /// Credentials that DocumentManager checks before each server call: UserName and Password must
    /// be non-blank after trimming, and CustomerNumber must be non-zero. MachineName is not part of
    /// that check.
    /// </summary>
    public class Authentication
    {
        /// <summary>
        /// Zero counts as unset in the settings check, so a usable customer number must be
        /// non-zero; negative numbers pass that check.
        /// </summary>
        private int _CustomerNumberField;

        /// <summary>
        /// Counts as blank when it is null or only whitespace; the stored value itself is never
        /// trimmed.
        /// </summary>
        private string _PasswordField;

        private string _UserNameField;

        private string _MachineName;

        public int CustomerNumber
        {
            get
            {
                return this._CustomerNumberField;
            }
            set
            {
                this._CustomerNumberField = value;
            }
        }

        public string Password
        {
            get
            {
                return this._PasswordField;
            }
            set
            {
                this._PasswordField = value;
            }
        }

        public string UserName
        {
            get
            {
                return this._UserNameField;
            }
            set
            {
                this._UserNameField = value;
            }
        }

        public string MachineName
        {
            get
            {
                return this._MachineName;
            }
            set
            {
                this._MachineName = value;
            }
        }
    }


    /// <summary>
    /// Describes one order. DocumentManager reads StationInfo.StationID to choose the output
    /// folder, Source to match an order source and name the sender subfolder, FileName for the
    /// saved file, OrderID to report back, and ActionSummary.HasErrors to decide whether to convert
    /// at all.
    /// </summary>
    public class OrderHeader
    {
        private string _AdvertiserField;
        private string _AgencyField;
        /// <summary>
        /// Must be set before conversion, because ConvertDocument reads its StationID without a
        /// null check.
        /// </summary>
        private StationInfo _StationInfo;
        private string _EstimateDescription;
        /// <summary>
        /// Identifier that is sent back to the server after the order's file has been written or
        /// has failed.
        /// </summary>
        private System.Guid _OrderIDField;
        /// <summary>
        /// Compared with OrderSourceInfo.SourceName case-insensitively after trimming, and used
        /// unchanged as a folder name when sender subfolders are on, so in that case it must be a
        /// single name with no separator.
        /// </summary>
        private string _SourceField;
        /// <summary>
        /// Must be a bare file name; a name holding a separator, or one made only of dots and
        /// spaces, makes the save fail with an ErrorUnknown message.
        /// </summary>
        private string _FileName;

        /// <summary>
        /// No ordering between StartDate and EndDate is enforced here.
        /// </summary>
        private System.DateTime _StartDate;
        private System.DateTime _EndDate;
        private int _TransmissionCount;
        private string _SourceOrderID;
        private string _ProductName;
        private string _AgencyProductID;
        private string _OrderStatusName;
        private DocumentStatus _OrderStatusCode;
        private string _AgencyEstimateID;
        private string _AgencyAdvertiserID;
        private string _OrderBuyTypeName;
        private OrderBuyTypeCode _OrderBuyTypeCode;
        /// <summary>
        /// Must be set before processing, because both processing paths read HasErrors from it
        /// without a null check.
        /// </summary>
        private ActionSummary _ActionSummary;
        /// <summary>
        /// Leaves every field at its default: null references, Guid.Empty, DateTime.MinValue and
        /// zero counts.
        /// </summary>
        public OrderHeader()
        {
        }

        public string Advertiser
        {
            get
            {
                return this._AdvertiserField;
            }
            set
            {
                this._AdvertiserField = value;
            }
        }

        public string Agency
        {
            get
            {
                return this._AgencyField;
            }
            set
            {
                this._AgencyField = value;
            }
        }

        public StationInfo StationInfo
        {
            get
            {
                return this._StationInfo;
            }
            set
            {
                this._StationInfo = value;
            }
        }


        public string EstimateDescription
        {
            get
            {
                return this._EstimateDescription;
            }
            set
            {
                this._EstimateDescription = value;
            }
        }

        public Guid OrderID
        {
            get
            {
                return this._OrderIDField;
            }
            set
            {
                this._OrderIDField = value;
            }
        }

        public string Source
        {
            get
            {
                return this._SourceField;
            }
            set
            {
                this._SourceField = value;
            }
        }

        public string FileName
        {
            get
            {
                return this._FileName;
            }
            set
            {
                this._FileName = value;
            }
        }


        public System.DateTime StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                this._StartDate = value;
            }
        }


        public System.DateTime EndDate
        {
            get
            {
                return this._EndDate;
            }
            set
            {
                this._EndDate = value;
            }
        }

        public ActionSummary ActionSummary
        {
            get
            {
                return this._ActionSummary;
            }
            set
            {
                this._ActionSummary = value;
            }
        }


        public int TransmissionCount
        {
            get
            {
                return this._TransmissionCount;
            }
            set
            {
                this._TransmissionCount = value;
            }
        }


        public string SourceOrderID
        {
            get
            {
                return this._SourceOrderID;
            }
            set
            {
                this._SourceOrderID = value;
            }
        }


        public string ProductName
        {
            get
            {
                return this._ProductName;
            }
            set
            {
                this._ProductName = value;
            }
        }

        public string AgencyProductID
        {
            get
            {
                return this._AgencyProductID;
            }
            set
            {
                this._AgencyProductID = value;
            }
        }


        public string OrderStatusName
        {
            get
            {
                return this._OrderStatusName;
            }
            set
            {
                this._OrderStatusName = value;
            }
        }


        public DocumentStatus OrderStatusCode
        {
            get
            {
                return this._OrderStatusCode;
            }
            set
            {
                this._OrderStatusCode = value;
            }
        }

        public string AgencyEstimateID
        {
            get
            {
                return this._AgencyEstimateID;
            }
            set
            {
                this._AgencyEstimateID = value;
            }
        }


        public string AgencyAdvertiserID
        {
            get
            {
                return this._AgencyAdvertiserID;
            }
            set
            {
                this._AgencyAdvertiserID = value;
            }
        }


        public string OrderBuyTypeName
        {
            get
            {
                return this._OrderBuyTypeName;
            }
            set
            {
                this._OrderBuyTypeName = value;
            }
        }


        public OrderBuyTypeCode OrderBuyTypeCode
        {
            get
            {
                return this._OrderBuyTypeCode;
            }
            set
            {
                this._OrderBuyTypeCode = value;
            }
        }
    }
    /// <summary>
    /// Flags for an order's state. An order with HasErrors is neither converted nor reported back,
    /// while warnings alone do not stop conversion.
    /// </summary>
    public class ActionSummary
    {
        private bool _HasErrors;
        private bool _HasWarnings;

        private System.DateTime _ImportDateTimeUTC;

        /// <summary>
        /// Nullable, unlike ImportDateTimeUTC, so it can hold no value at all.
        /// </summary>
        private System.Nullable<System.DateTime> _ConfirmedDownloadDateTimeUTC; 

        public bool HasErrors
        {
            get
            {
                return this._HasErrors;
            }
            set
            {
                this._HasErrors = value;
            }
        }

        public bool HasWarnings
        {
            get
            {
                return this._HasWarnings;
            }
            set
            {
                this._HasWarnings = value;
            }
        }


        public System.DateTime ImportDateTimeUTC
        {
            get
            {
                return this._ImportDateTimeUTC;
            }
            set
            {
                this._ImportDateTimeUTC = value;
            }
        }


        public System.Nullable<System.DateTime> ConfirmedDownloadDateTimeUTC
        {
            get
            {
                return this._ConfirmedDownloadDateTimeUTC;
            }
            set
            {
                this._ConfirmedDownloadDateTimeUTC = value;
            }
        }
    }
    /// <summary>
    /// One outcome line for a file write. The list goes to the server through
    /// InformServerOfConversion, and ProcessDocument treats ErrorUnknown in the first entry as
    /// failure even when the report itself succeeded.
    /// </summary>
    public class OrderProcessedMessage
    {
        private MessageDefinitionCode _MessageDefinitionCode;
        private string _Message;

        public MessageDefinitionCode MessageDefinitionCode { 
            get{return this._MessageDefinitionCode;}
            set { this._MessageDefinitionCode = value; }
        }

        public string Message { 
            get{return this._Message;} 
            set{this._Message = value;} 
        }
    }
    /// <summary>
    /// Counters returned by the status check. New and Total values are stored independently, with
    /// no check that a New count stays within its Total.
    /// </summary>
    public class StatusSummary
    {
        
        private int _NewNeedsAttentionErrors;
        private int _NewNeedsAttentionWarnings;
        
        private int _NewOrdersChanged;
        
        private System.DateTime _ServerDateTimeUTC;
        
        private int _TotalNeedsAttentionErrors;
        
        private int _TotalNeedsAttentionWarnings;
        
        private int _TotalPending;
        
        private int _TotalProcessing;

        public int NewNeedsAttentionErrors
        {
            get
            {
                return this._NewNeedsAttentionErrors;
            }
            set
            {
                this._NewNeedsAttentionErrors = value;
            }
        }

        public int NewNeedsAttentionWarnings
        {
            get
            {
                return this._NewNeedsAttentionWarnings;
            }
            set
            {
                this._NewNeedsAttentionWarnings = value;
            }
        }

        public int NewOrdersChanged
        {
            get
            {
                return this._NewOrdersChanged;
            }
            set
            {
                this._NewOrdersChanged = value;
            }
        }


        public System.DateTime ServerDateTimeUTC
        {
            get
            {
                return this._ServerDateTimeUTC;
            }
            set
            {
                this._ServerDateTimeUTC = value;
            }
        }


        public int TotalNeedsAttentionErrors
        {
            get
            {
                return this._TotalNeedsAttentionErrors;
            }
            set
            {
                this._TotalNeedsAttentionErrors = value;
            }
        }


        public int TotalNeedsAttentionWarnings
        {
            get
            {
                return this._TotalNeedsAttentionWarnings;
            }
            set
            {
                this._TotalNeedsAttentionWarnings = value;
            }
        }


        public int TotalPending
        {
            get
            {
                return this._TotalPending;
            }
            set
            {
                this._TotalPending = value;
            }
        }


        public int TotalProcessing
        {
            get
            {
                return this._TotalProcessing;
            }
            set
            {
                this._TotalProcessing = value;
            }
        }
    }

    /// <summary>
    /// Pairs a header with the order text. ConvertDocument reads Payload.Length, so Payload must be
    /// non-null there, and an empty payload is reported as not translatable instead of being
    /// written. For one traffic system the payload is also parsed as XML.
    /// </summary>
    public class OrderDocument
    {

        private OrderHeader _OrderHeaderField;
        private string _PayloadField;

        public OrderHeader OrderHeader
        {
            get
            {
                return this._OrderHeaderField;
            }
            set
            {
                this._OrderHeaderField = value;
            }
        }

        public string Payload
        {
            get
            {
                return this._PayloadField;
            }
            set
            {
                this._PayloadField = value;
            }
        }
    }

    /// <summary>
    /// Outcome of a check or server call: Result false means the step failed and Description gives
    /// the reason, while the settings checks set Description to "Success." when they pass.
    /// </summary>
    public class RetrieveResults
    {
        private string _DescriptionField;

        private bool _ResultField;

        public string Description
        {
            get
            {
                return this._DescriptionField;
            }
            set
            {
                this._DescriptionField = value;
            }
        }


        public bool Result
        {
            get
            {
                return this._ResultField;
            }
            set
            {
                this._ResultField = value;
            }
        }
    }

    /// <summary>
    /// Same result and description pair as RetrieveResults, plus the name of a folder.
    /// </summary>
    public class ClientProcessResults
    {
        private string _DescriptionField;

        private bool _ResultField;

        public string Description
        {
            get
            {
                return this._DescriptionField;
            }
            set
            {
                this._DescriptionField = value;
            }
        }


        public bool Result
        {
            get
            {
                return this._ResultField;
            }
            set
            {
                this._ResultField = value;
            }
        }

        private string _FolderName;

        public string FolderName
        {
            get
            {
                return this._FolderName;
            }
            set
            {
                this._FolderName = value;
            }
        }
    }
}
