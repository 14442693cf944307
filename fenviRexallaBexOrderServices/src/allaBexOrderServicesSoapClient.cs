using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace fenviRex.allaBexOrderServices
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class allaBexOrderServicesSoapClient : ClientBase<allaBexOrderServicesSoap>, allaBexOrderServicesSoap
    {
        public allaBexOrderServicesSoapClient()
        {
        }

        public allaBexOrderServicesSoapClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public allaBexOrderServicesSoapClient(string endpointConfigurationName, string remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public allaBexOrderServicesSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress)
            : base(endpointConfigurationName, remoteAddress)
        {
        }

        public allaBexOrderServicesSoapClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        AuthenticateUserResponse allaBexOrderServicesSoap.AuthenticateUser(AuthenticateUserRequest request)
        {
            return base.Channel.AuthenticateUser(request);
        }

        public void AuthenticateUser(ref obdeNoWebServiceHeader obdeNoWebServiceHeader)
        {
            AuthenticateUserRequest inValue = new AuthenticateUserRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            AuthenticateUserResponse authenticateUserResponse = ((allaBexOrderServicesSoap)this).AuthenticateUser(inValue);
            obdeNoWebServiceHeader = authenticateUserResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeCompanyOfficeResponse allaBexOrderServicesSoap.SynchronizeCompanyOffice(SynchronizeCompanyOfficeRequest request)
        {
            return base.Channel.SynchronizeCompanyOffice(request);
        }

        public int SynchronizeCompanyOffice(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, string xCode, string xName, bool xChangePassword, string xPassword, string xPhone1, string xPhone2, string xFax, string xEMail, string xAdress)
        {
            SynchronizeCompanyOfficeRequest inValue = new SynchronizeCompanyOfficeRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xCode = xCode;
            inValue.xName = xName;
            inValue.xChangePassword = xChangePassword;
            inValue.xPassword = xPassword;
            inValue.xPhone1 = xPhone1;
            inValue.xPhone2 = xPhone2;
            inValue.xFax = xFax;
            inValue.xEMail = xEMail;
            inValue.xAdress = xAdress;
            SynchronizeCompanyOfficeResponse synchronizeCompanyOfficeResponse = ((allaBexOrderServicesSoap)this).SynchronizeCompanyOffice(inValue);
            obdeNoWebServiceHeader = synchronizeCompanyOfficeResponse.obdeNoWebServiceHeader;
            return synchronizeCompanyOfficeResponse.SynchronizeCompanyOfficeResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeAdressResponse allaBexOrderServicesSoap.SynchronizeAdress(SynchronizeAdressRequest request)
        {
            return base.Channel.SynchronizeAdress(request);
        }

        public tblAdress[] SynchronizeAdress(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, tblAdress[] xAdress, int xMinID)
        {
            SynchronizeAdressRequest inValue = new SynchronizeAdressRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xAdress = xAdress;
            inValue.xMinID = xMinID;
            SynchronizeAdressResponse synchronizeAdressResponse = ((allaBexOrderServicesSoap)this).SynchronizeAdress(inValue);
            obdeNoWebServiceHeader = synchronizeAdressResponse.obdeNoWebServiceHeader;
            return synchronizeAdressResponse.SynchronizeAdressResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeCompanyOfficeWorkingHourResponse allaBexOrderServicesSoap.SynchronizeCompanyOfficeWorkingHour(SynchronizeCompanyOfficeWorkingHourRequest request)
        {
            return base.Channel.SynchronizeCompanyOfficeWorkingHour(request);
        }

        public void SynchronizeCompanyOfficeWorkingHour(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, CompanyOfficeWorkingHour[] xList)
        {
            SynchronizeCompanyOfficeWorkingHourRequest inValue = new SynchronizeCompanyOfficeWorkingHourRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeCompanyOfficeWorkingHourResponse synchronizeCompanyOfficeWorkingHourResponse = ((allaBexOrderServicesSoap)this).SynchronizeCompanyOfficeWorkingHour(inValue);
            obdeNoWebServiceHeader = synchronizeCompanyOfficeWorkingHourResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeUnitResponse allaBexOrderServicesSoap.SynchronizeUnit(SynchronizeUnitRequest request)
        {
            return base.Channel.SynchronizeUnit(request);
        }

        public void SynchronizeUnit(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spUnitSynchronizeRequest[] xList)
        {
            SynchronizeUnitRequest inValue = new SynchronizeUnitRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeUnitResponse synchronizeUnitResponse = ((allaBexOrderServicesSoap)this).SynchronizeUnit(inValue);
            obdeNoWebServiceHeader = synchronizeUnitResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeDepositResponse allaBexOrderServicesSoap.SynchronizeDeposit(SynchronizeDepositRequest request)
        {
            return base.Channel.SynchronizeDeposit(request);
        }

        public void SynchronizeDeposit(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spDepositSynchronizeRequest[] xList)
        {
            SynchronizeDepositRequest inValue = new SynchronizeDepositRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeDepositResponse synchronizeDepositResponse = ((allaBexOrderServicesSoap)this).SynchronizeDeposit(inValue);
            obdeNoWebServiceHeader = synchronizeDepositResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeExtraGroupResponse allaBexOrderServicesSoap.SynchronizeExtraGroup(SynchronizeExtraGroupRequest request)
        {
            return base.Channel.SynchronizeExtraGroup(request);
        }

        public void SynchronizeExtraGroup(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spExtraGroupSynchronizeRequest[] xList)
        {
            SynchronizeExtraGroupRequest inValue = new SynchronizeExtraGroupRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeExtraGroupResponse synchronizeExtraGroupResponse = ((allaBexOrderServicesSoap)this).SynchronizeExtraGroup(inValue);
            obdeNoWebServiceHeader = synchronizeExtraGroupResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeImageResponse allaBexOrderServicesSoap.SynchronizeImage(SynchronizeImageRequest request)
        {
            return base.Channel.SynchronizeImage(request);
        }

        public void SynchronizeImage(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spImageSynchronizeRequest[] xList)
        {
            SynchronizeImageRequest inValue = new SynchronizeImageRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeImageResponse synchronizeImageResponse = ((allaBexOrderServicesSoap)this).SynchronizeImage(inValue);
            obdeNoWebServiceHeader = synchronizeImageResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeExtraResponse allaBexOrderServicesSoap.SynchronizeExtra(SynchronizeExtraRequest request)
        {
            return base.Channel.SynchronizeExtra(request);
        }

        public void SynchronizeExtra(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spExtraSynchronizeRequest[] xList)
        {
            SynchronizeExtraRequest inValue = new SynchronizeExtraRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeExtraResponse synchronizeExtraResponse = ((allaBexOrderServicesSoap)this).SynchronizeExtra(inValue);
            obdeNoWebServiceHeader = synchronizeExtraResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeExtraPriceResponse allaBexOrderServicesSoap.SynchronizeExtraPrice(SynchronizeExtraPriceRequest request)
        {
            return base.Channel.SynchronizeExtraPrice(request);
        }

        public void SynchronizeExtraPrice(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spExtraPriceSynchronizeRequest[] xList)
        {
            SynchronizeExtraPriceRequest inValue = new SynchronizeExtraPriceRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeExtraPriceResponse synchronizeExtraPriceResponse = ((allaBexOrderServicesSoap)this).SynchronizeExtraPrice(inValue);
            obdeNoWebServiceHeader = synchronizeExtraPriceResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeHappyHoursResponse allaBexOrderServicesSoap.SynchronizeHappyHours(SynchronizeHappyHoursRequest request)
        {
            return base.Channel.SynchronizeHappyHours(request);
        }

        public void SynchronizeHappyHours(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spHappyHoursSynchronizeRequest[] xList)
        {
            SynchronizeHappyHoursRequest inValue = new SynchronizeHappyHoursRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeHappyHoursResponse synchronizeHappyHoursResponse = ((allaBexOrderServicesSoap)this).SynchronizeHappyHours(inValue);
            obdeNoWebServiceHeader = synchronizeHappyHoursResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeProductGroupResponse allaBexOrderServicesSoap.SynchronizeProductGroup(SynchronizeProductGroupRequest request)
        {
            return base.Channel.SynchronizeProductGroup(request);
        }

        public void SynchronizeProductGroup(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spProductGroupSynchronizeRequest[] xList)
        {
            SynchronizeProductGroupRequest inValue = new SynchronizeProductGroupRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeProductGroupResponse synchronizeProductGroupResponse = ((allaBexOrderServicesSoap)this).SynchronizeProductGroup(inValue);
            obdeNoWebServiceHeader = synchronizeProductGroupResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeProductResponse allaBexOrderServicesSoap.SynchronizeProduct(SynchronizeProductRequest request)
        {
            return base.Channel.SynchronizeProduct(request);
        }

        public void SynchronizeProduct(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spProductSynchronizeRequest[] xList)
        {
            SynchronizeProductRequest inValue = new SynchronizeProductRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeProductResponse synchronizeProductResponse = ((allaBexOrderServicesSoap)this).SynchronizeProduct(inValue);
            obdeNoWebServiceHeader = synchronizeProductResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeProductPriceResponse allaBexOrderServicesSoap.SynchronizeProductPrice(SynchronizeProductPriceRequest request)
        {
            return base.Channel.SynchronizeProductPrice(request);
        }

        public void SynchronizeProductPrice(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spProductPriceSynchronizeRequest[] xList)
        {
            SynchronizeProductPriceRequest inValue = new SynchronizeProductPriceRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeProductPriceResponse synchronizeProductPriceResponse = ((allaBexOrderServicesSoap)this).SynchronizeProductPrice(inValue);
            obdeNoWebServiceHeader = synchronizeProductPriceResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeHappyHoursProductResponse allaBexOrderServicesSoap.SynchronizeHappyHoursProduct(SynchronizeHappyHoursProductRequest request)
        {
            return base.Channel.SynchronizeHappyHoursProduct(request);
        }

        public void SynchronizeHappyHoursProduct(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spHappyHoursProductSynchronizeRequest[] xList)
        {
            SynchronizeHappyHoursProductRequest inValue = new SynchronizeHappyHoursProductRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeHappyHoursProductResponse synchronizeHappyHoursProductResponse = ((allaBexOrderServicesSoap)this).SynchronizeHappyHoursProduct(inValue);
            obdeNoWebServiceHeader = synchronizeHappyHoursProductResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeMenuProductResponse allaBexOrderServicesSoap.SynchronizeMenuProduct(SynchronizeMenuProductRequest request)
        {
            return base.Channel.SynchronizeMenuProduct(request);
        }

        public void SynchronizeMenuProduct(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spMenuProductSynchronizeRequest[] xList)
        {
            SynchronizeMenuProductRequest inValue = new SynchronizeMenuProductRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeMenuProductResponse synchronizeMenuProductResponse = ((allaBexOrderServicesSoap)this).SynchronizeMenuProduct(inValue);
            obdeNoWebServiceHeader = synchronizeMenuProductResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizePaymentTypeResponse allaBexOrderServicesSoap.SynchronizePaymentType(SynchronizePaymentTypeRequest request)
        {
            return base.Channel.SynchronizePaymentType(request);
        }

        public void SynchronizePaymentType(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spPaymentTypeSynchronizeRequest[] xList)
        {
            SynchronizePaymentTypeRequest inValue = new SynchronizePaymentTypeRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizePaymentTypeResponse synchronizePaymentTypeResponse = ((allaBexOrderServicesSoap)this).SynchronizePaymentType(inValue);
            obdeNoWebServiceHeader = synchronizePaymentTypeResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeProductExtraResponse allaBexOrderServicesSoap.SynchronizeProductExtra(SynchronizeProductExtraRequest request)
        {
            return base.Channel.SynchronizeProductExtra(request);
        }

        public void SynchronizeProductExtra(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, spProductExtraSynchronizeRequest[] xList)
        {
            SynchronizeProductExtraRequest inValue = new SynchronizeProductExtraRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xList = xList;
            SynchronizeProductExtraResponse synchronizeProductExtraResponse = ((allaBexOrderServicesSoap)this).SynchronizeProductExtra(inValue);
            obdeNoWebServiceHeader = synchronizeProductExtraResponse.obdeNoWebServiceHeader;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeOrderResponse allaBexOrderServicesSoap.SynchronizeOrder(SynchronizeOrderRequest request)
        {
            return base.Channel.SynchronizeOrder(request);
        }

        public spOrderSycnhronizeResult SynchronizeOrder(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, int xCompanyID)
        {
            SynchronizeOrderRequest inValue = new SynchronizeOrderRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xCompanyID = xCompanyID;
            SynchronizeOrderResponse synchronizeOrderResponse = ((allaBexOrderServicesSoap)this).SynchronizeOrder(inValue);
            obdeNoWebServiceHeader = synchronizeOrderResponse.obdeNoWebServiceHeader;
            return synchronizeOrderResponse.SynchronizeOrderResult;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        SynchronizeOrderCompleteResponse allaBexOrderServicesSoap.SynchronizeOrderComplete(SynchronizeOrderCompleteRequest request)
        {
            return base.Channel.SynchronizeOrderComplete(request);
        }

        public void SynchronizeOrderComplete(ref obdeNoWebServiceHeader obdeNoWebServiceHeader, int[] xOrderIDList)
        {
            SynchronizeOrderCompleteRequest inValue = new SynchronizeOrderCompleteRequest();
            inValue.obdeNoWebServiceHeader = obdeNoWebServiceHeader;
            inValue.xOrderIDList = xOrderIDList;
            SynchronizeOrderCompleteResponse synchronizeOrderCompleteResponse = ((allaBexOrderServicesSoap)this).SynchronizeOrderComplete(inValue);
            obdeNoWebServiceHeader = synchronizeOrderCompleteResponse.obdeNoWebServiceHeader;
        }
    }
}
