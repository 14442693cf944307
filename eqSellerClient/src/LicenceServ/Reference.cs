#pragma warning disable 1591

namespace eqSellerClient.LicenceServ {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class obdeNoWebServiceHeader : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string authenticatedTokenField;
        
        private string passwordField;

        private ServiceResult serviceResultField;
        
        private string userNameField;
        
        private System.Xml.XmlAttribute[] anyAttrField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AuthenticatedToken {
            get {
                return this.authenticatedTokenField;
            }
            set {
                this.authenticatedTokenField = value;
                this.RaisePropertyChanged("AuthenticatedToken");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
                this.RaisePropertyChanged("Password");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ServiceResult ServiceResult {
            get {
                return this.serviceResultField;
            }
            set {
                this.serviceResultField = value;
                this.RaisePropertyChanged("ServiceResult");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
                this.RaisePropertyChanged("UserName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
                this.RaisePropertyChanged("AnyAttr");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class fenroBexSellerServicesSoapClient : System.ServiceModel.ClientBase<eqSellerClient.LicenceServ.fenroBexSellerServicesSoap>, eqSellerClient.LicenceServ.fenroBexSellerServicesSoap {
        
        /// <remarks/>
        public fenroBexSellerServicesSoapClient() {
        }
        
        /// <remarks/>
        public fenroBexSellerServicesSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public fenroBexSellerServicesSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public fenroBexSellerServicesSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public fenroBexSellerServicesSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.AuthenticateUserResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.AuthenticateUser(eqSellerClient.LicenceServ.AuthenticateUserRequest request) {
            return base.Channel.AuthenticateUser(request);
        }
        
        /// <remarks/>
        public void AuthenticateUser(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader) {
            eqSellerClient.LicenceServ.AuthenticateUserRequest inValue = new eqSellerClient.LicenceServ.AuthenticateUserRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            eqSellerClient.LicenceServ.AuthenticateUserResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).AuthenticateUser(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.LicenceApplicationResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.LicenceApplication(eqSellerClient.LicenceServ.LicenceApplicationRequest request) {
            return base.Channel.LicenceApplication(request);
        }
        
        /// <remarks/>
        public void LicenceApplication(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader, string Key, string ProcessSerial, string HDDSerial, string ProductKey, int xCountryType) {
            eqSellerClient.LicenceServ.LicenceApplicationRequest inValue = new eqSellerClient.LicenceServ.LicenceApplicationRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.Key = Key;
            inValue.ProcessSerial = ProcessSerial;
            inValue.HDDSerial = HDDSerial;
            inValue.ProductKey = ProductKey;
            inValue.xCountryType = xCountryType;
            eqSellerClient.LicenceServ.LicenceApplicationResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).LicenceApplication(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.LicenceApplicationHardwareChangeResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.LicenceApplicationHardwareChange(eqSellerClient.LicenceServ.LicenceApplicationHardwareChangeRequest request) {
            return base.Channel.LicenceApplicationHardwareChange(request);
        }
        
        /// <remarks/>
        public void LicenceApplicationHardwareChange(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader, string xLicenceKey, string xProcessSerialNumber, string xHDDSerialNumber) {
            eqSellerClient.LicenceServ.LicenceApplicationHardwareChangeRequest inValue = new eqSellerClient.LicenceServ.LicenceApplicationHardwareChangeRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xLicenceKey = xLicenceKey;
            inValue.xProcessSerialNumber = xProcessSerialNumber;
            inValue.xHDDSerialNumber = xHDDSerialNumber;
            eqSellerClient.LicenceServ.LicenceApplicationHardwareChangeResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).LicenceApplicationHardwareChange(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.LicenceApplicationCancelResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.LicenceApplicationCancel(eqSellerClient.LicenceServ.LicenceApplicationCancelRequest request) {
            return base.Channel.LicenceApplicationCancel(request);
        }
        
        /// <remarks/>
        public void LicenceApplicationCancel(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader, string xLicenceKey, string xReason) {
            eqSellerClient.LicenceServ.LicenceApplicationCancelRequest inValue = new eqSellerClient.LicenceServ.LicenceApplicationCancelRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xLicenceKey = xLicenceKey;
            inValue.xReason = xReason;
            eqSellerClient.LicenceServ.LicenceApplicationCancelResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).LicenceApplicationCancel(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.LicenceApplicationState2MachineChangeResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.LicenceApplicationState2MachineChange(eqSellerClient.LicenceServ.LicenceApplicationState2MachineChangeRequest request) {
            return base.Channel.LicenceApplicationState2MachineChange(request);
        }
        
        /// <remarks/>
        public void LicenceApplicationState2MachineChange(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader, string xLicenceKey) {
            eqSellerClient.LicenceServ.LicenceApplicationState2MachineChangeRequest inValue = new eqSellerClient.LicenceServ.LicenceApplicationState2MachineChangeRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xLicenceKey = xLicenceKey;
            eqSellerClient.LicenceServ.LicenceApplicationState2MachineChangeResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).LicenceApplicationState2MachineChange(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.LicenceReceiveResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.LicenceReceive(eqSellerClient.LicenceServ.LicenceReceiveRequest request) {
            return base.Channel.LicenceReceive(request);
        }
        
        /// <remarks/>
        public string LicenceReceive(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader, string ProcessSerial, string HDDSerial, string ProductKey) {
            eqSellerClient.LicenceServ.LicenceReceiveRequest inValue = new eqSellerClient.LicenceServ.LicenceReceiveRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.ProcessSerial = ProcessSerial;
            inValue.HDDSerial = HDDSerial;
            inValue.ProductKey = ProductKey;
            eqSellerClient.LicenceServ.LicenceReceiveResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).LicenceReceive(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
            return retVal.LicenceReceiveResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.AdressRegionListResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.AdressRegionList(eqSellerClient.LicenceServ.AdressRegionListRequest request) {
            return base.Channel.AdressRegionList(request);
        }
        
        /// <remarks/>
        public string AdressRegionList(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader, string xCountry) {
            eqSellerClient.LicenceServ.AdressRegionListRequest inValue = new eqSellerClient.LicenceServ.AdressRegionListRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xCountry = xCountry;
            eqSellerClient.LicenceServ.AdressRegionListResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).AdressRegionList(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
            return retVal.AdressRegionListResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.UpdateLicenceDayResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.UpdateLicenceDay(eqSellerClient.LicenceServ.UpdateLicenceDayRequest request) {
            return base.Channel.UpdateLicenceDay(request);
        }
        
        /// <remarks/>
        public bool UpdateLicenceDay(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader, string licenceKey) {
            eqSellerClient.LicenceServ.UpdateLicenceDayRequest inValue = new eqSellerClient.LicenceServ.UpdateLicenceDayRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.licenceKey = licenceKey;
            eqSellerClient.LicenceServ.UpdateLicenceDayResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).UpdateLicenceDay(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
            return retVal.UpdateLicenceDayResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.AdminLoginResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.AdminLogin(eqSellerClient.LicenceServ.AdminLoginRequest request) {
            return base.Channel.AdminLogin(request);
        }
        
        /// <remarks/>
        public bool AdminLogin(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader, string userName, string password) {
            eqSellerClient.LicenceServ.AdminLoginRequest inValue = new eqSellerClient.LicenceServ.AdminLoginRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.userName = userName;
            inValue.password = password;
            eqSellerClient.LicenceServ.AdminLoginResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).AdminLogin(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
            return retVal.AdminLoginResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.GetLicenceInfoResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.GetLicenceInfo(eqSellerClient.LicenceServ.GetLicenceInfoRequest request) {
            return base.Channel.GetLicenceInfo(request);
        }
        
        /// <remarks/>
        public string GetLicenceInfo(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader, string licenceKey) {
            eqSellerClient.LicenceServ.GetLicenceInfoRequest inValue = new eqSellerClient.LicenceServ.GetLicenceInfoRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.licenceKey = licenceKey;
            eqSellerClient.LicenceServ.GetLicenceInfoResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).GetLicenceInfo(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
            return retVal.GetLicenceInfoResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.CityListResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.CityList(eqSellerClient.LicenceServ.CityListRequest request) {
            return base.Channel.CityList(request);
        }
        
        /// <remarks/>
        public string CityList(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader, string xCountry, string xAdressRegion) {
            eqSellerClient.LicenceServ.CityListRequest inValue = new eqSellerClient.LicenceServ.CityListRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xCountry = xCountry;
            inValue.xAdressRegion = xAdressRegion;
            eqSellerClient.LicenceServ.CityListResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).CityList(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
            return retVal.CityListResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.StreetListResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.StreetList(eqSellerClient.LicenceServ.StreetListRequest request) {
            return base.Channel.StreetList(request);
        }
        
        /// <remarks/>
        public string StreetList(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader, string xCountry, string xAdressRegion, string xCity) {
            eqSellerClient.LicenceServ.StreetListRequest inValue = new eqSellerClient.LicenceServ.StreetListRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xCountry = xCountry;
            inValue.xAdressRegion = xAdressRegion;
            inValue.xCity = xCity;
            eqSellerClient.LicenceServ.StreetListResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).StreetList(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
            return retVal.StreetListResult;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.UpdateControlResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.UpdateControl(eqSellerClient.LicenceServ.UpdateControlRequest request) {
            return base.Channel.UpdateControl(request);
        }
        
        /// <remarks/>
        public void UpdateControl(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader, string xLicenceKey, string xLanguage, string xVersionKey, ref bool xIsUpdatable, ref string xDirectoryName, ref string xFileName, ref string xVersionName, ref int xProductVersionID) {
            eqSellerClient.LicenceServ.UpdateControlRequest inValue = new eqSellerClient.LicenceServ.UpdateControlRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xLicenceKey = xLicenceKey;
            inValue.xLanguage = xLanguage;
            inValue.xVersionKey = xVersionKey;
            inValue.xIsUpdatable = xIsUpdatable;
            inValue.xDirectoryName = xDirectoryName;
            inValue.xFileName = xFileName;
            inValue.xVersionName = xVersionName;
            inValue.xProductVersionID = xProductVersionID;
            eqSellerClient.LicenceServ.UpdateControlResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).UpdateControl(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
            xIsUpdatable = retVal.xIsUpdatable;
            xDirectoryName = retVal.xDirectoryName;
            xFileName = retVal.xFileName;
            xVersionName = retVal.xVersionName;
            xProductVersionID = retVal.xProductVersionID;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        eqSellerClient.LicenceServ.DontAskAgainThisUpdateResponse eqSellerClient.LicenceServ.fenroBexSellerServicesSoap.DontAskAgainThisUpdate(eqSellerClient.LicenceServ.DontAskAgainThisUpdateRequest request) {
            return base.Channel.DontAskAgainThisUpdate(request);
        }
        
        /// <remarks/>
        public void DontAskAgainThisUpdate(ref eqSellerClient.LicenceServ.obdeNoWebServiceHeader obdeNoWebServiceHeader, string xLicenceKey, int xProductVersionID) {
            eqSellerClient.LicenceServ.DontAskAgainThisUpdateRequest inValue = new eqSellerClient.LicenceServ.DontAskAgainThisUpdateRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xLicenceKey = xLicenceKey;
            inValue.xProductVersionID = xProductVersionID;
            eqSellerClient.LicenceServ.DontAskAgainThisUpdateResponse retVal = ((eqSellerClient.LicenceServ.fenroBexSellerServicesSoap)(this)).DontAskAgainThisUpdate(inValue);
            obdeNoWebServiceHeader = retVal.obdeNoWebServiceHeader;
        }
    }
}
#pragma warning restore 1591
