namespace eqSellerClient.LicenceServ {
    using System.Diagnostics;
    using System.ServiceModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="AuthenticateUserResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AuthenticateUserResponse {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        public AuthenticateUserResponse() {
        }
        
        public AuthenticateUserResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="AuthenticateUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AuthenticateUserRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        public AuthenticateUserRequest() {
        }
        
        public AuthenticateUserRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="LicenceApplicationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LicenceApplicationResponse {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        public LicenceApplicationResponse() {
        }
        
        public LicenceApplicationResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="LicenceApplication", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LicenceApplicationRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Key;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ProcessSerial;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string HDDSerial;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ProductKey;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public int xCountryType;
        
        public LicenceApplicationRequest() {
        }
        
        public LicenceApplicationRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader, string Key, string ProcessSerial, string HDDSerial, string ProductKey, int xCountryType) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.Key = Key;
            this.ProcessSerial = ProcessSerial;
            this.HDDSerial = HDDSerial;
            this.ProductKey = ProductKey;
            this.xCountryType = xCountryType;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="LicenceApplicationHardwareChangeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LicenceApplicationHardwareChangeResponse {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        public LicenceApplicationHardwareChangeResponse() {
        }
        
        public LicenceApplicationHardwareChangeResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="LicenceApplicationHardwareChange", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LicenceApplicationHardwareChangeRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string xLicenceKey;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string xProcessSerialNumber;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string xHDDSerialNumber;
        
        public LicenceApplicationHardwareChangeRequest() {
        }
        
        public LicenceApplicationHardwareChangeRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader, string xLicenceKey, string xProcessSerialNumber, string xHDDSerialNumber) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.xLicenceKey = xLicenceKey;
            this.xProcessSerialNumber = xProcessSerialNumber;
            this.xHDDSerialNumber = xHDDSerialNumber;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="LicenceApplicationCancelResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LicenceApplicationCancelResponse {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        public LicenceApplicationCancelResponse() {
        }
        
        public LicenceApplicationCancelResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="LicenceApplicationCancel", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LicenceApplicationCancelRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string xLicenceKey;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string xReason;
        
        public LicenceApplicationCancelRequest() {
        }
        
        public LicenceApplicationCancelRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader, string xLicenceKey, string xReason) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.xLicenceKey = xLicenceKey;
            this.xReason = xReason;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="LicenceApplicationState2MachineChangeResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LicenceApplicationState2MachineChangeResponse {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        public LicenceApplicationState2MachineChangeResponse() {
        }
        
        public LicenceApplicationState2MachineChangeResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="LicenceApplicationState2MachineChange", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LicenceApplicationState2MachineChangeRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string xLicenceKey;
        
        public LicenceApplicationState2MachineChangeRequest() {
        }
        
        public LicenceApplicationState2MachineChangeRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader, string xLicenceKey) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.xLicenceKey = xLicenceKey;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="LicenceReceiveResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LicenceReceiveResponse {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string LicenceReceiveResult;
        
        public LicenceReceiveResponse() {
        }
        
        public LicenceReceiveResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader, string LicenceReceiveResult) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.LicenceReceiveResult = LicenceReceiveResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="LicenceReceive", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class LicenceReceiveRequest {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ProcessSerial;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string HDDSerial;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string ProductKey;
        
        public LicenceReceiveRequest() {
        }
        
        public LicenceReceiveRequest(obdeNoWebServiceHeader obdeNoWebServiceHeader, string ProcessSerial, string HDDSerial, string ProductKey) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.ProcessSerial = ProcessSerial;
            this.HDDSerial = HDDSerial;
            this.ProductKey = ProductKey;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="AdressRegionListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AdressRegionListResponse {
        
        [MessageHeaderAttribute(Namespace="http://tempuri.org/")]
        public obdeNoWebServiceHeader obdeNoWebServiceHeader;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AdressRegionListResult;
        
        public AdressRegionListResponse() {
        }
        
        public AdressRegionListResponse(obdeNoWebServiceHeader obdeNoWebServiceHeader, string AdressRegionListResult) {
            this.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            this.AdressRegionListResult = AdressRegionListResult;
        }
    }
}
