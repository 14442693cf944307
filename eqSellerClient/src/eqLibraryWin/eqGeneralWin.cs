using System.IO;
using System.Windows.Forms;

namespace eqLibraryWin
{
    public static class eqGeneralWin
    {
        /// <summary>
        /// The running program's exe file name, without its folder.
        /// </summary>
        public static string ApplicationExeName => Path.GetFileName(Application.ExecutablePath);
    }
}
