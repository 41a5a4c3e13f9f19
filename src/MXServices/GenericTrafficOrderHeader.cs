namespace EldaLin.MXServices {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Marketron.com/schemas/")]
    public partial class GenericTrafficOrderHeader {
        
        private string orderHeaderGUIDField;
        
        private string orderTransmissionGUIDField;
        
        private System.DateTime transmissionDateTimeUTCField;
        
        private string masterOrderHeaderGUIDField;
        
        private int mXRevisionField;
        
        private int sourceIDField;
        
        private string sourceNameField;
        
        private string sourceOrderIDField;
        
        private int sourceVersionField;
        
        private string agencyOrderIDField;
        
        private int stationIDField;
        
        private string callLettersField;
        
        private string bandField;
        
        private string stationFullNameField;
        
        private string companyNameField;
        
        private GenericTrafficOrderStatusCode orderStatusCodeField;
        
        private string orderStatusNameField;
        
        private string orderTypeCodeField;
        
        private string orderTypeNameField;
        
        private GenericTrafficOrderBuyTypeCode orderBuyTypeCodeField;
        
        private string orderBuyTypeNameField;
        
        private bool isTranslatedField;
        
        private string agencyNameField;
        
        private string agencyOfficeNameField;
        
        private string agencyOfficePhoneField;
        
        private string agencyAddressLine1Field;
        
        private string agencyAddressLine2Field;
        
        private string agencyAddressLine3Field;
        
        private string agencyAddressCityField;
        
        private string agencyAddressStateField;
        
        private string agencyAddressPostalCodeField;
        
        private string agencyContactFirstNameField;
        
        private string agencyContactLastNameField;
        
        private string agencyContactEmailField;
        
        private string agencyContactPhoneField;
        
        private string agencyContactFaxField;
        
        private string repFirmNameField;
        
        private string repFirmOfficeNameField;
        
        private string repFirmOfficePhoneField;
        
        private string repFirmAddressLine1Field;
        
        private string repFirmAddressLine2Field;
        
        private string repFirmAddressLine3Field;
        
        private string repFirmCityField;
        
        private string repFirmStateField;
        
        private string repFirmPostalCodeField;
        
        private string repFirmContactFirstNameField;
        
        private string repFirmContactLastNameField;
        
        private string repFirmContactEmailField;
        
        private string repFirmContactPhoneField;
        
        private string repFirmContactFaxField;
        
        private string advertiserNameField;
        
        private string agencyAdvertiserIDField;
        
        private string repFirmAdvertiserIDField;
        
        private string productNameField;
        
        private string estimateNumberField;
        
        private string agencyEstimateIDField;
        
        private string repFirmEstimateIDField;
        
        private System.DateTime orderStartDateField;
        
        private System.DateTime orderEndDateField;
        
        private string weekStartDayField;
        
        private string agencyOrderCommentField;
        
        private string repFirmOrderCommentField;
        
        private string agencyTermsOfSaleField;
        
        private string repFirmTermsOfSaleField;
        
        private string agencyProductIDField;
        
        private string repFirmProductIDField;
        
        private GenericTrafficOrderHeaderActionSummary actionSummaryField;
        
        private ArrayOfGenericTrafficOrderHeaderOrderLineOrderLine[] orderLinesField;
        
        public string OrderHeaderGUID {
            get {
                return this.orderHeaderGUIDField;
            }
            set {
                this.orderHeaderGUIDField = value;
            }
        }
        
        public string OrderTransmissionGUID {
            get {
                return this.orderTransmissionGUIDField;
            }
            set {
                this.orderTransmissionGUIDField = value;
            }
        }
        
        public System.DateTime TransmissionDateTimeUTC {
            get {
                return this.transmissionDateTimeUTCField;
            }
            set {
                this.transmissionDateTimeUTCField = value;
            }
        }
        
        public string MasterOrderHeaderGUID {
            get {
                return this.masterOrderHeaderGUIDField;
            }
            set {
                this.masterOrderHeaderGUIDField = value;
            }
        }
        
        public int MXRevision {
            get {
                return this.mXRevisionField;
            }
            set {
                this.mXRevisionField = value;
            }
        }
        
        public int SourceID {
            get {
                return this.sourceIDField;
            }
            set {
                this.sourceIDField = value;
            }
        }
        
        public string SourceName {
            get {
                return this.sourceNameField;
            }
            set {
                this.sourceNameField = value;
            }
        }
        
        public string SourceOrderID {
            get {
                return this.sourceOrderIDField;
            }
            set {
                this.sourceOrderIDField = value;
            }
        }
        
        public int SourceVersion {
            get {
                return this.sourceVersionField;
            }
            set {
                this.sourceVersionField = value;
            }
        }
        
        public string AgencyOrderID {
            get {
                return this.agencyOrderIDField;
            }
            set {
                this.agencyOrderIDField = value;
            }
        }
        
        public int StationID {
            get {
                return this.stationIDField;
            }
            set {
                this.stationIDField = value;
            }
        }
        
        public string CallLetters {
            get {
                return this.callLettersField;
            }
            set {
                this.callLettersField = value;
            }
        }
        
        public string Band {
            get {
                return this.bandField;
            }
            set {
                this.bandField = value;
            }
        }
        
        public string StationFullName {
            get {
                return this.stationFullNameField;
            }
            set {
                this.stationFullNameField = value;
            }
        }
        
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }
        
        public GenericTrafficOrderStatusCode OrderStatusCode {
            get {
                return this.orderStatusCodeField;
            }
            set {
                this.orderStatusCodeField = value;
            }
        }
        
        public string OrderStatusName {
            get {
                return this.orderStatusNameField;
            }
            set {
                this.orderStatusNameField = value;
            }
        }
        
        public string OrderTypeCode {
            get {
                return this.orderTypeCodeField;
            }
            set {
                this.orderTypeCodeField = value;
            }
        }
        
        public string OrderTypeName {
            get {
                return this.orderTypeNameField;
            }
            set {
                this.orderTypeNameField = value;
            }
        }
        
        public GenericTrafficOrderBuyTypeCode OrderBuyTypeCode {
            get {
                return this.orderBuyTypeCodeField;
            }
            set {
                this.orderBuyTypeCodeField = value;
            }
        }
        
        public string OrderBuyTypeName {
            get {
                return this.orderBuyTypeNameField;
            }
            set {
                this.orderBuyTypeNameField = value;
            }
        }
        
        public bool IsTranslated {
            get {
                return this.isTranslatedField;
            }
            set {
                this.isTranslatedField = value;
            }
        }
        
        public string AgencyName {
            get {
                return this.agencyNameField;
            }
            set {
                this.agencyNameField = value;
            }
        }
        
        public string AgencyOfficeName {
            get {
                return this.agencyOfficeNameField;
            }
            set {
                this.agencyOfficeNameField = value;
            }
        }
        
        public string AgencyOfficePhone {
            get {
                return this.agencyOfficePhoneField;
            }
            set {
                this.agencyOfficePhoneField = value;
            }
        }
        
        public string AgencyAddressLine1 {
            get {
                return this.agencyAddressLine1Field;
            }
            set {
                this.agencyAddressLine1Field = value;
            }
        }
        
        public string AgencyAddressLine2 {
            get {
                return this.agencyAddressLine2Field;
            }
            set {
                this.agencyAddressLine2Field = value;
            }
        }
        
        public string AgencyAddressLine3 {
            get {
                return this.agencyAddressLine3Field;
            }
            set {
                this.agencyAddressLine3Field = value;
            }
        }
        
        public string AgencyAddressCity {
            get {
                return this.agencyAddressCityField;
            }
            set {
                this.agencyAddressCityField = value;
            }
        }
        
        public string AgencyAddressState {
            get {
                return this.agencyAddressStateField;
            }
            set {
                this.agencyAddressStateField = value;
            }
        }
        
        public string AgencyAddressPostalCode {
            get {
                return this.agencyAddressPostalCodeField;
            }
            set {
                this.agencyAddressPostalCodeField = value;
            }
        }
        
        public string AgencyContactFirstName {
            get {
                return this.agencyContactFirstNameField;
            }
            set {
                this.agencyContactFirstNameField = value;
            }
        }
        
        public string AgencyContactLastName {
            get {
                return this.agencyContactLastNameField;
            }
            set {
                this.agencyContactLastNameField = value;
            }
        }
        
        public string AgencyContactEmail {
            get {
                return this.agencyContactEmailField;
            }
            set {
                this.agencyContactEmailField = value;
            }
        }
        
        public string AgencyContactPhone {
            get {
                return this.agencyContactPhoneField;
            }
            set {
                this.agencyContactPhoneField = value;
            }
        }
        
        public string AgencyContactFax {
            get {
                return this.agencyContactFaxField;
            }
            set {
                this.agencyContactFaxField = value;
            }
        }
        
        public string RepFirmName {
            get {
                return this.repFirmNameField;
            }
            set {
                this.repFirmNameField = value;
            }
        }
        
        public string RepFirmOfficeName {
            get {
                return this.repFirmOfficeNameField;
            }
            set {
                this.repFirmOfficeNameField = value;
            }
        }
        
        public string RepFirmOfficePhone {
            get {
                return this.repFirmOfficePhoneField;
            }
            set {
                this.repFirmOfficePhoneField = value;
            }
        }
        
        public string RepFirmAddressLine1 {
            get {
                return this.repFirmAddressLine1Field;
            }
            set {
                this.repFirmAddressLine1Field = value;
            }
        }
        
        public string RepFirmAddressLine2 {
            get {
                return this.repFirmAddressLine2Field;
            }
            set {
                this.repFirmAddressLine2Field = value;
            }
        }
        
        public string RepFirmAddressLine3 {
            get {
                return this.repFirmAddressLine3Field;
            }
            set {
                this.repFirmAddressLine3Field = value;
            }
        }
        
        public string RepFirmCity {
            get {
                return this.repFirmCityField;
            }
            set {
                this.repFirmCityField = value;
            }
        }
        
        public string RepFirmState {
            get {
                return this.repFirmStateField;
            }
            set {
                this.repFirmStateField = value;
            }
        }
        
        public string RepFirmPostalCode {
            get {
                return this.repFirmPostalCodeField;
            }
            set {
                this.repFirmPostalCodeField = value;
            }
        }
        
        public string RepFirmContactFirstName {
            get {
                return this.repFirmContactFirstNameField;
            }
            set {
                this.repFirmContactFirstNameField = value;
            }
        }
        
        public string RepFirmContactLastName {
            get {
                return this.repFirmContactLastNameField;
            }
            set {
                this.repFirmContactLastNameField = value;
            }
        }
        
        public string RepFirmContactEmail {
            get {
                return this.repFirmContactEmailField;
            }
            set {
                this.repFirmContactEmailField = value;
            }
        }
        
        public string RepFirmContactPhone {
            get {
                return this.repFirmContactPhoneField;
            }
            set {
                this.repFirmContactPhoneField = value;
            }
        }
        
        public string RepFirmContactFax {
            get {
                return this.repFirmContactFaxField;
            }
            set {
                this.repFirmContactFaxField = value;
            }
        }
        
        public string AdvertiserName {
            get {
                return this.advertiserNameField;
            }
            set {
                this.advertiserNameField = value;
            }
        }
        
        public string AgencyAdvertiserID {
            get {
                return this.agencyAdvertiserIDField;
            }
            set {
                this.agencyAdvertiserIDField = value;
            }
        }
        
        public string RepFirmAdvertiserID {
            get {
                return this.repFirmAdvertiserIDField;
            }
            set {
                this.repFirmAdvertiserIDField = value;
            }
        }
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        public string EstimateNumber {
            get {
                return this.estimateNumberField;
            }
            set {
                this.estimateNumberField = value;
            }
        }
        
        public string AgencyEstimateID {
            get {
                return this.agencyEstimateIDField;
            }
            set {
                this.agencyEstimateIDField = value;
            }
        }
        
        public string RepFirmEstimateID {
            get {
                return this.repFirmEstimateIDField;
            }
            set {
                this.repFirmEstimateIDField = value;
            }
        }
        
        public System.DateTime OrderStartDate {
            get {
                return this.orderStartDateField;
            }
            set {
                this.orderStartDateField = value;
            }
        }
        
        public System.DateTime OrderEndDate {
            get {
                return this.orderEndDateField;
            }
            set {
                this.orderEndDateField = value;
            }
        }
        
        public string WeekStartDay {
            get {
                return this.weekStartDayField;
            }
            set {
                this.weekStartDayField = value;
            }
        }
        
        public string AgencyOrderComment {
            get {
                return this.agencyOrderCommentField;
            }
            set {
                this.agencyOrderCommentField = value;
            }
        }
        
        public string RepFirmOrderComment {
            get {
                return this.repFirmOrderCommentField;
            }
            set {
                this.repFirmOrderCommentField = value;
            }
        }
        
        public string AgencyTermsOfSale {
            get {
                return this.agencyTermsOfSaleField;
            }
            set {
                this.agencyTermsOfSaleField = value;
            }
        }
        
        public string RepFirmTermsOfSale {
            get {
                return this.repFirmTermsOfSaleField;
            }
            set {
                this.repFirmTermsOfSaleField = value;
            }
        }
        
        public string AgencyProductID {
            get {
                return this.agencyProductIDField;
            }
            set {
                this.agencyProductIDField = value;
            }
        }
        
        public string RepFirmProductID {
            get {
                return this.repFirmProductIDField;
            }
            set {
                this.repFirmProductIDField = value;
            }
        }
        
        public GenericTrafficOrderHeaderActionSummary ActionSummary {
            get {
                return this.actionSummaryField;
            }
            set {
                this.actionSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OrderLine", IsNullable=false)]
        public ArrayOfGenericTrafficOrderHeaderOrderLineOrderLine[] OrderLines {
            get {
                return this.orderLinesField;
            }
            set {
                this.orderLinesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Marketron.com/schemas/")]
    public partial class GenericTrafficOrderHeaderActionSummary {
        
        private bool hasErrorsField;
        
        private bool hasWarningsField;
        
        private System.DateTime importDateTimeUTCField;
        
        private System.Nullable<System.DateTime> confirmedDownloadDateTimeUTCField;
        
        private int lastOrderActionIDField;
        
        private System.Nullable<int> lastOrderActionContactIDField;
        
        public bool HasErrors {
            get {
                return this.hasErrorsField;
            }
            set {
                this.hasErrorsField = value;
            }
        }
        
        public bool HasWarnings {
            get {
                return this.hasWarningsField;
            }
            set {
                this.hasWarningsField = value;
            }
        }
        
        public System.DateTime ImportDateTimeUTC {
            get {
                return this.importDateTimeUTCField;
            }
            set {
                this.importDateTimeUTCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ConfirmedDownloadDateTimeUTC {
            get {
                return this.confirmedDownloadDateTimeUTCField;
            }
            set {
                this.confirmedDownloadDateTimeUTCField = value;
            }
        }
        
        public int LastOrderActionID {
            get {
                return this.lastOrderActionIDField;
            }
            set {
                this.lastOrderActionIDField = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Marketron.com/schemas/")]
    public partial class ArrayOfGenericTrafficOrderHeaderOrderLineOrderLine {
        
        private string orderLineGUIDField;
        
        private string masterOrderLineGUIDField;
        
        private int mXRevisionField;
        
        private bool isWeeklyField;
        
        private int lineNumberField;
        
        private string programField;
        
        private int spotLengthField;
        
        private string spotTypeField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private string dayPartField;
        
        private int startTimeField;
        
        private int endTimeField;
        
        private decimal rateField;
        
        private string commentField;
        
        private ArrayOfGenericTrafficOrderHeaderOrderLineOrderLineOrderLineCopy orderLineCopyField;
        
        private ArrayOfGenericTrafficOrderHeaderOrderLineOrderLineBuyPeriodOrderLineBuyPeriod[] orderLineBuyPeriodsField;
        
        public string OrderLineGUID {
            get {
                return this.orderLineGUIDField;
            }
            set {
                this.orderLineGUIDField = value;
            }
        }
        
        public string MasterOrderLineGUID {
            get {
                return this.masterOrderLineGUIDField;
            }
            set {
                this.masterOrderLineGUIDField = value;
            }
        }
        
        public int MXRevision {
            get {
                return this.mXRevisionField;
            }
            set {
                this.mXRevisionField = value;
            }
        }
        
        public bool IsWeekly {
            get {
                return this.isWeeklyField;
            }
            set {
                this.isWeeklyField = value;
            }
        }
        
        public int LineNumber {
            get {
                return this.lineNumberField;
            }
            set {
                this.lineNumberField = value;
            }
        }
        
        public string Program {
            get {
                return this.programField;
            }
            set {
                this.programField = value;
            }
        }
        
        public int SpotLength {
            get {
                return this.spotLengthField;
            }
            set {
                this.spotLengthField = value;
            }
        }
        
        public string SpotType {
            get {
                return this.spotTypeField;
            }
            set {
                this.spotTypeField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public string DayPart {
            get {
                return this.dayPartField;
            }
            set {
                this.dayPartField = value;
            }
        }
        
        public int StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
            }
        }
        
        public int EndTime {
            get {
                return this.endTimeField;
            }
            set {
                this.endTimeField = value;
            }
        }
        
        public decimal Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        public ArrayOfGenericTrafficOrderHeaderOrderLineOrderLineOrderLineCopy OrderLineCopy {
            get {
                return this.orderLineCopyField;
            }
            set {
                this.orderLineCopyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OrderLineBuyPeriod", IsNullable=false)]
        public ArrayOfGenericTrafficOrderHeaderOrderLineOrderLineBuyPeriodOrderLineBuyPeriod[] OrderLineBuyPeriods {
            get {
                return this.orderLineBuyPeriodsField;
            }
            set {
                this.orderLineBuyPeriodsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Marketron.com/schemas/")]
    public partial class ArrayOfGenericTrafficOrderHeaderOrderLineOrderLineOrderLineCopy {
        
        private string iSCICodeField;
        
        private string advertiserField;
        
        private string productNameField;
        
        private string productCodeField;
        
        private string copyTitleField;
        
        private string copyCommentField;
        
        private System.DateTime copyEndDateField;
        
        private bool copyEndDateFieldSpecified;
        
        public string ISCICode {
            get {
                return this.iSCICodeField;
            }
            set {
                this.iSCICodeField = value;
            }
        }
        
        public string Advertiser {
            get {
                return this.advertiserField;
            }
            set {
                this.advertiserField = value;
            }
        }
        
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        public string ProductCode {
            get {
                return this.productCodeField;
            }
            set {
                this.productCodeField = value;
            }
        }
        
        public string CopyTitle {
            get {
                return this.copyTitleField;
            }
            set {
                this.copyTitleField = value;
            }
        }
        
        public string CopyComment {
            get {
                return this.copyCommentField;
            }
            set {
                this.copyCommentField = value;
            }
        }
        
        public System.DateTime CopyEndDate {
            get {
                return this.copyEndDateField;
            }
            set {
                this.copyEndDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CopyEndDateSpecified {
            get {
                return this.copyEndDateFieldSpecified;
            }
            set {
                this.copyEndDateFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Marketron.com/schemas/")]
    public partial class ArrayOfGenericTrafficOrderHeaderOrderLineOrderLineBuyPeriodOrderLineBuyPeriod {
        
        private string orderLineBuyPeriodGUIDField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private int spotsMonField;
        
        private int spotsTueField;
        
        private int spotsWedField;
        
        private int spotsThuField;
        
        private int spotsFriField;
        
        private int spotsSatField;
        
        private int spotsSunField;
        
        private int weeklySpotCountField;
        
        private bool weeklyAllowMonField;
        
        private bool weeklyAllowTueField;
        
        private bool weeklyAllowWedField;
        
        private bool weeklyAllowThuField;
        
        private bool weeklyAllowFriField;
        
        private bool weeklyAllowSatField;
        
        private bool weeklyAllowSunField;
        
        public string OrderLineBuyPeriodGUID {
            get {
                return this.orderLineBuyPeriodGUIDField;
            }
            set {
                this.orderLineBuyPeriodGUIDField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public int SpotsMon {
            get {
                return this.spotsMonField;
            }
            set {
                this.spotsMonField = value;
            }
        }
        
        public int SpotsTue {
            get {
                return this.spotsTueField;
            }
            set {
                this.spotsTueField = value;
            }
        }
        
        public int SpotsWed {
            get {
                return this.spotsWedField;
            }
            set {
                this.spotsWedField = value;
            }
        }
        
        public int SpotsThu {
            get {
                return this.spotsThuField;
            }
            set {
                this.spotsThuField = value;
            }
        }
        
        public int SpotsFri {
            get {
                return this.spotsFriField;
            }
            set {
                this.spotsFriField = value;
            }
        }
        
        public int SpotsSat {
            get {
                return this.spotsSatField;
            }
            set {
                this.spotsSatField = value;
            }
        }
        
        public int SpotsSun {
            get {
                return this.spotsSunField;
            }
            set {
                this.spotsSunField = value;
            }
        }
        
        public int WeeklySpotCount {
            get {
                return this.weeklySpotCountField;
            }
            set {
                this.weeklySpotCountField = value;
            }
        }
        
        public bool WeeklyAllowMon {
            get {
                return this.weeklyAllowMonField;
            }
            set {
                this.weeklyAllowMonField = value;
            }
        }
        
        public bool WeeklyAllowTue {
            get {
                return this.weeklyAllowTueField;
            }
            set {
                this.weeklyAllowTueField = value;
            }
        }
        
        public bool WeeklyAllowWed {
            get {
                return this.weeklyAllowWedField;
            }
            set {
                this.weeklyAllowWedField = value;
            }
        }
        
        public bool WeeklyAllowThu {
            get {
                return this.weeklyAllowThuField;
            }
            set {
                this.weeklyAllowThuField = value;
            }
        }
        
        public bool WeeklyAllowFri {
            get {
                return this.weeklyAllowFriField;
            }
            set {
                this.weeklyAllowFriField = value;
            }
        }
        
        public bool WeeklyAllowSat {
            get {
                return this.weeklyAllowSatField;
            }
            set {
                this.weeklyAllowSatField = value;
            }
        }
        
        public bool WeeklyAllowSun {
            get {
                return this.weeklyAllowSunField;
            }
            set {
                this.weeklyAllowSunField = value;
            }
        }
    }
}
