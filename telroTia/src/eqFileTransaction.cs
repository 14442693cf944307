/*
 * File helpers for reading text (optionally decrypted through eqEncrypt), writing or appending
 * UTF-8 text, capping a file to its newest bytes, naming and saving images, downloading from a URL
 * and unpacking zip archives. GetFileStream is the shared opener: writers ask it to create missing
 * files, and it returns null instead of throwing when the name is empty or the file is absent.
 * Add2File chains an append with ResizeFile so that a log-style file keeps only its last
 * xFileLimit kilobytes. Image saving goes through CreateFileName and CreateFilePath, which pick
 * the extension and strip characters that are not allowed in a file name.
 */
using System;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using Ionic.Zip;

namespace telroTia
{
    public static class eqFileTransaction
    {
        /// <summary>
        /// Folder of the assembly that contains this class, which need not be the process working
        /// directory.
        /// </summary>
        public static string ApplicationFolder => Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        /// <summary>
        /// dosya içeriğini okur
        /// </summary>
        /// <param name="xFileName">dosya adı</param>
        /// <param name="xDecryptType">encription varmı diye bakar</param>
        /// <param name="xEncryptionPasword">xDecryptType = eqDefinition.EncryptType.NET ise encrypt şifresi :)</param>
        /// <returns></returns>
        public static string ReadFile(string xFileName, eqDefinition.EncryptType xDecryptType = eqDefinition.EncryptType.None, string xEncryptionPasword = "")
        {
            // A missing file yields an empty string, and no decryption is attempted.
            string xValue = "";
            if (File.Exists(xFileName))
            {
                xValue = File.ReadAllText(xFileName);
                xValue = eqEncrypt.DecryptString(xDecryptType, xValue, xEncryptionPasword);
            }
            return xValue;
        }
        /// <summary>
        /// dosya içeriğini okur
        /// </summary>
        /// <param name="xFile">FileStream</param>
        /// <param name="xDecryptType">encription varmı diye bakar</param>
        /// <param name="xEncryptionPasword">xDecryptType = eqDefinition.EncryptType.NET ise encrypt şifresi :)</param>
        /// <returns></returns>
        public static string ReadFile(Stream xFile, eqDefinition.EncryptType xDecryptType = eqDefinition.EncryptType.None, string xEncryptionPasword = "")
        {
            // Disposing the reader also closes the caller's stream, so that stream cannot be
            // reused afterwards.
            using (var sr = new StreamReader(xFile))
            {
                var strValue = sr.ReadToEnd();
                strValue = eqEncrypt.DecryptString(xDecryptType, strValue, xEncryptionPasword);
                return strValue;
            }
        }
        /// <summary>
        /// FileStream
        /// </summary>
        /// <param name="xFileName">dosaya ismi</param>
        /// <param name="xCreateIfNotExists">true olursa eğerki dosya yoksa oluşturur</param>
        /// <returns></returns>
        public static FileStream GetFileStream(string xFileName, FileMode xMode, bool xCreateIfNotExists = false)
        {
            FileStream xStream = null;
            // Only existing files are opened below, so without this step a missing file would make
            // the method return null.
            if (xFileName != "" & xCreateIfNotExists)
            {
                if (File.Exists(xFileName) == false)
                {
                    File.Create(xFileName).Dispose();
                }
            }
            if (xFileName != "")
            {
                if (File.Exists(xFileName))
                {
                    // The file is opened with the default access for the mode; the method returns
                    // null when the name is empty or the file is still absent.
                    xStream = new FileStream(xFileName, xMode);
                }
            }
            return xStream;
        }

        public static void Add2File(string xFileName, string xValue, int xFileLimit = 0)
        {
            // Append mode positions the stream at the end of the file, so earlier content is kept.
            using (var xStream = GetFileStream(xFileName, FileMode.Append, true))
            {
                CreateFile(xStream, xValue);
            }
            // Trimming runs after the stream is disposed so that ResizeFile can reopen the file;
            // an xFileLimit of 0 skips the trim.
            ResizeFile(xFileName, xFileLimit);
        }

        public static void CreateFile(string xFileName, string xValue)
        {
            using (var xStream = GetFileStream(xFileName, FileMode.Create, true))
            {
                CreateFile(xStream, xValue);
            }
        }

