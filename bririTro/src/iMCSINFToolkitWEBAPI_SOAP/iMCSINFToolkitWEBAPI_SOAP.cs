#pragma warning disable 1591

namespace bririTro.iMCSINFToolkitWEBAPI_SOAP {
    [System.Runtime.Serialization.DataContractAttribute(Name="SEC_MODEL", Namespace="http://schemas.datacontract.org/2004/07/iMCSINFToolkitWEBAPI_SOAP")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SEC_MODEL : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string keyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string keyStoneField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string key {
            get {
                return this.keyField;
            }
            set {
                if ((object.ReferenceEquals(this.keyField, value) != true)) {
                    this.keyField = value;
                    this.RaisePropertyChanged("key");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string keyStone {
            get {
                return this.keyStoneField;
            }
            set {
                if ((object.ReferenceEquals(this.keyStoneField, value) != true)) {
                    this.keyStoneField = value;
                    this.RaisePropertyChanged("keyStone");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TB_COM_USER", Namespace="http://schemas.datacontract.org/2004/07/iMCSINFToolkitWEBAPI_SOAP")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class TB_COM_USER : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AUTH_CDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CO_CDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CO_NMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CUSTOMER_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DEFAULT_FACTORY_CDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DEPT_CDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DEPT_NMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMAIL_ADDRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string INFDB_NAMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MOBILE_NOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PHONE_NOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RESNOField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RefWebSiteURLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICE_URL_RESTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SERVICE_URL_SOAPField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SYS_PARAMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string USER_GROUP1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string USER_GROUP2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string USER_LANGUAGEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string USER_NMField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AUTH_CD {
            get {
                return this.AUTH_CDField;
            }
            set {
                if ((object.ReferenceEquals(this.AUTH_CDField, value) != true)) {
                    this.AUTH_CDField = value;
                    this.RaisePropertyChanged("AUTH_CD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CO_CD {
            get {
                return this.CO_CDField;
            }
            set {
                if ((object.ReferenceEquals(this.CO_CDField, value) != true)) {
                    this.CO_CDField = value;
                    this.RaisePropertyChanged("CO_CD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CO_NM {
            get {
                return this.CO_NMField;
            }
            set {
                if ((object.ReferenceEquals(this.CO_NMField, value) != true)) {
                    this.CO_NMField = value;
                    this.RaisePropertyChanged("CO_NM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CUSTOMER_ID {
            get {
                return this.CUSTOMER_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.CUSTOMER_IDField, value) != true)) {
                    this.CUSTOMER_IDField = value;
                    this.RaisePropertyChanged("CUSTOMER_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DEFAULT_FACTORY_CD {
            get {
                return this.DEFAULT_FACTORY_CDField;
            }
            set {
                if ((object.ReferenceEquals(this.DEFAULT_FACTORY_CDField, value) != true)) {
                    this.DEFAULT_FACTORY_CDField = value;
                    this.RaisePropertyChanged("DEFAULT_FACTORY_CD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DEPT_CD {
            get {
                return this.DEPT_CDField;
            }
            set {
                if ((object.ReferenceEquals(this.DEPT_CDField, value) != true)) {
                    this.DEPT_CDField = value;
                    this.RaisePropertyChanged("DEPT_CD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DEPT_NM {
            get {
                return this.DEPT_NMField;
            }
            set {
                if ((object.ReferenceEquals(this.DEPT_NMField, value) != true)) {
                    this.DEPT_NMField = value;
                    this.RaisePropertyChanged("DEPT_NM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMAIL_ADDR {
            get {
                return this.EMAIL_ADDRField;
            }
            set {
                if ((object.ReferenceEquals(this.EMAIL_ADDRField, value) != true)) {
                    this.EMAIL_ADDRField = value;
                    this.RaisePropertyChanged("EMAIL_ADDR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string INFDB_NAME {
            get {
                return this.INFDB_NAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.INFDB_NAMEField, value) != true)) {
                    this.INFDB_NAMEField = value;
                    this.RaisePropertyChanged("INFDB_NAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MOBILE_NO {
            get {
                return this.MOBILE_NOField;
            }
            set {
                if ((object.ReferenceEquals(this.MOBILE_NOField, value) != true)) {
                    this.MOBILE_NOField = value;
                    this.RaisePropertyChanged("MOBILE_NO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PHONE_NO {
            get {
                return this.PHONE_NOField;
            }
            set {
                if ((object.ReferenceEquals(this.PHONE_NOField, value) != true)) {
                    this.PHONE_NOField = value;
                    this.RaisePropertyChanged("PHONE_NO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RESNO {
            get {
                return this.RESNOField;
            }
            set {
                if ((object.ReferenceEquals(this.RESNOField, value) != true)) {
                    this.RESNOField = value;
                    this.RaisePropertyChanged("RESNO");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RefWebSiteURL {
            get {
                return this.RefWebSiteURLField;
            }
            set {
                if ((object.ReferenceEquals(this.RefWebSiteURLField, value) != true)) {
                    this.RefWebSiteURLField = value;
                    this.RaisePropertyChanged("RefWebSiteURL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SERVICE_URL_REST {
            get {
                return this.SERVICE_URL_RESTField;
            }
            set {
                if ((object.ReferenceEquals(this.SERVICE_URL_RESTField, value) != true)) {
                    this.SERVICE_URL_RESTField = value;
                    this.RaisePropertyChanged("SERVICE_URL_REST");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SERVICE_URL_SOAP {
            get {
                return this.SERVICE_URL_SOAPField;
            }
            set {
                if ((object.ReferenceEquals(this.SERVICE_URL_SOAPField, value) != true)) {
                    this.SERVICE_URL_SOAPField = value;
                    this.RaisePropertyChanged("SERVICE_URL_SOAP");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SYS_PARAM {
            get {
                return this.SYS_PARAMField;
            }
            set {
                if ((object.ReferenceEquals(this.SYS_PARAMField, value) != true)) {
                    this.SYS_PARAMField = value;
                    this.RaisePropertyChanged("SYS_PARAM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string USER_GROUP1 {
            get {
                return this.USER_GROUP1Field;
            }
            set {
                if ((object.ReferenceEquals(this.USER_GROUP1Field, value) != true)) {
                    this.USER_GROUP1Field = value;
                    this.RaisePropertyChanged("USER_GROUP1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string USER_GROUP2 {
            get {
                return this.USER_GROUP2Field;
            }
            set {
                if ((object.ReferenceEquals(this.USER_GROUP2Field, value) != true)) {
                    this.USER_GROUP2Field = value;
                    this.RaisePropertyChanged("USER_GROUP2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string USER_LANGUAGE {
            get {
                return this.USER_LANGUAGEField;
            }
            set {
                if ((object.ReferenceEquals(this.USER_LANGUAGEField, value) != true)) {
                    this.USER_LANGUAGEField = value;
                    this.RaisePropertyChanged("USER_LANGUAGE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string USER_NM {
            get {
                return this.USER_NMField;
            }
            set {
                if ((object.ReferenceEquals(this.USER_NMField, value) != true)) {
                    this.USER_NMField = value;
                    this.RaisePropertyChanged("USER_NM");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="COMMON_CODE", Namespace="http://schemas.datacontract.org/2004/07/iMCSINFToolkitWEBAPI_SOAP")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class COMMON_CODE : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CODEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NAMEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PARENT_S_CDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VAR_VALUEField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CODE {
            get {
                return this.CODEField;
            }
            set {
                if ((object.ReferenceEquals(this.CODEField, value) != true)) {
                    this.CODEField = value;
                    this.RaisePropertyChanged("CODE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NAME {
            get {
                return this.NAMEField;
            }
            set {
                if ((object.ReferenceEquals(this.NAMEField, value) != true)) {
                    this.NAMEField = value;
                    this.RaisePropertyChanged("NAME");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PARENT_S_CD {
            get {
                return this.PARENT_S_CDField;
            }
            set {
                if ((object.ReferenceEquals(this.PARENT_S_CDField, value) != true)) {
                    this.PARENT_S_CDField = value;
                    this.RaisePropertyChanged("PARENT_S_CD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VAR_VALUE {
            get {
                return this.VAR_VALUEField;
            }
            set {
                if ((object.ReferenceEquals(this.VAR_VALUEField, value) != true)) {
                    this.VAR_VALUEField = value;
                    this.RaisePropertyChanged("VAR_VALUE");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MULTI_MENU_FULL", Namespace="http://schemas.datacontract.org/2004/07/iMCSINFToolkitWEBAPI_SOAP")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class MULTI_MENU_FULL : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ACTION_TYPEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EXECUTE_CDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GRP_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LEVELField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MENUNMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MENUNM_CNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MENUNM_ENField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MENUNM_KRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MENUNM_VTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MENU_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SEQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SRCField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SYS_PARAMField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SYS_PARAM_EXCUTEField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ACTION_TYPE {
            get {
                return this.ACTION_TYPEField;
            }
            set {
                if ((object.ReferenceEquals(this.ACTION_TYPEField, value) != true)) {
                    this.ACTION_TYPEField = value;
                    this.RaisePropertyChanged("ACTION_TYPE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EXECUTE_CD {
            get {
                return this.EXECUTE_CDField;
            }
            set {
                if ((object.ReferenceEquals(this.EXECUTE_CDField, value) != true)) {
                    this.EXECUTE_CDField = value;
                    this.RaisePropertyChanged("EXECUTE_CD");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GRP_ID {
            get {
                return this.GRP_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.GRP_IDField, value) != true)) {
                    this.GRP_IDField = value;
                    this.RaisePropertyChanged("GRP_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LEVEL {
            get {
                return this.LEVELField;
            }
            set {
                if ((object.ReferenceEquals(this.LEVELField, value) != true)) {
                    this.LEVELField = value;
                    this.RaisePropertyChanged("LEVEL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MENUNM {
            get {
                return this.MENUNMField;
            }
            set {
                if ((object.ReferenceEquals(this.MENUNMField, value) != true)) {
                    this.MENUNMField = value;
                    this.RaisePropertyChanged("MENUNM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MENUNM_CN {
            get {
                return this.MENUNM_CNField;
            }
            set {
                if ((object.ReferenceEquals(this.MENUNM_CNField, value) != true)) {
                    this.MENUNM_CNField = value;
                    this.RaisePropertyChanged("MENUNM_CN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MENUNM_EN {
            get {
                return this.MENUNM_ENField;
            }
            set {
                if ((object.ReferenceEquals(this.MENUNM_ENField, value) != true)) {
                    this.MENUNM_ENField = value;
                    this.RaisePropertyChanged("MENUNM_EN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MENUNM_KR {
            get {
                return this.MENUNM_KRField;
            }
            set {
                if ((object.ReferenceEquals(this.MENUNM_KRField, value) != true)) {
                    this.MENUNM_KRField = value;
                    this.RaisePropertyChanged("MENUNM_KR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MENUNM_VT {
            get {
                return this.MENUNM_VTField;
            }
            set {
                if ((object.ReferenceEquals(this.MENUNM_VTField, value) != true)) {
                    this.MENUNM_VTField = value;
                    this.RaisePropertyChanged("MENUNM_VT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MENU_ID {
            get {
                return this.MENU_IDField;
            }
            set {
                if ((object.ReferenceEquals(this.MENU_IDField, value) != true)) {
                    this.MENU_IDField = value;
                    this.RaisePropertyChanged("MENU_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SEQ {
            get {
                return this.SEQField;
            }
            set {
                if ((object.ReferenceEquals(this.SEQField, value) != true)) {
                    this.SEQField = value;
                    this.RaisePropertyChanged("SEQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SRC {
            get {
                return this.SRCField;
            }
            set {
                if ((object.ReferenceEquals(this.SRCField, value) != true)) {
                    this.SRCField = value;
                    this.RaisePropertyChanged("SRC");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SYS_PARAM {
            get {
                return this.SYS_PARAMField;
            }
            set {
                if ((object.ReferenceEquals(this.SYS_PARAMField, value) != true)) {
                    this.SYS_PARAMField = value;
                    this.RaisePropertyChanged("SYS_PARAM");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SYS_PARAM_EXCUTE {
            get {
                return this.SYS_PARAM_EXCUTEField;
            }
            set {
                if ((object.ReferenceEquals(this.SYS_PARAM_EXCUTEField, value) != true)) {
                    this.SYS_PARAM_EXCUTEField = value;
                    this.RaisePropertyChanged("SYS_PARAM_EXCUTE");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MULTI_LANG_FULL", Namespace="http://schemas.datacontract.org/2004/07/iMCSINFToolkitWEBAPI_SOAP")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class MULTI_LANG_FULL : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LANG_CNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LANG_ENField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LANG_KRField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LANG_VTField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LANG_CN {
            get {
                return this.LANG_CNField;
            }
            set {
                if ((object.ReferenceEquals(this.LANG_CNField, value) != true)) {
                    this.LANG_CNField = value;
                    this.RaisePropertyChanged("LANG_CN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LANG_EN {
            get {
                return this.LANG_ENField;
            }
            set {
                if ((object.ReferenceEquals(this.LANG_ENField, value) != true)) {
                    this.LANG_ENField = value;
                    this.RaisePropertyChanged("LANG_EN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LANG_KR {
            get {
                return this.LANG_KRField;
            }
            set {
                if ((object.ReferenceEquals(this.LANG_KRField, value) != true)) {
                    this.LANG_KRField = value;
                    this.RaisePropertyChanged("LANG_KR");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LANG_VT {
            get {
                return this.LANG_VTField;
            }
            set {
                if ((object.ReferenceEquals(this.LANG_VTField, value) != true)) {
                    this.LANG_VTField = value;
                    this.RaisePropertyChanged("LANG_VT");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RTNSQL", Namespace="http://schemas.datacontract.org/2004/07/iMCSINFToolkitWEBAPI_SOAP.Models")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SEC_MODEL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TB_COM_USER))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(COMMON_CODE[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(COMMON_CODE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MULTI_MENU_FULL[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MULTI_MENU_FULL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MULTI_LANG_FULL[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MULTI_LANG_FULL))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RTNSQL : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RTN_CODEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Data.DataTable RTN_DATATABLEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RTN_DETAILField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RTN_MESSAGEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private object RTN_OBJECTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RTN_REQ_TYPEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RTN_SQL_ORGField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RTN_CODE {
            get {
                return this.RTN_CODEField;
            }
            set {
                if ((this.RTN_CODEField.Equals(value) != true)) {
                    this.RTN_CODEField = value;
                    this.RaisePropertyChanged("RTN_CODE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Data.DataTable RTN_DATATABLE {
            get {
                return this.RTN_DATATABLEField;
            }
            set {
                if ((object.ReferenceEquals(this.RTN_DATATABLEField, value) != true)) {
                    this.RTN_DATATABLEField = value;
                    this.RaisePropertyChanged("RTN_DATATABLE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RTN_DETAIL {
            get {
                return this.RTN_DETAILField;
            }
            set {
                if ((object.ReferenceEquals(this.RTN_DETAILField, value) != true)) {
                    this.RTN_DETAILField = value;
                    this.RaisePropertyChanged("RTN_DETAIL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RTN_MESSAGE {
            get {
                return this.RTN_MESSAGEField;
            }
            set {
                if ((object.ReferenceEquals(this.RTN_MESSAGEField, value) != true)) {
                    this.RTN_MESSAGEField = value;
                    this.RaisePropertyChanged("RTN_MESSAGE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public object RTN_OBJECT {
            get {
                return this.RTN_OBJECTField;
            }
            set {
                if ((object.ReferenceEquals(this.RTN_OBJECTField, value) != true)) {
                    this.RTN_OBJECTField = value;
                    this.RaisePropertyChanged("RTN_OBJECT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RTN_REQ_TYPE {
            get {
                return this.RTN_REQ_TYPEField;
            }
            set {
                if ((object.ReferenceEquals(this.RTN_REQ_TYPEField, value) != true)) {
                    this.RTN_REQ_TYPEField = value;
                    this.RaisePropertyChanged("RTN_REQ_TYPE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RTN_SQL_ORG {
            get {
                return this.RTN_SQL_ORGField;
            }
            set {
                if ((object.ReferenceEquals(this.RTN_SQL_ORGField, value) != true)) {
                    this.RTN_SQL_ORGField = value;
                    this.RaisePropertyChanged("RTN_SQL_ORG");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
