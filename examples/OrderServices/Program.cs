using System;
using System.ServiceModel;
using fenviRex.allaBexOrderServices;

// A caller of the order-service client: logs in, sends an office and two addresses, prints what came
// back. Usage: OrderServices [URL] [USER] [PASSWORD]
string LUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/OrderService";
var LClient = new allaBexOrderServicesSoapClient(new BasicHttpBinding(), new EndpointAddress(LUrl));
var LHeader = new obdeNoWebServiceHeader { UserName = args.Length > 1 ? args[1] : "shop", Password = args.Length > 2 ? args[2] : "secret" };

LClient.AuthenticateUser(ref LHeader);
Console.WriteLine("Login: " + LHeader.ServiceResult + ", token " + LHeader.AuthenticatedToken);

int LOfficeID = LClient.SynchronizeCompanyOffice(ref LHeader, "SHOP1", "Corner Shop", false, "", "0123 456", "", "", "shop@example.com", "Main St 1");
Console.WriteLine("Office ID: " + LOfficeID);

tblAdress[] LAddresses = LClient.SynchronizeAdress(ref LHeader, new[] { new tblAdress(), new tblAdress() }, 0);
Console.WriteLine("Addresses back: " + (LAddresses?.Length ?? 0) + ", " + LHeader.ServiceResult);
LClient.Close();
