/*
 * Calls a SOAP order service through the generated allaBexOrderServicesSoapClient on a local port.
 * Each call takes an obdeNoWebServiceHeader by ref, and the service writes its ServiceResult back
 * into it. AuthenticateUser also fills in a token, and later calls on the same header carry that
 * token. A test therefore logs in once, passes the one header through every call and checks the
 * result the last call left in it.
 */
using System;
using System.ServiceModel;
using fenviRex.allaBexOrderServices;
using Xunit;

namespace Net10Tests
{
    public class OrderServicesTests
    {
        private static string Setting(string xName, string xDefault) => Environment.GetEnvironmentVariable(xName) ?? xDefault;

        // The client as a caller makes it: a BasicHttpBinding and the service's address from settings.
        private static allaBexOrderServicesSoapClient Client() => new allaBexOrderServicesSoapClient(new BasicHttpBinding(),
            new EndpointAddress("http://127.0.0.1:" + Setting("BACKEND_SOAP_PORT", "8731") + "/OrderService"));

        /// <summary>
        /// A null password means the configured one. An empty string is passed through unchanged,
        /// which the refusal test relies on.
        /// </summary>
        private static obdeNoWebServiceHeader LogIn(allaBexOrderServicesSoapClient xClient, string xPassword = null)
        {
            var LHeader = new obdeNoWebServiceHeader { UserName = Setting("BACKEND_ORDER_USER", "shop"), Password = xPassword ?? Setting("BACKEND_ORDER_PASSWORD", "secret") };
            // Because the header is passed by ref, LHeader afterwards holds the header the service
            // sent back.
            xClient.AuthenticateUser(ref LHeader);
            return LHeader;
        }

        [Fact]
        public void AuthenticateUserBringsTokenAndResultInTheHeader()
        {
            var LHeader = LogIn(Client());
            Assert.Equal(ServiceResult.Successful, LHeader.ServiceResult);
            Assert.False(string.IsNullOrEmpty(LHeader.AuthenticatedToken));
            // A second login must give a different token from the first.
            Assert.NotEqual(LHeader.AuthenticatedToken, LogIn(Client()).AuthenticatedToken);
        }

        [Fact]
        public void WrongOrMissingPasswordIsRefused()
        {
            Assert.Equal(ServiceResult.InvalidUserNameOrPassword, LogIn(Client(), "wrong").ServiceResult);
            // An empty password is refused with a different result than a wrong one, and no token
            // is issued.
            var LHeader = LogIn(Client(), "");
            Assert.Equal(ServiceResult.EnterUserNameAndPassword, LHeader.ServiceResult);
            Assert.Null(LHeader.AuthenticatedToken);
        }

        [Fact]
        public void CallWithoutTokenIsNotAuthorized()
        {
            var LClient = Client();
            // The header holds only a hand-set token, with no login behind it.
            var LHeader = new obdeNoWebServiceHeader { AuthenticatedToken = "forged" };
            // An unauthorised office call returns 0 instead of an id.
            Assert.Equal(0, LClient.SynchronizeCompanyOffice(ref LHeader, "NOTOKEN", "Shop", false, "", "", "", "", "", ""));
            Assert.Equal(ServiceResult.NotAuthorized, LHeader.ServiceResult);
            // A null header is accepted too. The service must send a header back, because the next
            // assertion reads its result.
            LHeader = null;
            Assert.Null(LClient.SynchronizeAdress(ref LHeader, new[] { new tblAdress() }, 0));
            Assert.Equal(ServiceResult.NotAuthorized, LHeader.ServiceResult);
        }

        [Fact]
        public void CompanyOfficeGetsItsIdAndWorkingHours()
        {
            var LClient = Client();
            var LHeader = LogIn(LClient);
            string LCode = Guid.NewGuid().ToString("N");
            // A fresh GUID code makes the office new, so the service must create it and return a
            // positive id.
            int LID = LClient.SynchronizeCompanyOffice(ref LHeader, LCode, "Corner Shop", true, "pw", "1", "2", "3", "shop@example.com", "Main St 1");
            Assert.True(LID > 0);
            // The same code returns the same id even though the other fields differ, while another
            // code gives another id.
            Assert.Equal(LID, LClient.SynchronizeCompanyOffice(ref LHeader, LCode, "Corner Shop", false, "", "", "", "", "", ""));
            Assert.NotEqual(LID, LClient.SynchronizeCompanyOffice(ref LHeader, LCode + "x", "Other", false, "", "", "", "", "", ""));
            LClient.SynchronizeCompanyOfficeWorkingHour(ref LHeader, new[] { new CompanyOfficeWorkingHour(), new CompanyOfficeWorkingHour() });
            Assert.Equal(ServiceResult.Successful, LHeader.ServiceResult);
        }

