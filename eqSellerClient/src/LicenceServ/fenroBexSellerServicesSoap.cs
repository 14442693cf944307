namespace eqSellerClient.LicenceServ {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
        [System.SerializableAttribute()]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
        public enum ServiceResult {
        
            UnSuccessful,
        
            Successful,
        
            RecordNotFound,
        
            RecordAllReadyExists,
        
            InvalidUserNameOrPassword,
        
            NotConnect,
        
            EnterUserNameAndPassword,
        
            NotAuthorized,
        }
    }
namespace eqSellerClient.LicenceServ
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LicenceServ.fenroBexSellerServicesSoap")]
    public interface fenroBexSellerServicesSoap {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AuthenticateUser", ReplyAction="*")]
        eqSellerClient.LicenceServ.AuthenticateUserResponse AuthenticateUser(eqSellerClient.LicenceServ.AuthenticateUserRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenceApplication", ReplyAction="*")]
        eqSellerClient.LicenceServ.LicenceApplicationResponse LicenceApplication(eqSellerClient.LicenceServ.LicenceApplicationRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenceApplicationHardwareChange", ReplyAction="*")]
        eqSellerClient.LicenceServ.LicenceApplicationHardwareChangeResponse LicenceApplicationHardwareChange(eqSellerClient.LicenceServ.LicenceApplicationHardwareChangeRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenceApplicationCancel", ReplyAction="*")]
        eqSellerClient.LicenceServ.LicenceApplicationCancelResponse LicenceApplicationCancel(eqSellerClient.LicenceServ.LicenceApplicationCancelRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenceApplicationState2MachineChange", ReplyAction="*")]
        eqSellerClient.LicenceServ.LicenceApplicationState2MachineChangeResponse LicenceApplicationState2MachineChange(eqSellerClient.LicenceServ.LicenceApplicationState2MachineChangeRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/LicenceReceive", ReplyAction="*")]
        eqSellerClient.LicenceServ.LicenceReceiveResponse LicenceReceive(eqSellerClient.LicenceServ.LicenceReceiveRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AdressRegionList", ReplyAction="*")]
        eqSellerClient.LicenceServ.AdressRegionListResponse AdressRegionList(eqSellerClient.LicenceServ.AdressRegionListRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateLicenceDay", ReplyAction="*")]
        eqSellerClient.LicenceServ.UpdateLicenceDayResponse UpdateLicenceDay(eqSellerClient.LicenceServ.UpdateLicenceDayRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AdminLogin", ReplyAction="*")]
        eqSellerClient.LicenceServ.AdminLoginResponse AdminLogin(eqSellerClient.LicenceServ.AdminLoginRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetLicenceInfo", ReplyAction="*")]
        eqSellerClient.LicenceServ.GetLicenceInfoResponse GetLicenceInfo(eqSellerClient.LicenceServ.GetLicenceInfoRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CityList", ReplyAction="*")]
        eqSellerClient.LicenceServ.CityListResponse CityList(eqSellerClient.LicenceServ.CityListRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StreetList", ReplyAction="*")]
        eqSellerClient.LicenceServ.StreetListResponse StreetList(eqSellerClient.LicenceServ.StreetListRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateControl", ReplyAction="*")]
        eqSellerClient.LicenceServ.UpdateControlResponse UpdateControl(eqSellerClient.LicenceServ.UpdateControlRequest request);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DontAskAgainThisUpdate", ReplyAction="*")]
        eqSellerClient.LicenceServ.DontAskAgainThisUpdateResponse DontAskAgainThisUpdate(eqSellerClient.LicenceServ.DontAskAgainThisUpdateRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AdressRegionList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AdressRegionListRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string xCountry;
        
        public AdressRegionListRequest() {
        }
        
        public AdressRegionListRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader, string xCountry) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.xCountry = xCountry;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLicenceDay", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLicenceDayRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string licenceKey;
        
        public UpdateLicenceDayRequest() {
        }
        
        public UpdateLicenceDayRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader, string licenceKey) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.licenceKey = licenceKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateLicenceDayResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateLicenceDayResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool UpdateLicenceDayResult;
        
        public UpdateLicenceDayResponse() {
        }
        
        public UpdateLicenceDayResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader, bool UpdateLicenceDayResult) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.UpdateLicenceDayResult = UpdateLicenceDayResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AdminLogin", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AdminLoginRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string userName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string password;
        
        public AdminLoginRequest() {
        }
        
        public AdminLoginRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader, string userName, string password) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.userName = userName;
            this.password = password;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AdminLoginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AdminLoginResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool AdminLoginResult;
        
        public AdminLoginResponse() {
        }
        
        public AdminLoginResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader, bool AdminLoginResult) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.AdminLoginResult = AdminLoginResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenceInfo", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLicenceInfoRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string licenceKey;
        
        public GetLicenceInfoRequest() {
        }
        
        public GetLicenceInfoRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader, string licenceKey) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.licenceKey = licenceKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLicenceInfoResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetLicenceInfoResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string GetLicenceInfoResult;
        
        public GetLicenceInfoResponse() {
        }
        
        public GetLicenceInfoResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader, string GetLicenceInfoResult) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.GetLicenceInfoResult = GetLicenceInfoResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CityList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CityListRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string xCountry;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string xAdressRegion;
        
        public CityListRequest() {
        }
        
        public CityListRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader, string xCountry, string xAdressRegion) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.xCountry = xCountry;
            this.xAdressRegion = xAdressRegion;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CityListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CityListResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CityListResult;
        
        public CityListResponse() {
        }
        
        public CityListResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader, string CityListResult) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.CityListResult = CityListResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StreetList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class StreetListRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string xCountry;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string xAdressRegion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string xCity;
        
        public StreetListRequest() {
        }
        
        public StreetListRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader, string xCountry, string xAdressRegion, string xCity) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.xCountry = xCountry;
            this.xAdressRegion = xAdressRegion;
            this.xCity = xCity;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="StreetListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class StreetListResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string StreetListResult;
        
        public StreetListResponse() {
        }
        
        public StreetListResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader, string StreetListResult) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.StreetListResult = StreetListResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateControl", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateControlRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string xLicenceKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string xLanguage;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string xVersionKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public bool xIsUpdatable;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string xDirectoryName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string xFileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string xVersionName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public int xProductVersionID;
        
        public UpdateControlRequest() {
        }
        
        public UpdateControlRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader, string xLicenceKey, string xLanguage, string xVersionKey, bool xIsUpdatable, string xDirectoryName, string xFileName, string xVersionName, int xProductVersionID) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.xLicenceKey = xLicenceKey;
            this.xLanguage = xLanguage;
            this.xVersionKey = xVersionKey;
            this.xIsUpdatable = xIsUpdatable;
            this.xDirectoryName = xDirectoryName;
            this.xFileName = xFileName;
            this.xVersionName = xVersionName;
            this.xProductVersionID = xProductVersionID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateControlResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UpdateControlResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public bool xIsUpdatable;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string xDirectoryName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string xFileName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string xVersionName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int xProductVersionID;
        
        public UpdateControlResponse() {
        }
        
        public UpdateControlResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader, bool xIsUpdatable, string xDirectoryName, string xFileName, string xVersionName, int xProductVersionID) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.xIsUpdatable = xIsUpdatable;
            this.xDirectoryName = xDirectoryName;
            this.xFileName = xFileName;
            this.xVersionName = xVersionName;
            this.xProductVersionID = xProductVersionID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DontAskAgainThisUpdate", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DontAskAgainThisUpdateRequest {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string xLicenceKey;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int xProductVersionID;
        
        public DontAskAgainThisUpdateRequest() {
        }
        
        public DontAskAgainThisUpdateRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader, string xLicenceKey, int xProductVersionID) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.xLicenceKey = xLicenceKey;
            this.xProductVersionID = xProductVersionID;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DontAskAgainThisUpdateResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DontAskAgainThisUpdateResponse {

        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        public DontAskAgainThisUpdateResponse() {
        }
        
        public DontAskAgainThisUpdateResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
        }
    }
}
namespace eqSellerClient {
    
    public enum UpdateControlResult {
        
        None,
        
        ThenRememberUpdate,
        
        RestartLater,
    }
}
