using System;
using System.IO;
using System.Threading;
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
            OutsideCallersContext(() => Client.DontAskAgainThisUpdate(ref LHeader, xLicenceKey, xProductVersionID));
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
            OutsideCallersContext(() => Client.UpdateControl(ref LHeader, xLicenceKey, xLanguage, xVersionKey, ref LIsUpdatable,
                ref LDirectoryName, ref LFileName, ref LVersionName, ref LProductVersionID));
            if (LIsUpdatable)
            {
                return AskForUpdate.ThereIsUpdate(xLicenceKey, xLanguage, xVersionKey, LVersionName, LProductVersionID, LDirectoryName, LFileName);
            }

            return UpdateControlResult.None;
        }

        // Mono's web client posts its answer to the calling thread's SynchronizationContext; on a form's thread,
        // which waits in the call, it would wait out the timeout. So each call is made outside that context.
        private static void OutsideCallersContext(Action xCall)
        {
            SynchronizationContext LContext = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            try
            {
                xCall();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(LContext);
            }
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
