// Stand-in for the two SOAP services the back end calls; it is not either service. One HttpListener:
//   URL/OrderService   the order service: one account (USER, PASSWORD), tokens, offices, addresses, orders
//   URL/SellerService  the seller service, a licence server: every licence call is refused; the update
//                      calls offer VERSION (VERSIONNAME, PRODUCTVERSIONID) and serve its zip, made at start
//                      from UPDATEFOLDER, and RELEASENOTE as Default.aspx, under URL/Updates/
// Usage: SoapServices URL USER PASSWORD UPDATEFOLDER VERSION VERSIONNAME PRODUCTVERSIONID RELEASENOTE
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml;
using Order = fenviRex.allaBexOrderServices;
using Seller = eqSellerClient.LicenceServ;

string LUrl = args[0].TrimEnd('/') + "/";
string LUser = args[1], LPassword = args[2];
var LNewVersion = Version.Parse(args[4]);
string LVersionName = args[5];
int LProductVersionID = int.Parse(args[6]);
string LZipName = "update-" + args[4] + ".zip";
var LZipStream = new MemoryStream();
ZipFile.CreateFromDirectory(args[3], LZipStream);
byte[] LZip = LZipStream.ToArray();
byte[] LReleaseNote = File.ReadAllBytes(args[7]);

var LTokens = new HashSet<string>();
var LOffices = new Dictionary<string, int>();
var LAddresses = new List<Order.tblAdress>();
var LLists = new Dictionary<string, object>();
var LCompleted = new HashSet<int>();
var LDontAsk = new HashSet<string>();

void OrderService(string xName, dynamic xRequest, dynamic xResponse)
{
    Order.obdeNoWebServiceHeader LHeader = xRequest.obdeNoWebServiceHeader ?? new Order.obdeNoWebServiceHeader();
    var LReply = new Order.obdeNoWebServiceHeader { UserName = LHeader.UserName, ServiceResult = Order.ServiceResult.Successful };
    xResponse.obdeNoWebServiceHeader = LReply;
    if (xName == "AuthenticateUser")
    {
        if (string.IsNullOrEmpty(LHeader.UserName) || string.IsNullOrEmpty(LHeader.Password))
            LReply.ServiceResult = Order.ServiceResult.EnterUserNameAndPassword;
        else if (LHeader.UserName != LUser || LHeader.Password != LPassword)
            LReply.ServiceResult = Order.ServiceResult.InvalidUserNameOrPassword;
        else
            LTokens.Add(LReply.AuthenticatedToken = Guid.NewGuid().ToString("N"));
        return;
    }
    if (!LTokens.Contains(LHeader.AuthenticatedToken ?? ""))
    {
        LReply.ServiceResult = Order.ServiceResult.NotAuthorized;
        return;
    }
    LReply.AuthenticatedToken = LHeader.AuthenticatedToken;
    switch (xName)
    {
        case "SynchronizeCompanyOffice":
            if (!LOffices.TryGetValue(xRequest.xCode ?? "", out int LID))
                LOffices[xRequest.xCode ?? ""] = LID = LOffices.Count + 1;
            xResponse.SynchronizeCompanyOfficeResult = LID;
            break;
        case "SynchronizeAdress":
            // Addresses are numbered from 1 in arrival order; those numbered above xMinID go back.
            LAddresses.AddRange(xRequest.xAdress ?? new Order.tblAdress[0]);
            xResponse.SynchronizeAdressResult = LAddresses.Skip((int)xRequest.xMinID).ToArray();
            break;
        case "SynchronizeOrder":
            xResponse.SynchronizeOrderResult = LOffices.ContainsValue((int)xRequest.xCompanyID) ? new Order.spOrderSycnhronizeResult() : null;
            break;
        case "SynchronizeOrderComplete":
            LCompleted.UnionWith(xRequest.xOrderIDList ?? new int[0]);
            break;
        default:
            LLists[xName] = xRequest.xList;
            break;
    }
}

void SellerService(string xName, dynamic xRequest, dynamic xResponse)
{
    bool LUpdateCall = xName == "UpdateControl" || xName == "DontAskAgainThisUpdate";
    if (xRequest.obdeNoWebServiceHeader != null)
        xResponse.obdeNoWebServiceHeader = new Seller.obdeNoWebServiceHeader { ServiceResult = LUpdateCall ? Seller.ServiceResult.Successful : Seller.ServiceResult.NotAuthorized };
    if (xName == "DontAskAgainThisUpdate")
        LDontAsk.Add(xRequest.xLicenceKey + "/" + xRequest.xProductVersionID);
    if (xName == "UpdateControl" && Version.TryParse((string)xRequest.xVersionKey, out Version LVersion) && LNewVersion > LVersion
        && !LDontAsk.Contains(xRequest.xLicenceKey + "/" + LProductVersionID))
    {
        xResponse.xIsUpdatable = true;
        xResponse.xDirectoryName = LUrl + "Updates/";
        xResponse.xFileName = LZipName;
        xResponse.xVersionName = LVersionName;
        xResponse.xProductVersionID = LProductVersionID;
    }
}

void Soap(HttpListenerContext xContext, Type xContract, Action<string, object, object> xService)
{
    string LAction = (xContext.Request.Headers["SOAPAction"] ?? "").Trim('"');
    string LName = LAction.Substring(LAction.LastIndexOf('/') + 1);
    Type LRequestType = xContract.Assembly.GetType(xContract.Namespace + "." + LName + "Request", true);
    Type LResponseType = xContract.Assembly.GetType(xContract.Namespace + "." + LName + "Response", true);
    var LMessage = Message.CreateMessage(XmlReader.Create(xContext.Request.InputStream), int.MaxValue, MessageVersion.Soap11);
    object LRequest = TypedMessageConverter.Create(LRequestType, LAction, new XmlSerializerFormatAttribute()).FromMessage(LMessage);
    object LResponse = Activator.CreateInstance(LResponseType);
    xService(LName, LRequest, LResponse);
    Message LReply = TypedMessageConverter.Create(LResponseType, LAction + "Response", new XmlSerializerFormatAttribute()).ToMessage(LResponse, MessageVersion.Soap11);
    LReply.Headers.Action = null;
    xContext.Response.ContentType = "text/xml; charset=utf-8";
    using var LWriter = XmlWriter.Create(xContext.Response.OutputStream);
    LReply.WriteMessage(LWriter);
}

var LListener = new HttpListener();
LListener.Prefixes.Add(LUrl);
LListener.Start();
Console.WriteLine("Serving " + LUrl);
while (true)
{
    var LContext = LListener.GetContext();
    string LPath = LContext.Request.Url.AbsolutePath;
    try
    {
        if (LPath.StartsWith("/OrderService"))
            Soap(LContext, typeof(Order.allaBexOrderServicesSoap), OrderService);
        else if (LPath.StartsWith("/SellerService"))
            Soap(LContext, typeof(Seller.fenroBexSellerServicesSoap), SellerService);
        else if (LPath.EndsWith("/" + LZipName))
            LContext.Response.OutputStream.Write(LZip);
        else if (LPath.EndsWith("/Default.aspx"))
        {
            LContext.Response.ContentType = "text/html; charset=utf-8";
            LContext.Response.OutputStream.Write(LReleaseNote);
        }
        else
            LContext.Response.StatusCode = 404;
    }
    catch (Exception LError)
    {
        Console.WriteLine(LPath + ": " + LError);
        LContext.Response.StatusCode = 500;
    }
    LContext.Response.Close();
}