        [Fact]
        public void CatalogueCallsAreAccepted()
        {
            var LClient = Client();
            var LHeader = LogIn(LClient);
            // Each array holds one default-constructed request. Every call overwrites the header,
            // so only the last result is asserted, and the earlier calls pass as long as none
            // throws.
            LClient.SynchronizeUnit(ref LHeader, new[] { new spUnitSynchronizeRequest() });
            LClient.SynchronizeDeposit(ref LHeader, new[] { new spDepositSynchronizeRequest() });
            LClient.SynchronizeExtraGroup(ref LHeader, new[] { new spExtraGroupSynchronizeRequest() });
            LClient.SynchronizeImage(ref LHeader, new[] { new spImageSynchronizeRequest() });
            LClient.SynchronizeExtra(ref LHeader, new[] { new spExtraSynchronizeRequest() });
            LClient.SynchronizeExtraPrice(ref LHeader, new[] { new spExtraPriceSynchronizeRequest() });
            LClient.SynchronizeHappyHours(ref LHeader, new[] { new spHappyHoursSynchronizeRequest() });
            LClient.SynchronizeProductGroup(ref LHeader, new[] { new spProductGroupSynchronizeRequest() });
            LClient.SynchronizeProduct(ref LHeader, new[] { new spProductSynchronizeRequest() });
            LClient.SynchronizeProductPrice(ref LHeader, new[] { new spProductPriceSynchronizeRequest() });
            LClient.SynchronizeHappyHoursProduct(ref LHeader, new[] { new spHappyHoursProductSynchronizeRequest() });
            LClient.SynchronizeMenuProduct(ref LHeader, new[] { new spMenuProductSynchronizeRequest() });
            LClient.SynchronizePaymentType(ref LHeader, new[] { new spPaymentTypeSynchronizeRequest() });
            LClient.SynchronizeProductExtra(ref LHeader, new[] { new spProductExtraSynchronizeRequest() });
            Assert.Equal(ServiceResult.Successful, LHeader.ServiceResult);
        }

        [Fact]
        public void AddressesAfterMinIdComeBack()
        {
            var LClient = Client();
            var LHeader = LogIn(LClient);
            // The count returned from minimum id 0 serves as the highest id so far, so the test
            // assumes ids run without gaps. After two more are sent, those beyond LBefore are
            // exactly the two new ones, and only the last lies beyond LBefore + 1.
            int LBefore = LClient.SynchronizeAdress(ref LHeader, new tblAdress[0], 0).Length;
            Assert.Equal(2, LClient.SynchronizeAdress(ref LHeader, new[] { new tblAdress(), new tblAdress() }, LBefore).Length);
            // A null array adds nothing and is still answered.
            Assert.Single(LClient.SynchronizeAdress(ref LHeader, null, LBefore + 1));
            Assert.Equal(ServiceResult.Successful, LHeader.ServiceResult);
        }

        [Fact]
        public void OrdersOfAKnownOfficeComeBackAndAreCompleted()
        {
            var LClient = Client();
            var LHeader = LogIn(LClient);
            int LID = LClient.SynchronizeCompanyOffice(ref LHeader, Guid.NewGuid().ToString("N"), "Shop", false, "", "", "", "", "", "");
            // A known office returns an array, which may be empty; id -1 matches no office and
            // returns null.
            Assert.NotNull(LClient.SynchronizeOrder(ref LHeader, LID));
            Assert.Null(LClient.SynchronizeOrder(ref LHeader, -1));
            // Only the result in the header is checked for completion.
            LClient.SynchronizeOrderComplete(ref LHeader, new[] { 1, 2 });
            Assert.Equal(ServiceResult.Successful, LHeader.ServiceResult);
        }
    }
}
