namespace e_iktat.hu.eiktat.email {
    #pragma warning disable 1591
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EmailServiceSoap", Namespace="http://tempuri.org/")]
    public partial class EmailService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public EmailService() {
            this.Url = global::e_iktat.Properties.Settings.Default.e_iktat_hu_eiktat_email_EmailService;
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddNewMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int AddNewMessage(string KSH, MessageData message) {
            object[] results = this.Invoke("AddNewMessage", new object[] {
                        KSH,
                        message});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetCountOfEmails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetCountOfEmails(string KSH) {
            object[] results = this.Invoke("GetCountOfEmails", new object[] {
                        KSH});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNextMessage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public MessageData GetNextMessage(string KSH) {
            object[] results = this.Invoke("GetNextMessage", new object[] {
                        KSH});
            return ((MessageData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SetProcessed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetProcessed(System.Guid MessageID) {
            object[] results = this.Invoke("SetProcessed", new object[] {
                        MessageID});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOrganizationStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetOrganizationStatus(string KSH) {
            object[] results = this.Invoke("GetOrganizationStatus", new object[] {
                        KSH});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CreateRegistration", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int CreateRegistration(RegistrationData registrationData) {
            object[] results = this.Invoke("CreateRegistration", new object[] {
                        registrationData});
            return ((int)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class MessageData {
        
        private System.Guid messageIDField;
        
        private string kSHField;
        
        private string feladoEmailField;
        
        private string cimzettEmailField;
        
        private string emailTargyaField;
        
        private string emailTartalmaField;
        
        private System.DateTime idopontField;
        
        private int iratIranyaField;
        
        private int honnanField;
        
        private string ugyfelNeveAdataiField;
        
        private string szervezetiEgysegNeveField;
        
        private string ugyintezoNeveField;
        
        private string fileNevField;
        
        /// <remarks/>
        public System.Guid MessageID {
            get {
                return this.messageIDField;
            }
            set {
                this.messageIDField = value;
            }
        }
        
        /// <remarks/>
        public string KSH {
            get {
                return this.kSHField;
            }
            set {
                this.kSHField = value;
            }
        }
        
        /// <remarks/>
        public string FeladoEmail {
            get {
                return this.feladoEmailField;
            }
            set {
                this.feladoEmailField = value;
            }
        }
        
        /// <remarks/>
        public string CimzettEmail {
            get {
                return this.cimzettEmailField;
            }
            set {
                this.cimzettEmailField = value;
            }
        }
        
        /// <remarks/>
        public string EmailTargya {
            get {
                return this.emailTargyaField;
            }
            set {
                this.emailTargyaField = value;
            }
        }
        
        /// <remarks/>
        public string EmailTartalma {
            get {
                return this.emailTartalmaField;
            }
            set {
                this.emailTartalmaField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Idopont {
            get {
                return this.idopontField;
            }
            set {
                this.idopontField = value;
            }
        }
        
        /// <remarks/>
        public int IratIranya {
            get {
                return this.iratIranyaField;
            }
            set {
                this.iratIranyaField = value;
            }
        }
        
        /// <remarks/>
        public int Honnan {
            get {
                return this.honnanField;
            }
            set {
                this.honnanField = value;
            }
        }
        
        /// <remarks/>
        public string UgyfelNeveAdatai {
            get {
                return this.ugyfelNeveAdataiField;
            }
            set {
                this.ugyfelNeveAdataiField = value;
            }
        }
        
        /// <remarks/>
        public string SzervezetiEgysegNeve {
            get {
                return this.szervezetiEgysegNeveField;
            }
            set {
                this.szervezetiEgysegNeveField = value;
            }
        }
        
        /// <remarks/>
        public string UgyintezoNeve {
            get {
                return this.ugyintezoNeveField;
            }
            set {
                this.ugyintezoNeveField = value;
            }
        }
        
        /// <remarks/>
        public string FileNev {
            get {
                return this.fileNevField;
            }
            set {
                this.fileNevField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class RegistrationData {
        
        private System.Guid winCityIDField;
        
        private string kSHField;
        
        private string pOP3serverField;
        
        private string pOP3accountField;
        
        private string pOP3passwordField;
        
        private string emailField;
        
        private int emailAktivField;
        
        private int emailIdopecsetField;
        
        private int ugyintezAktivField;
        
        private int ugyintezIdopecsetField;
        
        private int kiegyenlitettDijField;
        
        /// <remarks/>
        public System.Guid WinCityID {
            get {
                return this.winCityIDField;
            }
            set {
                this.winCityIDField = value;
            }
        }
        
        /// <remarks/>
        public string KSH {
            get {
                return this.kSHField;
            }
            set {
                this.kSHField = value;
            }
        }
        
        /// <remarks/>
        public string POP3server {
            get {
                return this.pOP3serverField;
            }
            set {
                this.pOP3serverField = value;
            }
        }
        
        /// <remarks/>
        public string POP3account {
            get {
                return this.pOP3accountField;
            }
            set {
                this.pOP3accountField = value;
            }
        }
        
        /// <remarks/>
        public string POP3password {
            get {
                return this.pOP3passwordField;
            }
            set {
                this.pOP3passwordField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public int EmailAktiv {
            get {
                return this.emailAktivField;
            }
            set {
                this.emailAktivField = value;
            }
        }
        
        /// <remarks/>
        public int EmailIdopecset {
            get {
                return this.emailIdopecsetField;
            }
            set {
                this.emailIdopecsetField = value;
            }
        }
        
        /// <remarks/>
        public int UgyintezAktiv {
            get {
                return this.ugyintezAktivField;
            }
            set {
                this.ugyintezAktivField = value;
            }
        }
        
        /// <remarks/>
        public int UgyintezIdopecset {
            get {
                return this.ugyintezIdopecsetField;
            }
            set {
                this.ugyintezIdopecsetField = value;
            }
        }
        
        /// <remarks/>
        public int KiegyenlitettDij {
            get {
                return this.kiegyenlitettDijField;
            }
            set {
                this.kiegyenlitettDijField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AddNewMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddNewMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetMessageDataByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetMessageDataByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public MessageData Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MessageData)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetNextMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNextMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public MessageData Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((MessageData)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
