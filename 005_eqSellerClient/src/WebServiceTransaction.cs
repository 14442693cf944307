using System.IO;
using eqSellerClient.LicenceServ;

namespace eqSellerClient
{
    /// <summary>
    /// The seller service's client, made from the caller's config file (endpoint contract
    /// LicenceServ.fenroBexSellerServicesSoap), closed on Dispose.
    /// </summary>
    public class WebServiceTransaction : telroTia.eqBaseClass
    {
        private readonly fenroBexSellerServicesSoapClient Client = new fenroBexSellerServicesSoapClient();

        public void DontAskAgainThisUpdate(string xLicenceKey, int xProductVersionID)
        {
            obdeNoWebServiceHeader LHeader = null;
            Client.DontAskAgainThisUpdate(ref LHeader, xLicenceKey, xProductVersionID);
        }

        /// <summary>
        /// Shows the finish page when a downloaded update waits to be applied; else asks the service
        /// and, when there is an update, asks the user about it.
        /// </summary>
        public UpdateControlResult UpdateControl(string xLicenceKey, string xLanguage, string xVersionKey)
        {
            if (File.Exists(AskForUpdate.UpdateFileName))
            {
                return AskForUpdate.FinishDownloading();
            }

            obdeNoWebServiceHeader LHeader = null;
            bool LIsUpdatable = false;
            string LDirectoryName = "", LFileName = "", LVersionName = "";
            int LProductVersionID = 0;
            Client.UpdateControl(ref LHeader, xLicenceKey, xLanguage, xVersionKey, ref LIsUpdatable, ref LDirectoryName, ref LFileName,
                ref LVersionName, ref LProductVersionID);
            if (LIsUpdatable)
            {
                return AskForUpdate.ThereIsUpdate(xLicenceKey, xLanguage, xVersionKey, LVersionName, LProductVersionID, LDirectoryName, LFileName);
            }

            return UpdateControlResult.None;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Client.Close();
            }
            base.Dispose(disposing);
        }
    }
}