        public static void CreateFile(FileStream xFileStream, string xValue)
        {
            // Writes UTF-8 with a byte order mark only when the stream starts at position 0, so
            // appending to a non-empty file adds none. Disposing the writer also closes the stream
            // that was passed in.
            using (var sw = new StreamWriter(xFileStream, System.Text.Encoding.UTF8))
            {
                sw.WriteLine(xValue);
                sw.Close();
            }
        }

        /// <summary>
        /// Makes sure the parent folder of a file path exists; Directory.CreateDirectory does
        /// nothing for folders that are already present.
        /// </summary>
        public static void CreateDirectory(string xFileName)
        {
            string xFolderName = Directory.CreateDirectory(Path.GetDirectoryName(xFileName)).FullName;
            if (!Directory.Exists(xFolderName))
            {
                Directory.CreateDirectory(xFolderName);
            }
        }

        /// <summary>
        /// Dosyanın boyutunu gereken kadar resize eder maximumu xFileLimit eder
        /// </summary>
        /// <param name="xFileName"></param>
        /// <param name="xFileLimit">Kilo Bytes cinsinden bugüne kadar dosya oluşmuş</param>
        public static void ResizeFile(string xFileName, int xFileLimit)
        {
            if (xFileLimit > 0)
            {
                // The limit is given in kilobytes: an xFileLimit of 2 allows 2048 bytes.
                int xMaxSize = 1024 * xFileLimit;
                using (var xStream = GetFileStream(xFileName, FileMode.Open))
                {
                    if (xStream.Length > xMaxSize)
                    {
                        var xValue = new byte[xStream.Length];
                        xStream.Read(xValue, 0, (int)xStream.Length);
                        xStream.Close();
                        // FileMode.Create truncates the file before the tail is written back.
                        using (var yStream = GetFileStream(xFileName, FileMode.Create))
                        {
                            // Keeps the newest bytes: a 5000-byte file with a limit of 2 gets
                            // bytes 2952 to 4999 back, so it shrinks to 2048 bytes. The cut is
                            // made by bytes and can land inside a line or a multi-byte character.
                            yStream.Write(xValue, xValue.Length - xMaxSize, xMaxSize);
                            yStream.Close();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// File Name e eğer extension yoksa extensionu koyar
        /// </summary>
        /// <param name="xImageFormat">dosyanın orjinali</param>
        /// <param name="xFileName">yeni dosyanın namei</param>
        /// <returns></returns>
        public static string CreateFileName(ImageFormat xImageFormat, string xFileName = "")
        {
            // Null or empty names are replaced by a GUID, so each such call produces a new name.
            if ((xFileName ?? "") == "")
            {
                xFileName = System.Guid.NewGuid().ToString();
            }

            // The extension is appended to the name as given, and formats not listed add nothing;
            // for example, "photo" with Png gives "photo.png".
            if (xImageFormat.Equals(ImageFormat.Jpeg))
            {
                xFileName += ".jpeg";
            }
            else if (xImageFormat.Equals(ImageFormat.Bmp))
            {
                xFileName += ".bmp";
            }
            else if (xImageFormat.Equals(ImageFormat.Emf))
            {
                xFileName += ".emf";
            }
            else if (xImageFormat.Equals(ImageFormat.Exif))
            {
                xFileName += ".exif";
            }
            else if (xImageFormat.Equals(ImageFormat.Gif))
            {
                xFileName += ".gif";
            }
            else if (xImageFormat.Equals(ImageFormat.Icon))
            {
                xFileName += ".icon";
            }
            else if (xImageFormat.Equals(ImageFormat.Png))
            {
                xFileName += ".png";
            }
            else if (xImageFormat.Equals(ImageFormat.Tiff))
            {
                xFileName += ".tiff";
            }
            else if (xImageFormat.Equals(ImageFormat.Wmf))
            {
                xFileName += ".wmf";
            }

            return xFileName;
        }
        /// <summary>
        /// 3287b76a-b3aa-4cc9-8c2b-fb701addef8d eger ki aldigin turde bi string olusturur
        /// </summary>
        /// <param name="xFileName"></param>
        /// <returns></returns>
        public static string CreateFileName(string xFileName)
        {
            // Keeps only the extension of the given name: "report.pdf" becomes a fresh GUID
            // followed by ".pdf".
            return System.Guid.NewGuid().ToString() + Path.GetExtension(xFileName);
        }

        public static string CreateFilePath(string xDirectory = "", string xFileName = "")
        {
            var xChars = Path.GetInvalidFileNameChars();
            // Removes every character that is not allowed in a file name, path separators
            // included, so the name cannot point into another folder; on Windows, "re?port.png"
            // becomes "report.png".
            xFileName = xChars.Aggregate(xFileName, (current, c) => current.Replace(c.ToString(), string.Empty));
            return Path.Combine(xDirectory, xFileName);
        }
        /// <summary>
        /// byte array nesnesini alarak dosya sistemine kaydeder. Belge tipini dosyanin formatından anlar
        /// </summary>
        /// <param name="xFile">byte array olaran olan file image formatinda olmali</param>
        /// <param name="xDirectory">kaydedilecek dosya adresi</param>
        /// <param name="xFileName"> kaydedilecek dosya ismi null gelir ise default olarak bi guid generator string tabanli dosyayi adlandirir</param>
        /// <returns>Dosya Ismini return eder</returns>
        public static string Byte2ImageFile(byte[] xFile, string xDirectory = "", string xFileName = "")
        {
            // The memory stream stays open for the whole lifetime of the image, as GDI+ needs for
            // images loaded from a stream; bytes that are not an image make FromStream throw.
            using (var xStream = new MemoryStream(xFile))
            using (var xImage = System.Drawing.Image.FromStream(xStream))
            {
                xFileName = eqFileTransaction.CreateFileName(xImage.RawFormat, xFileName);
                string xFilePath = eqFileTransaction.CreateFilePath(xDirectory, xFileName);
                xImage.Save(xFilePath);
                // Returns only the file name with its added extension, not the full path.
                return Path.GetFileName(xFilePath);
            }
        }

        public static void DownloadFile(string xSource, string xDestination, DownloadProgressChangedEventHandler xDownloadProgressEvent = null,
                                        AsyncCompletedEventHandler xDownloadComplete = null)
        {
            using (var client = new WebClient())
            {
                client.DownloadProgressChanged += xDownloadProgressEvent;
                client.DownloadFileCompleted += xDownloadComplete;
                // Creates the destination's parent folder before starting, so that the downloaded
                // file can be created there.
                CreateDirectory(xDestination);
                // Starts the download and returns at once; progress, completion and errors reach
                // the caller only through the handlers attached above.
                client.DownloadFileAsync(new Uri(xSource), xDestination);
            }
        }

        public static void DecompressFile(string xSourceFile, string xDestination, bool xRemoveSourceAfter, bool xIfExistsOverrite)
        {
            using (ZipFile zip = new ZipFile(xSourceFile))
            {
                // An empty destination means the current folder. The trailing separator stops a
                // sibling folder such as C:\out2 from passing a prefix check against C:\out.
                string xBase = Path.GetFullPath(string.IsNullOrEmpty(xDestination) ? "." : xDestination);
                if (!xBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    xBase += Path.DirectorySeparatorChar;
                }
                foreach (ZipEntry xEntry in zip)
                {
                    // Every entry is checked before any file is written: with the base C:\out\, an
                    // entry named ..\x.txt resolves to C:\x.txt, fails the prefix test and aborts
                    // the whole extraction.
                    string xTarget = Path.GetFullPath(Path.Combine(xBase, xEntry.FileName));
                    if (!xTarget.StartsWith(xBase, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new IOException("Zip entry is outside of the destination folder: " + xEntry.FileName);
                    }
                }
                // Depending on xIfExistsOverrite, files that already exist are either overwritten
                // silently or make the extraction throw.
                zip.ExtractAll(xDestination, xIfExistsOverrite ? ExtractExistingFileAction.OverwriteSilently : ExtractExistingFileAction.Throw);
            }
            // The source archive is deleted only after extraction has finished without throwing.
            if (xRemoveSourceAfter)
            {
                File.Delete(xSourceFile);
            }
        }
    }
}
