using System;
using eqSellerClient;

namespace SellerClient
{
    // A Windows Forms host's update check: asks the seller service for an update of version 1.0.0 and
    // shows the update dialog when there is one. Usage: SellerClient [LICENCEKEY]
    internal class Program
    {
        [STAThread]
        private static void Main(string[] xArgs)
        {
            using (var LService = new WebServiceTransaction())
            {
                Console.WriteLine("UpdateControl: " + LService.UpdateControl(xArgs.Length > 0 ? xArgs[0] : "DEMO-LICENCE", "ja", "1.0.0"));
            }
        }
    }
}
