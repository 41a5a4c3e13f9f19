namespace EldaLin.MxBase {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MxBaseSoap", Namespace="http://www.Ralretro.com/schemas/")]
    public partial class MxBase : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Ralretro.com/schemas/GetStationList", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetStationListResponse", Namespace="http://www.Ralretro.com/schemas/")]
        public GetStationListResponse GetStationList([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.Ralretro.com/schemas/")] GetStationListRequest GetStationListRequest) {
            object[] results = this.Invoke("GetStationList", new object[] {
                        GetStationListRequest});
            return ((GetStationListResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.Ralretro.com/schemas/CheckCredentials", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Bare)]
        [return: System.Xml.Serialization.XmlElementAttribute("AuthenticationResponse", Namespace="http://www.Ralretro.com/schemas/")]
        public AuthenticationResponse CheckCredentials([System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.Ralretro.com/schemas/")] AuthenticationRequest AuthenticationRequest) {
            object[] results = this.Invoke("CheckCredentials", new object[] {
                        AuthenticationRequest});
            return ((AuthenticationResponse)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.Ralretro.com/schemas/")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.Ralretro.com/schemas/", IsNullable=false)]
    public class GetStationListRequest {
        
        private MXAuthentication authenticationField;
        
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
    public class GetStationListResponse {
        
        private RetrieveResults getStationListResultField;
        
        private MXStationInfo[] stationsField;
        
        /// <remarks/>
        public RetrieveResults GetStationListResult {
            get {
                return this.getStationListResultField;
            }
            set {
                this.getStationListResultField = value;
            }
        }
        
        /// <remarks/>
        public MXStationInfo[] Stations {
            get {
                return this.stationsField;
            }
            set {
                this.stationsField = value;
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
    public class AuthenticationRequest {
        
        private MXAuthentication authenticationField;
        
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
    public class AuthenticationResponse {
        
        private RetrieveResults authenticationResultField;
        
        /// <remarks/>
        public RetrieveResults AuthenticationResult {
            get {
                return this.authenticationResultField;
            }
            set {
                this.authenticationResultField = value;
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
}
