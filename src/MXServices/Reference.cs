namespace EldaLin.MXServices {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class StatusSummaryType {
        
        private System.DateTime serverDateTimeUTCField;
        
        private int totalPendingField;
        
        private int totalProcessingField;
        
        private int totalNeedsAttentionErrorsField;
        
        private int totalNeedsAttentionWarningsField;
        
        private int newNeedsAttentionErrorsField;
        
        private int newNeedsAttentionWarningsField;
        
        private int newOrdersChangedField;
        
        /// <remarks/>
        public System.DateTime ServerDateTimeUTC {
            get {
                return this.serverDateTimeUTCField;
            }
            set {
                this.serverDateTimeUTCField = value;
            }
        }
        
        /// <remarks/>
        public int TotalPending {
            get {
                return this.totalPendingField;
            }
            set {
                this.totalPendingField = value;
            }
        }
        
        /// <remarks/>
        public int TotalProcessing {
            get {
                return this.totalProcessingField;
            }
            set {
                this.totalProcessingField = value;
            }
        }
        
        /// <remarks/>
        public int TotalNeedsAttentionErrors {
            get {
                return this.totalNeedsAttentionErrorsField;
            }
            set {
                this.totalNeedsAttentionErrorsField = value;
            }
        }
        
        /// <remarks/>
        public int TotalNeedsAttentionWarnings {
            get {
                return this.totalNeedsAttentionWarningsField;
            }
            set {
                this.totalNeedsAttentionWarningsField = value;
            }
        }
        
        /// <remarks/>
        public int NewNeedsAttentionErrors {
            get {
                return this.newNeedsAttentionErrorsField;
            }
            set {
                this.newNeedsAttentionErrorsField = value;
            }
        }
        
        /// <remarks/>
        public int NewNeedsAttentionWarnings {
            get {
                return this.newNeedsAttentionWarningsField;
            }
            set {
                this.newNeedsAttentionWarningsField = value;
            }
        }
        
        /// <remarks/>
        public int NewOrdersChanged {
            get {
                return this.newOrdersChangedField;
            }
            set {
                this.newOrdersChangedField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class MXOrderActionResult {
        
        private MXOrderStatusCode orderStatusCodeField;
        
        private bool orderStatusCodeFieldSpecified;
        
        private string orderStatusNameField;
        
        private MXActionSummary actionSummaryField;
        
        /// <remarks/>
        public MXOrderStatusCode OrderStatusCode {
            get {
                return this.orderStatusCodeField;
            }
            set {
                this.orderStatusCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderStatusCodeSpecified {
            get {
                return this.orderStatusCodeFieldSpecified;
            }
            set {
                this.orderStatusCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string OrderStatusName {
            get {
                return this.orderStatusNameField;
            }
            set {
                this.orderStatusNameField = value;
            }
        }
        
        /// <remarks/>
        public MXActionSummary ActionSummary {
            get {
                return this.actionSummaryField;
            }
            set {
                this.actionSummaryField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class MXActionSummary {
        
        private System.Nullable<bool> hasErrorsField;
        
        private System.Nullable<bool> hasWarningsField;
        
        private System.Nullable<System.DateTime> importDateTimeUTCField;
        
        private System.Nullable<System.DateTime> confirmedDownloadDateTimeUTCField;
        
        private System.Nullable<int> lastOrderActionIDField;
        
        private System.Nullable<int> lastOrderActionContactIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasErrors {
            get {
                return this.hasErrorsField;
            }
            set {
                this.hasErrorsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> HasWarnings {
            get {
                return this.hasWarningsField;
            }
            set {
                this.hasWarningsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ImportDateTimeUTC {
            get {
                return this.importDateTimeUTCField;
            }
            set {
                this.importDateTimeUTCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ConfirmedDownloadDateTimeUTC {
            get {
                return this.confirmedDownloadDateTimeUTCField;
            }
            set {
                this.confirmedDownloadDateTimeUTCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LastOrderActionID {
            get {
                return this.lastOrderActionIDField;
            }
            set {
                this.lastOrderActionIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LastOrderActionContactID {
            get {
                return this.lastOrderActionContactIDField;
            }
            set {
                this.lastOrderActionContactIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class MXOrderDocument {
        
        private MXOrderHeader orderHeaderField;
        
        private object payloadField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MXOrderHeader OrderHeader {
            get {
                return this.orderHeaderField;
            }
            set {
                this.orderHeaderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object Payload {
            get {
                return this.payloadField;
            }
            set {
                this.payloadField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class MXOrderHeader {
        
        private string advertiserField;
        
        private string agencyAdvertiserIDField;
        
        private string agencyField;
        
        private string agencyEstimateIDField;
        
        private string estimateCodeField;
        
        private string productNameField;
        
        private string orderIDField;
        
        private string sourceField;
        
        private string sourceOrderIDField;
        
        private MXStationInfo stationInfoField;
        
        private MXOrderStatusCode orderStatusCodeField;
        
        private bool orderStatusCodeFieldSpecified;
        
        private string orderStatusNameField;
        
        private System.DateTime orderStartDateField;
        
        private System.DateTime orderEndDateField;
        
        private string fileNameField;
        
        private int transmissionCountField;
        
        private MXOrderBuyTypeCode orderBuyTypeCodeField;
        
        private bool orderBuyTypeCodeFieldSpecified;
        
        private string orderBuyTypeNameField;
        
        private string agencyProductIDField;
        
        private MXActionSummary actionSummaryField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Advertiser {
            get {
                return this.advertiserField;
            }
            set {
                this.advertiserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AgencyAdvertiserID {
            get {
                return this.agencyAdvertiserIDField;
            }
            set {
                this.agencyAdvertiserIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Agency {
            get {
                return this.agencyField;
            }
            set {
                this.agencyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AgencyEstimateID {
            get {
                return this.agencyEstimateIDField;
            }
            set {
                this.agencyEstimateIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EstimateCode {
            get {
                return this.estimateCodeField;
            }
            set {
                this.estimateCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        public string OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SourceOrderID {
            get {
                return this.sourceOrderIDField;
            }
            set {
                this.sourceOrderIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MXStationInfo StationInfo {
            get {
                return this.stationInfoField;
            }
            set {
                this.stationInfoField = value;
            }
        }
        
        /// <remarks/>
        public MXOrderStatusCode OrderStatusCode {
            get {
                return this.orderStatusCodeField;
            }
            set {
                this.orderStatusCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderStatusCodeSpecified {
            get {
                return this.orderStatusCodeFieldSpecified;
            }
            set {
                this.orderStatusCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string OrderStatusName {
            get {
                return this.orderStatusNameField;
            }
            set {
                this.orderStatusNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime OrderStartDate {
            get {
                return this.orderStartDateField;
            }
            set {
                this.orderStartDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime OrderEndDate {
            get {
                return this.orderEndDateField;
            }
            set {
                this.orderEndDateField = value;
            }
        }
        
        /// <remarks/>
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }
        
        /// <remarks/>
        public int TransmissionCount {
            get {
                return this.transmissionCountField;
            }
            set {
                this.transmissionCountField = value;
            }
        }
        
        /// <remarks/>
        public MXOrderBuyTypeCode OrderBuyTypeCode {
            get {
                return this.orderBuyTypeCodeField;
            }
            set {
                this.orderBuyTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderBuyTypeCodeSpecified {
            get {
                return this.orderBuyTypeCodeFieldSpecified;
            }
            set {
                this.orderBuyTypeCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string OrderBuyTypeName {
            get {
                return this.orderBuyTypeNameField;
            }
            set {
                this.orderBuyTypeNameField = value;
            }
        }
        
        /// <remarks/>
        public string AgencyProductID {
            get {
                return this.agencyProductIDField;
            }
            set {
                this.agencyProductIDField = value;
            }
        }
        
        /// <remarks/>
        public MXActionSummary ActionSummary {
            get {
                return this.actionSummaryField;
            }
            set {
                this.actionSummaryField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class MXStationInfo {
        
        private long stationIDField;

        private bool stationIDFieldSpecified;

        private string stationNameField;

        /// <remarks/>
        public long StationID {
            get {
                return this.stationIDField;
            }
            set {
                this.stationIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StationIDSpecified {
            get {
                return this.stationIDFieldSpecified;
            }
            set {
                this.stationIDFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StationName {
            get {
                return this.stationNameField;
            }
            set {
                this.stationNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class MXOrderAction {
        
        private MXActionDefinitionCode orderActionCodeField;
        
        private bool orderActionCodeFieldSpecified;
        
        private string actionDefinitionNameField;
        
        private System.DateTime dateTimeUTCField;
        
        private bool dateTimeUTCFieldSpecified;
        
        private string nTUserNameField;
        
        private string computerNameField;
        
        private string contactIDField;
        
        private ArrayOfMXOrderActionMXOrderMessagesMXOrderMessageMXOrderMessage[] mXOrderMessagesField;
        
        /// <remarks/>
        public MXActionDefinitionCode OrderActionCode {
            get {
                return this.orderActionCodeField;
            }
            set {
                this.orderActionCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrderActionCodeSpecified {
            get {
                return this.orderActionCodeFieldSpecified;
            }
            set {
                this.orderActionCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ActionDefinitionName {
            get {
                return this.actionDefinitionNameField;
            }
            set {
                this.actionDefinitionNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DateTimeUTC {
            get {
                return this.dateTimeUTCField;
            }
            set {
                this.dateTimeUTCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateTimeUTCSpecified {
            get {
                return this.dateTimeUTCFieldSpecified;
            }
            set {
                this.dateTimeUTCFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string NTUserName {
            get {
                return this.nTUserNameField;
            }
            set {
                this.nTUserNameField = value;
            }
        }
        
        /// <remarks/>
        public string ComputerName {
            get {
                return this.computerNameField;
            }
            set {
                this.computerNameField = value;
            }
        }
        
        /// <remarks/>
        public string ContactID {
            get {
                return this.contactIDField;
            }
            set {
                this.contactIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MXOrderMessage", IsNullable=false)]
        public ArrayOfMXOrderActionMXOrderMessagesMXOrderMessageMXOrderMessage[] MXOrderMessages {
            get {
                return this.mXOrderMessagesField;
            }
            set {
                this.mXOrderMessagesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    public class ArrayOfMXOrderActionMXOrderMessagesMXOrderMessageMXOrderMessage {
        
        private string extraInfoField;
        
        private string messageDefinitionNameField;
        
        private string descriptionField;
        
        private MXMessageDefinitionTypeCode messageDefinitionTypeCodeField;
        
        private bool messageDefinitionTypeCodeFieldSpecified;
        
        private string messageDefinitionTypeNameField;

        /// <remarks/>
        public string ExtraInfo {
            get {
                return this.extraInfoField;
            }
            set {
                this.extraInfoField = value;
            }
        }

        /// <remarks/>
        public string MessageDefinitionName {
            get {
                return this.messageDefinitionNameField;
            }
            set {
                this.messageDefinitionNameField = value;
            }
        }

        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        public MXMessageDefinitionTypeCode MessageDefinitionTypeCode {
            get {
                return this.messageDefinitionTypeCodeField;
            }
            set {
                this.messageDefinitionTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MessageDefinitionTypeCodeSpecified {
            get {
                return this.messageDefinitionTypeCodeFieldSpecified;
            }
            set {
                this.messageDefinitionTypeCodeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string MessageDefinitionTypeName {
            get {
                return this.messageDefinitionTypeNameField;
            }
            set {
                this.messageDefinitionTypeNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class StatusSummary2 {
        
        private System.DateTime serverDateTimeUTCField;
        
        private int totalPendingField;
        
        private int totalProcessingField;
        
        private int totalNeedsAttentionErrorsField;
        
        private int totalNeedsAttentionWarningsField;
        
        /// <remarks/>
        public System.DateTime ServerDateTimeUTC {
            get {
                return this.serverDateTimeUTCField;
            }
            set {
                this.serverDateTimeUTCField = value;
            }
        }
        
        /// <remarks/>
        public int TotalPending {
            get {
                return this.totalPendingField;
            }
            set {
                this.totalPendingField = value;
            }
        }
        
        /// <remarks/>
        public int TotalProcessing {
            get {
                return this.totalProcessingField;
            }
            set {
                this.totalProcessingField = value;
            }
        }
        
        /// <remarks/>
        public int TotalNeedsAttentionErrors {
            get {
                return this.totalNeedsAttentionErrorsField;
            }
            set {
                this.totalNeedsAttentionErrorsField = value;
            }
        }
        
        /// <remarks/>
        public int TotalNeedsAttentionWarnings {
            get {
                return this.totalNeedsAttentionWarningsField;
            }
            set {
                this.totalNeedsAttentionWarningsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class HistoricalOrderInformation {
        
        private string orderHeaderGUIDField;
        
        private int sourceIDField;
        
        private string sourceNameField;
        
        private long stationIDField;
        
        private string stationFullNameField;
        
        private GenericTrafficOrderStatusCode orderStatusField;
        
        private string masterOrderHeaderGUIDField;
        
        private int mXRevisionField;
        
        private GenericTrafficOrderBuyTypeCode orderBuyTypeField;
        
        private MXOrderType orderTypeField;
        
        private string advertiserNameField;
        
        private string agencyNameField;
        
        private string estimateNumberField;
        
        private System.DateTime orderStartDateField;
        
        private System.DateTime orderEndDateField;
        
        private string sourceOrderIDField;
        
        private string agencyAdvertiserIDField;
        
        private string productNameField;
        
        private string agencyEstimateIDField;
        
        private string agencyProductIDField;
        
        private bool hasErrorsField;
        
        private bool hasWarningsField;
        
        private System.DateTime importDateTimeUTCField;
        
        private System.DateTime confirmedDownloadDateTimeUTCField;
        
        private long lastOrderActionIDField;
        
        private long lastOrderActionContactIDField;
        
        /// <remarks/>
        public string OrderHeaderGUID {
            get {
                return this.orderHeaderGUIDField;
            }
            set {
                this.orderHeaderGUIDField = value;
            }
        }
        
        /// <remarks/>
        public int SourceID {
            get {
                return this.sourceIDField;
            }
            set {
                this.sourceIDField = value;
            }
        }
        
        /// <remarks/>
        public string SourceName {
            get {
                return this.sourceNameField;
            }
            set {
                this.sourceNameField = value;
            }
        }
        
        /// <remarks/>
        public long StationID {
            get {
                return this.stationIDField;
            }
            set {
                this.stationIDField = value;
            }
        }
        
        /// <remarks/>
        public string StationFullName {
            get {
                return this.stationFullNameField;
            }
            set {
                this.stationFullNameField = value;
            }
        }
        
        /// <remarks/>
        public GenericTrafficOrderStatusCode OrderStatus {
            get {
                return this.orderStatusField;
            }
            set {
                this.orderStatusField = value;
            }
        }
        
        /// <remarks/>
        public string MasterOrderHeaderGUID {
            get {
                return this.masterOrderHeaderGUIDField;
            }
            set {
                this.masterOrderHeaderGUIDField = value;
            }
        }

        /// <remarks/>
        public int MXRevision {
            get {
                return this.mXRevisionField;
            }
            set {
                this.mXRevisionField = value;
            }
        }

        /// <remarks/>
        public GenericTrafficOrderBuyTypeCode OrderBuyType {
            get {
                return this.orderBuyTypeField;
            }
            set {
                this.orderBuyTypeField = value;
            }
        }

        /// <remarks/>
        public MXOrderType OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        /// <remarks/>
        public string AdvertiserName {
            get {
                return this.advertiserNameField;
            }
            set {
                this.advertiserNameField = value;
            }
        }
        
        /// <remarks/>
        public string AgencyName {
            get {
                return this.agencyNameField;
            }
            set {
                this.agencyNameField = value;
            }
        }
        
        /// <remarks/>
        public string EstimateNumber {
            get {
                return this.estimateNumberField;
            }
            set {
                this.estimateNumberField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime OrderStartDate {
            get {
                return this.orderStartDateField;
            }
            set {
                this.orderStartDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime OrderEndDate {
            get {
                return this.orderEndDateField;
            }
            set {
                this.orderEndDateField = value;
            }
        }
        
        /// <remarks/>
        public string SourceOrderID {
            get {
                return this.sourceOrderIDField;
            }
            set {
                this.sourceOrderIDField = value;
            }
        }
        
        /// <remarks/>
        public string AgencyAdvertiserID {
            get {
                return this.agencyAdvertiserIDField;
            }
            set {
                this.agencyAdvertiserIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        public string AgencyEstimateID {
            get {
                return this.agencyEstimateIDField;
            }
            set {
                this.agencyEstimateIDField = value;
            }
        }
        
        /// <remarks/>
        public string AgencyProductID {
            get {
                return this.agencyProductIDField;
            }
            set {
                this.agencyProductIDField = value;
            }
        }
        
        /// <remarks/>
        public bool HasErrors {
            get {
                return this.hasErrorsField;
            }
            set {
                this.hasErrorsField = value;
            }
        }
        
        /// <remarks/>
        public bool HasWarnings {
            get {
                return this.hasWarningsField;
            }
            set {
                this.hasWarningsField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ImportDateTimeUTC {
            get {
                return this.importDateTimeUTCField;
            }
            set {
                this.importDateTimeUTCField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime ConfirmedDownloadDateTimeUTC {
            get {
                return this.confirmedDownloadDateTimeUTCField;
            }
            set {
                this.confirmedDownloadDateTimeUTCField = value;
            }
        }
        
        /// <remarks/>
        public long LastOrderActionID {
            get {
                return this.lastOrderActionIDField;
            }
            set {
                this.lastOrderActionIDField = value;
            }
        }
        
        /// <remarks/>
        public long LastOrderActionContactID {
            get {
                return this.lastOrderActionContactIDField;
            }
            set {
                this.lastOrderActionContactIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class NewOrderInformation {
        
        private string orderHeaderGUIDField;
        
        private string masterOrderHeaderGUIDField;
        
        private int mXRevisionField;
        
        private MXOrderType orderTypeField;
        
        private int sourceIDField;
        
        private string sourceNameField;
        
        private string sourceOrderIDField;
        
        private long stationIDField;
        
        private System.DateTime orderStartDateField;
        
        private System.DateTime orderEndDateField;
        
        private string advertiserNameField;
        
        private string productNameField;
        
        private bool hasWarningsField;
        
        private bool hasErrorsField;
        
        /// <remarks/>
        public string OrderHeaderGUID {
            get {
                return this.orderHeaderGUIDField;
            }
            set {
                this.orderHeaderGUIDField = value;
            }
        }
        
        /// <remarks/>
        public string MasterOrderHeaderGUID {
            get {
                return this.masterOrderHeaderGUIDField;
            }
            set {
                this.masterOrderHeaderGUIDField = value;
            }
        }
        
        /// <remarks/>
        public int MXRevision {
            get {
                return this.mXRevisionField;
            }
            set {
                this.mXRevisionField = value;
            }
        }
        
        /// <remarks/>
        public MXOrderType OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        /// <remarks/>
        public int SourceID {
            get {
                return this.sourceIDField;
            }
            set {
                this.sourceIDField = value;
            }
        }
        
        /// <remarks/>
        public string SourceName {
            get {
                return this.sourceNameField;
            }
            set {
                this.sourceNameField = value;
            }
        }
        
        /// <remarks/>
        public string SourceOrderID {
            get {
                return this.sourceOrderIDField;
            }
            set {
                this.sourceOrderIDField = value;
            }
        }
        
        /// <remarks/>
        public long StationID {
            get {
                return this.stationIDField;
            }
            set {
                this.stationIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime OrderStartDate {
            get {
                return this.orderStartDateField;
            }
            set {
                this.orderStartDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime OrderEndDate {
            get {
                return this.orderEndDateField;
            }
            set {
                this.orderEndDateField = value;
            }
        }
        
        /// <remarks/>
        public string AdvertiserName {
            get {
                return this.advertiserNameField;
            }
            set {
                this.advertiserNameField = value;
            }
        }
        
        /// <remarks/>
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        /// <remarks/>
        public bool HasWarnings {
            get {
                return this.hasWarningsField;
            }
            set {
                this.hasWarningsField = value;
            }
        }
        
        /// <remarks/>
        public bool HasErrors {
            get {
                return this.hasErrorsField;
            }
            set {
                this.hasErrorsField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class MXAuthentication {
        
        private int customerNumberField;
        
        private string passwordField;
        
        private string userNameField;
        
        private string machineNameField;
        
        private string nTUserNameField;
        
        /// <remarks/>
        public int CustomerNumber {
            get {
                return this.customerNumberField;
            }
            set {
                this.customerNumberField = value;
            }
        }
        
        /// <remarks/>
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        /// <remarks/>
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        public string MachineName {
            get {
                return this.machineNameField;
            }
            set {
                this.machineNameField = value;
            }
        }
        
        /// <remarks/>
        public string NTUserName {
            get {
                return this.nTUserNameField;
            }
            set {
                this.nTUserNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class OrderSourceData {

        private int sourceIDField;

        private string nameField;

        private MXOrderType orderTypeField;

        private bool isEnabledField;

        /// <remarks/>
        public int SourceID {
            get {
                return this.sourceIDField;
            }
            set {
                this.sourceIDField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public MXOrderType OrderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }

        /// <remarks/>
        public bool IsEnabled {
            get {
                return this.isEnabledField;
            }
            set {
                this.isEnabledField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class RetrieveResults {
        
        private string descriptionField;
        
        private bool resultField;
        
        private bool resultFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResultSpecified {
            get {
                return this.resultFieldSpecified;
            }
            set {
                this.resultFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class ActiveStationData {
        
        private string callLettersField;
        
        private string bandField;
        
        private string siteNameField;
        
        private string parentCompanyNameField;
        
        private string fccFacilityIDField;
        
        private string alternateStationNameField;
        
        private System.Nullable<int> biaIDField;
        
        private System.Nullable<int> marketRankingField;
        
        /// <remarks/>
        public string CallLetters {
            get {
                return this.callLettersField;
            }
            set {
                this.callLettersField = value;
            }
        }
        
        /// <remarks/>
        public string Band {
            get {
                return this.bandField;
            }
            set {
                this.bandField = value;
            }
        }
        
        /// <remarks/>
        public string SiteName {
            get {
                return this.siteNameField;
            }
            set {
                this.siteNameField = value;
            }
        }
        
        /// <remarks/>
        public string ParentCompanyName {
            get {
                return this.parentCompanyNameField;
            }
            set {
                this.parentCompanyNameField = value;
            }
        }
        
        /// <remarks/>
        public string FccFacilityID {
            get {
                return this.fccFacilityIDField;
            }
            set {
                this.fccFacilityIDField = value;
            }
        }
        
        /// <remarks/>
        public string AlternateStationName {
            get {
                return this.alternateStationNameField;
            }
            set {
                this.alternateStationNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> BiaID {
            get {
                return this.biaIDField;
            }
            set {
                this.biaIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> MarketRanking {
            get {
                return this.marketRankingField;
            }
            set {
                this.marketRankingField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public class StatusResult {
        
        private bool resultField;
        
        private string descriptionField;
        
        /// <remarks/>
        public bool Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    public class ListActiveStationsResponse {
        
        private StatusResult responseStatusField;
        
        private ActiveStationData[] stationListField;
        
        /// <remarks/>
        public StatusResult ResponseStatus {
            get {
                return this.responseStatusField;
            }
            set {
                this.responseStatusField = value;
            }
        }
        
        /// <remarks/>
        public ActiveStationData[] StationList {
            get {
                return this.stationListField;
            }
            set {
                this.stationListField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OrderServicesSoap", Namespace="http://www.Ralretro.com/schemas/")]
    public partial class OrderServices : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Ralretro.com/schemas/GetNewOrder", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetNewOrderResponse", Namespace="http://www.Ralretro.com/schemas/")]
        public GetNewOrderResponse GetNewOrder([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.Ralretro.com/schemas/")] GetNewOrderRequest GetNewOrderRequest) {
            object[] results = this.Invoke("GetNewOrder", new object[] {
                        GetNewOrderRequest});
            return ((GetNewOrderResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Ralretro.com/schemas/UpdateOrderStatus", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("UpdateOrderStatusResponse", Namespace="http://www.Ralretro.com/schemas/")]
        public UpdateOrderStatusResponse UpdateOrderStatus([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.Ralretro.com/schemas/")] UpdateOrderStatusRequest UpdateOrderStatusRequest) {
            object[] results = this.Invoke("UpdateOrderStatus", new object[] {
                        UpdateOrderStatusRequest});
            return ((UpdateOrderStatusResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Ralretro.com/schemas/GetHistoricalOrders", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHistoricalOrdersResponse", Namespace="http://www.Ralretro.com/schemas/")]
        public GetHistoricalOrdersResponse GetHistoricalOrders([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.Ralretro.com/schemas/")] GetHistoricalOrdersRequest GetHistoricalOrdersRequest) {
            object[] results = this.Invoke("GetHistoricalOrders", new object[] {
                        GetHistoricalOrdersRequest});
            return ((GetHistoricalOrdersResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Ralretro.com/schemas/ListOrderSources", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("ListOrderSourcesResponse", Namespace="http://www.Ralretro.com/schemas/")]
        public ListOrderSourcesResponse ListOrderSources([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.Ralretro.com/schemas/")] ListOrderSourcesRequest ListOrderSourcesRequest) {
            object[] results = this.Invoke("ListOrderSources", new object[] {
                        ListOrderSourcesRequest});
            return ((ListOrderSourcesResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Ralretro.com/schemas/GetOrder", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOrderResponse", Namespace="http://www.Ralretro.com/schemas/")]
        public GetOrderResponse GetOrder([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.Ralretro.com/schemas/")] GetOrderRequest GetOrderRequest) {
            object[] results = this.Invoke("GetOrder", new object[] {
                        GetOrderRequest});
            return ((GetOrderResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Ralretro.com/schemas/GetOrderHtml", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOrderHtmlResponse", Namespace="http://www.Ralretro.com/schemas/")]
        public GetOrderHtmlResponse GetOrderHtml([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.Ralretro.com/schemas/")] GetOrderHtmlRequest GetOrderHtmlRequest) {
            object[] results = this.Invoke("GetOrderHtml", new object[] {
                        GetOrderHtmlRequest});
            return ((GetOrderHtmlResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Ralretro.com/schemas/GetOrderActions", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOrderActionsResponse", Namespace="http://www.Ralretro.com/schemas/")]
        public GetOrderActionsResponse GetOrderActions([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.Ralretro.com/schemas/")] GetOrderActionsRequest GetOrderActionsRequest) {
            object[] results = this.Invoke("GetOrderActions", new object[] {
                        GetOrderActionsRequest});
            return ((GetOrderActionsResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Ralretro.com/schemas/GetStatusCheck", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStatusCheckResponse", Namespace="http://www.Ralretro.com/schemas/")]
        public GetStatusCheckResponse GetStatusCheck([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.Ralretro.com/schemas/")] GetStatusCheckRequest GetStatusCheckRequest) {
            object[] results = this.Invoke("GetStatusCheck", new object[] {
                        GetStatusCheckRequest});
            return ((GetStatusCheckResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Ralretro.com/schemas/GetHasNewData", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetHasNewDataResult", Namespace="http://www.Ralretro.com/schemas/")]
        public bool GetHasNewData([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.Ralretro.com/schemas/")] GetHasNewDataRequest GetHasNewDataRequest) {
            object[] results = this.Invoke("GetHasNewData", new object[] {
                        GetHasNewDataRequest});
            return ((bool)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetNewOrderRequest {
        
        private MXAuthentication authenticationField;
        
        private MXFormat formatField;
        
        private bool formatFieldSpecified;
        
        private MXStationInfo[] forStationsField;
        
        private string versionField;
        
        /// <remarks/>
        public MXAuthentication Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        /// <remarks/>
        public MXFormat Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormatSpecified {
            get {
                return this.formatFieldSpecified;
            }
            set {
                this.formatFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MXStationInfo[] ForStations {
            get {
                return this.forStationsField;
            }
            set {
                this.forStationsField = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetNewOrderResponse {
        
        private RetrieveResults getNewDocumentResultField;
        
        private MXOrderDocument docField;
        
        /// <remarks/>
        public RetrieveResults GetNewDocumentResult {
            get {
                return this.getNewDocumentResultField;
            }
            set {
                this.getNewDocumentResultField = value;
            }
        }
        
        /// <remarks/>
        public MXOrderDocument Doc {
            get {
                return this.docField;
            }
            set {
                this.docField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class UpdateOrderStatusRequest {
        
        private MXAuthentication authenticationField;
        
        private string documentIDField;
        
        private EldaLinActionDefinitionCode actionDefinitionCodeField;
        
        private ArrayOfUpdateOrderStatusRequestOrderActionMessageOrderActionMessage[] orderActionMessagesField;
        
        private string versionField;
        
        /// <remarks/>
        public MXAuthentication Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
            }
        }
        
        /// <remarks/>
        public EldaLinActionDefinitionCode ActionDefinitionCode {
            get {
                return this.actionDefinitionCodeField;
            }
            set {
                this.actionDefinitionCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OrderActionMessage", IsNullable=false)]
        public ArrayOfUpdateOrderStatusRequestOrderActionMessageOrderActionMessage[] OrderActionMessages {
            get {
                return this.orderActionMessagesField;
            }
            set {
                this.orderActionMessagesField = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class UpdateOrderStatusResponse {
        
        private RetrieveResults updateOrderStatusResultField;
        
        /// <remarks/>
        public RetrieveResults UpdateOrderStatusResult {
            get {
                return this.updateOrderStatusResultField;
            }
            set {
                this.updateOrderStatusResultField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetHistoricalOrdersRequest {
        
        private MXAuthentication authenticationField;
        
        private System.DateTime asOfDateTimeField;
        
        private bool asOfDateTimeFieldSpecified;
        
        private MXStationInfo[] forStationsField;
        
        private string versionField;
        
        /// <remarks/>
        public MXAuthentication Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AsOfDateTime {
            get {
                return this.asOfDateTimeField;
            }
            set {
                this.asOfDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AsOfDateTimeSpecified {
            get {
                return this.asOfDateTimeFieldSpecified;
            }
            set {
                this.asOfDateTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public MXStationInfo[] ForStations {
            get {
                return this.forStationsField;
            }
            set {
                this.forStationsField = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetHistoricalOrdersResponse {
        
        private RetrieveResults getHistoricalOrdersResultField;
        
        private MXOrderHeader[] docsField;
        
        /// <remarks/>
        public RetrieveResults GetHistoricalOrdersResult {
            get {
                return this.getHistoricalOrdersResultField;
            }
            set {
                this.getHistoricalOrdersResultField = value;
            }
        }
        
        /// <remarks/>
        public MXOrderHeader[] Docs {
            get {
                return this.docsField;
            }
            set {
                this.docsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class ListOrderSourcesRequest {
        
        private string versionField;
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class ListOrderSourcesResponse {
        
        private RetrieveResults listOrderSourcesResultField;
        
        private OrderSourceData[] orderSourceListField;
        
        /// <remarks/>
        public RetrieveResults ListOrderSourcesResult {
            get {
                return this.listOrderSourcesResultField;
            }
            set {
                this.listOrderSourcesResultField = value;
            }
        }
        
        /// <remarks/>
        public OrderSourceData[] OrderSourceList {
            get {
                return this.orderSourceListField;
            }
            set {
                this.orderSourceListField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetOrderRequest {
        
        private MXAuthentication authenticationField;
        
        private string documentIDField;
        
        private MXFormat formatField;
        
        private bool formatFieldSpecified;
        
        private string versionField;
        
        /// <remarks/>
        public MXAuthentication Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
            }
        }
        
        /// <remarks/>
        public MXFormat Format {
            get {
                return this.formatField;
            }
            set {
                this.formatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormatSpecified {
            get {
                return this.formatFieldSpecified;
            }
            set {
                this.formatFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetOrderResponse {
        
        private RetrieveResults getDocumentResultField;
        
        private MXOrderDocument docField;
        
        /// <remarks/>
        public RetrieveResults GetDocumentResult {
            get {
                return this.getDocumentResultField;
            }
            set {
                this.getDocumentResultField = value;
            }
        }
        
        /// <remarks/>
        public MXOrderDocument Doc {
            get {
                return this.docField;
            }
            set {
                this.docField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetOrderHtmlRequest {
        
        private MXAuthentication authenticationField;
        
        private string documentIDField;
        
        private string versionField;
        
        /// <remarks/>
        public MXAuthentication Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetOrderHtmlResponse {
        
        private RetrieveResults getDocumentResultField;
        
        private MXOrderDocument docField;
        
        /// <remarks/>
        public RetrieveResults GetDocumentResult {
            get {
                return this.getDocumentResultField;
            }
            set {
                this.getDocumentResultField = value;
            }
        }
        
        /// <remarks/>
        public MXOrderDocument Doc {
            get {
                return this.docField;
            }
            set {
                this.docField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetOrderActionsRequest {
        
        private MXAuthentication authenticationField;
        
        private string documentIDField;
        
        private string versionField;
        
        /// <remarks/>
        public MXAuthentication Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetOrderActionsResponse {
        
        private RetrieveResults getDocumentResultField;
        
        private MXOrderAction[] actionsField;
        
        /// <remarks/>
        public RetrieveResults GetDocumentResult {
            get {
                return this.getDocumentResultField;
            }
            set {
                this.getDocumentResultField = value;
            }
        }
        
        /// <remarks/>
        public MXOrderAction[] Actions {
            get {
                return this.actionsField;
            }
            set {
                this.actionsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetStatusCheckRequest {
        
        private MXAuthentication authenticationField;
        
        private MXStationInfo[] forStationsField;
        
        private System.DateTime sinceDateTimeUTCField;
        
        private bool sinceDateTimeUTCFieldSpecified;
        
        private string versionField;
        
        /// <remarks/>
        public MXAuthentication Authentication {
            get {
                return this.authenticationField;
            }
            set {
                this.authenticationField = value;
            }
        }
        
        /// <remarks/>
        public MXStationInfo[] ForStations {
            get {
                return this.forStationsField;
            }
            set {
                this.forStationsField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SinceDateTimeUTC {
            get {
                return this.sinceDateTimeUTCField;
            }
            set {
                this.sinceDateTimeUTCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SinceDateTimeUTCSpecified {
            get {
                return this.sinceDateTimeUTCFieldSpecified;
            }
            set {
                this.sinceDateTimeUTCFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetStatusCheckResponse {
        
        private RetrieveResults getStatusCheckResultField;
        
        private StatusSummaryType statusSummaryField;
        
        /// <remarks/>
        public RetrieveResults GetStatusCheckResult {
            get {
                return this.getStatusCheckResultField;
            }
            set {
                this.getStatusCheckResultField = value;
            }
        }
        
        /// <remarks/>
        public StatusSummaryType StatusSummary {
            get {
                return this.statusSummaryField;
            }
            set {
                this.statusSummaryField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetHasNewDataRequest {
        
        private MXStationInfo[] forStationsField;
        
        private System.DateTime sinceDateTimeUTCField;
        
        private bool sinceDateTimeUTCFieldSpecified;
        
        private string versionField;
        
        /// <remarks/>
        public MXStationInfo[] ForStations {
            get {
                return this.forStationsField;
            }
            set {
                this.forStationsField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime SinceDateTimeUTC {
            get {
                return this.sinceDateTimeUTCField;
            }
            set {
                this.sinceDateTimeUTCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SinceDateTimeUTCSpecified {
            get {
                return this.sinceDateTimeUTCFieldSpecified;
            }
            set {
                this.sinceDateTimeUTCFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    public class ArrayOfUpdateOrderStatusRequestOrderActionMessageOrderActionMessage {
        
        private string extraInfoField;
        
        private EldaLinMessageDefinitionCode messageDefinitionCodeField;
        
        /// <remarks/>
        public string ExtraInfo {
            get {
                return this.extraInfoField;
            }
            set {
                this.extraInfoField = value;
            }
        }
        
        /// <remarks/>
        public EldaLinMessageDefinitionCode MessageDefinitionCode {
            get {
                return this.messageDefinitionCodeField;
            }
            set {
                this.messageDefinitionCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public enum MXFormat {
        
        /// <remarks/>
        DeltaFlex,
        
        /// <remarks/>
        Ralretro,
        
        /// <remarks/>
        VisualTraffic,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public enum MXOrderStatusCode {
        
        /// <remarks/>
        Initialized,
        
        /// <remarks/>
        PendingDownload,
        
        /// <remarks/>
        ServerProcessing,
        
        /// <remarks/>
        ClientProcessing,
        
        /// <remarks/>
        NeedsAttention,
        
        /// <remarks/>
        Complete,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public enum MXOrderBuyTypeCode {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Cash,
        
        /// <remarks/>
        Trade,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public enum MXMessageDefinitionTypeCode {
        
        /// <remarks/>
        Error,
        
        /// <remarks/>
        Warning,
        
        /// <remarks/>
        Information,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public enum EldaLinMessageDefinitionCode {
        
        /// <remarks/>
        ErrorUnknown,
        
        /// <remarks/>
        InfoDownloadSuccess,
        
        /// <remarks/>
        InfoUserAcknowledged,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public enum EldaLinActionDefinitionCode {
        
        /// <remarks/>
        ClientDownloadSuccess,
        
        /// <remarks/>
        ClientDownloadFail,
        
        /// <remarks/>
        UserAcknowledged,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public enum MXActionDefinitionCode {
        
        /// <remarks/>
        ClientDownloadSuccess,
        
        /// <remarks/>
        ClientDownloadFail,
        
        /// <remarks/>
        UserAcknowledged,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public enum MXOrderType {
        
        /// <remarks/>
        Broadcast,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public enum GenericTrafficOrderStatusCode {
        
        /// <remarks/>
        Initialized,
        
        /// <remarks/>
        PendingDownload,
        
        /// <remarks/>
        ServerProcessing,
        
        /// <remarks/>
        ClientProcessing,
        
        /// <remarks/>
        NeedsAttention,
        
        /// <remarks/>
        Complete,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Ralretro.com/schemas/")]
    public enum GenericTrafficOrderBuyTypeCode {
        
        /// <remarks/>
        Unknown,
        
        /// <remarks/>
        Cash,
        
        /// <remarks/>
        Trade,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Marketron.com/schemas/")]
    public enum AffidavitSpotStatusCode {
    }
}
