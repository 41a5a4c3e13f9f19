namespace EldaLin.MXServices {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.Marketron.com/schemas/")]
    public partial class NetworkOrderAffidavit {
        
        private string affidavitHeaderGUIDField;
        
        private string masterOrderHeaderGUIDField;
        
        private int revisionField;
        
        private string userNameField;
        
        private string signatureField;
        
        private string commentField;
        
        private int stationIDField;
        
        private System.DateTime orderStartDateField;
        
        private System.DateTime orderEndDateField;
        
        private string programNameField;
        
        private int sourceIDField;
        
        private string sourceOrderIDField;
        
        private ArrayOfNetworkOrderAffidavitAffidavitSpotAffidavitSpot[] affidavitSpotsField;
        
        public string AffidavitHeaderGUID {
            get {
                return this.affidavitHeaderGUIDField;
            }
            set {
                this.affidavitHeaderGUIDField = value;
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
        
        public int Revision {
            get {
                return this.revisionField;
            }
            set {
                this.revisionField = value;
            }
        }
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        public string Signature {
            get {
                return this.signatureField;
            }
            set {
                this.signatureField = value;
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
        
        public int StationID {
            get {
                return this.stationIDField;
            }
            set {
                this.stationIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OrderStartDate {
            get {
                return this.orderStartDateField;
            }
            set {
                this.orderStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OrderEndDate {
            get {
                return this.orderEndDateField;
            }
            set {
                this.orderEndDateField = value;
            }
        }
        
        public string ProgramName {
            get {
                return this.programNameField;
            }
            set {
                this.programNameField = value;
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
        
        public string SourceOrderID {
            get {
                return this.sourceOrderIDField;
            }
            set {
                this.sourceOrderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("AffidavitSpot", IsNullable=false)]
        public ArrayOfNetworkOrderAffidavitAffidavitSpotAffidavitSpot[] AffidavitSpots {
            get {
                return this.affidavitSpotsField;
            }
            set {
                this.affidavitSpotsField = value;
            }
        }
    }
}
