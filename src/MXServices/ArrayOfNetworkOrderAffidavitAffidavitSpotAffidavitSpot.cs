namespace EldaLin.MXServices {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Marketron.com/schemas/")]
    public partial class ArrayOfNetworkOrderAffidavitAffidavitSpotAffidavitSpot {
        
        private string affidavitSpotGUIDField;
        
        private System.Nullable<int> orderLineNumberField;

        private System.Nullable<System.DateTime> dateAiredField;

        private System.Nullable<int> timeAiredField;
        
        private string iSCICodeField;
        
        private string copyTitleField;
        
        private int lengthField;
        
        private string descrepancyNoteField;
        
        private AffidavitSpotStatusCode affidavitSpotStatusField;
        
        public string AffidavitSpotGUID {
            get {
                return this.affidavitSpotGUIDField;
            }
            set {
                this.affidavitSpotGUIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> OrderLineNumber {
            get {
                return this.orderLineNumberField;
            }
            set {
                this.orderLineNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date", IsNullable=true)]
        public System.Nullable<System.DateTime> DateAired {
            get {
                return this.dateAiredField;
            }
            set {
                this.dateAiredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TimeAired {
            get {
                return this.timeAiredField;
            }
            set {
                this.timeAiredField = value;
            }
        }
        
        public string ISCICode {
            get {
                return this.iSCICodeField;
            }
            set {
                this.iSCICodeField = value;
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
        
        public int Length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        public string DescrepancyNote {
            get {
                return this.descrepancyNoteField;
            }
            set {
                this.descrepancyNoteField = value;
            }
        }
        
        public AffidavitSpotStatusCode AffidavitSpotStatus {
            get {
                return this.affidavitSpotStatusField;
            }
            set {
                this.affidavitSpotStatusField = value;
            }
        }
    }
}
