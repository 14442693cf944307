/*
 * Runs the telroTia helper library under xUnit against real temp files, a local HTTP listener and
 * a local SMTP server. Tests that touch disk each get their own temp folder from NewFolder, so no
 * test reads another's files. Several tests chain helpers: text written with eqEncrypt is read
 * back through eqFileTransaction.ReadFile or eqIniFile with the same type and password. The mail
 * tests need app settings that point at a local server on port 2525, whose maildir is named by the
 * TestMailbox setting. ReadMail then polls that maildir and finds each message by the unique
 * subject its test gave it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Threading;
using Ionic.Zip;
using telroTia;
using Xunit;

namespace Net48Tests
{
    public class TelroTiaTests
    {
        /// <summary>
        /// A GUID in "N" format (32 hex digits, no dashes) makes the folder name unique per call.
        /// Nothing here deletes these folders afterwards.
        /// </summary>
        private static string NewFolder()
        {
            string LFolder = Path.Combine(Path.GetTempPath(), "telroTia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(LFolder);
            return LFolder;
        }

        [Fact]
        public void AppSettingsAreReadAsStringIntAndBool()
        {
            // The expected host, port and SSL flag are the values set in this test run's app
            // settings.
            Assert.Equal("127.0.0.1", eqAppTransaction.ConfigurationAppSettings("MailHost"));
            Assert.Equal(2525, eqAppTransaction.ConfigurationAppSettingsInt("MailPort"));
            Assert.False(eqAppTransaction.ConfigurationAppSettingsBool("MailEnableSsl"));
            // A missing key gives false for the bool reader and 0 for the int reader rather than
            // an exception.
            Assert.False(eqAppTransaction.ConfigurationAppSettingsBool("NoSuchKey"));
            Assert.Equal(0, eqAppTransaction.ConfigurationAppSettingsInt("NoSuchKey"));
        }

        [Fact]
        public void MaxAuthorityLevelEnumAndBoolHelpers()
        {
            // The input is a pipe-separated list, and the empty segment between "||" is tolerated.
            // The result is the highest level named, here AllRecord.
            Assert.Equal(eqDefinition.AuthorityLevel.AllRecord, eqDefinition.GetMaxAuthorityLevel("OwnRecord|AllRecord||SubSellerRecord"));
            // An empty list means no rights at all.
            Assert.Equal(eqDefinition.AuthorityLevel.Unauthorized, eqDefinition.GetMaxAuthorityLevel(""));
            // A name that is not a level makes the whole call throw, even though a valid name
            // comes before it.
            Assert.Throws<ArgumentException>(() => eqDefinition.GetMaxAuthorityLevel("OwnRecord|Nobody"));
            // ToEnum matches names case-insensitively: "dcdelphi" gives DCDelphi.
            Assert.Equal(eqDefinition.EncryptType.DCDelphi, eqEnum.ToEnum<eqDefinition.EncryptType>("dcdelphi"));
            Assert.Equal(eqDefinition.Bool.False, eqDefinition.NotBool(eqDefinition.Bool.True));
            Assert.True(eqDefinition.BoolConvert(eqDefinition.Bool.True));
            Assert.Equal(eqDefinition.Bool.False, eqDefinition.BoolConvert(false));
        }

        /// <summary>
        /// Runs once per encryption type, including None.
        /// </summary>
        [Theory]
        [InlineData(eqDefinition.EncryptType.None)]
        [InlineData(eqDefinition.EncryptType.NET)]
        [InlineData(eqDefinition.EncryptType.DCDelphi)]
        public void EncryptedTextDecryptsBack(eqDefinition.EncryptType xType)
        {
            // The text has "ü" and "ß" so the round trip also proves non-ASCII characters survive.
            string LCipher = eqEncrypt.EncryptString(xType, "Grüße, 12 ü", "pass");
            // Only None may return the plain text unchanged; every other type must alter it.
            Assert.Equal(xType == eqDefinition.EncryptType.None, LCipher == "Grüße, 12 ü");
            Assert.Equal("Grüße, 12 ü", eqEncrypt.DecryptString(xType, LCipher, "pass"));
        }

        [Fact]
        public void EncryptionRulesAndMD5()
        {
            // The digest comes back as 32 uppercase hex characters.
            Assert.Equal("900150983CD24FB0D6963F7D28E17F72", eqEncrypt.MD5("abc"));
            // The two-argument EncryptString produces text that NET decryption accepts. A wrong
            // password throws a CryptographicException instead of returning garbage.
            Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => eqEncrypt.DecryptString(eqDefinition.EncryptType.NET, eqEncrypt.EncryptString("text", "one"), "two"));
            // An empty cipher decrypts to an empty string without touching the password.
            Assert.Equal("", eqEncrypt.DecryptString("", "pass"));
            string LCipher = eqEncrypt.EncryptString(eqDefinition.EncryptType.DCDelphi, "abc");
            // DCDelphi turns the 3-character input into an 8-character cipher here.
            Assert.Equal(8, LCipher.Length);
        }

        [Fact]
        public void FilesAreWrittenAppendedAndReadBack()
        {
            // The file sits two directory levels below a folder that exists.
            string LFile = Path.Combine(NewFolder(), "sub", "deep", "a.txt");
            // Given a file path, CreateDirectory creates the missing parent directories rather
            // than a folder named after the file.
            eqFileTransaction.CreateDirectory(LFile);
            Assert.True(Directory.Exists(Path.GetDirectoryName(LFile)));
            eqFileTransaction.CreateFile(LFile, "first");
            eqFileTransaction.Add2File(LFile, "second");
            // CreateFile and Add2File each end their text with Environment.NewLine, and Add2File
            // appends rather than overwrites.
            Assert.Equal("first" + Environment.NewLine + "second" + Environment.NewLine, eqFileTransaction.ReadFile(LFile));
            // CreateFile replaces the earlier content.
            eqFileTransaction.CreateFile(LFile, eqEncrypt.EncryptString("hidden", "pass"));
            // TrimEnd removes the newline that CreateFile added after the cipher text.
            Assert.Equal("hidden", eqFileTransaction.ReadFile(LFile, eqDefinition.EncryptType.NET, "pass").TrimEnd());
            // A missing file reads as an empty string.
            Assert.Equal("", eqFileTransaction.ReadFile(LFile + ".missing"));
        }

        [Fact]
        public void Add2FileKeepsOnlyTheLastKilobytesOfItsLimit()
        {
            string LFile = Path.Combine(NewFolder(), "log.txt");
            // Each line is "line NNN" plus 30 x's, 38 characters, plus CRLF, so 40 bytes. The 100
            // lines make 4000 bytes, well over the 1 kB limit passed as the third argument.
            for (int i = 0; i < 100; i++)
            {
                eqFileTransaction.Add2File(LFile, "line " + i.ToString("000") + new string('x', 30), 1);
            }
            byte[] LBytes = File.ReadAllBytes(LFile);
            Assert.Equal(1024, LBytes.Length);
            Assert.EndsWith("line 099" + new string('x', 30) + Environment.NewLine, System.Text.Encoding.UTF8.GetString(LBytes));
        }

        [Fact]
        public void FileNamesPathsAndImageFiles()
        {
            // The extension comes from the image format, lowercased, and is added to the given
            // base name.
            Assert.Equal("report.png", eqFileTransaction.CreateFileName(ImageFormat.Png, "report"));
            // Without a name, a dashed 36-character GUID is used, and Jpeg gives ".jpeg".
            Assert.Matches("^[0-9a-f-]{36}\\.jpeg$", eqFileTransaction.CreateFileName(ImageFormat.Jpeg));
            // From a path only the extension is kept; the name itself is replaced by a GUID.
            Assert.Matches("^[0-9a-f-]{36}\\.txt$", eqFileTransaction.CreateFileName("any/name.txt"));
            // The slash is dropped from the name: "a/b" becomes "ab" before it is combined with
            // the folder.
            Assert.Equal(Path.Combine("dir", "ab"), eqFileTransaction.CreateFilePath("dir", "a/b"));

            string LFolder = NewFolder();
            byte[] LPng;
            using (var LBitmap = new Bitmap(3, 2))
            using (var LStream = new MemoryStream())
            {
                LBitmap.Save(LStream, ImageFormat.Png);
                LPng = LStream.ToArray();
            }
            // The slash in the requested name is removed ("picture 1/2" gives "picture 12"), and
            // ".png" is added to match the PNG bytes.
            string LName = eqFileTransaction.Byte2ImageFile(LPng, LFolder, "picture 1/2");
            Assert.Equal("picture 12.png", LName);
            // Reloading the saved file proves it is a valid image of the original 3 by 2 size.
            using (var LImage = Image.FromFile(Path.Combine(LFolder, LName)))
            {
                Assert.Equal(new Size(3, 2), LImage.Size);
            }
        }

        [Fact]
        public void DownloadFileFetchesWhatTheServerSends()
        {
            var LListener = new HttpListener();
            // Random.Next excludes its upper bound, so the port is 20000 to 39999, a random pick
            // that makes clashes with other listeners unlikely.
            int LPort = new Random().Next(20000, 40000);
            LListener.Prefixes.Add("http://127.0.0.1:" + LPort + "/");
            LListener.Start();
            // The server answers exactly one request with a fixed body and then closes the
            // response.
            var LServer = new Thread(() =>
            {
                var LContext = LListener.GetContext();
                byte[] LBody = System.Text.Encoding.UTF8.GetBytes("zip body");
                LContext.Response.ContentLength64 = LBody.Length;
                LContext.Response.OutputStream.Write(LBody, 0, LBody.Length);
                LContext.Response.Close();
            });
            LServer.Start();
            string LTarget = Path.Combine(NewFolder(), "in", "f.zip");
            var LDone = new ManualResetEvent(false);
            // The "in" directory does not exist yet, so DownloadFile must create it. The download
            // runs asynchronously, and the completion callback signals the event.
            eqFileTransaction.DownloadFile("http://127.0.0.1:" + LPort + "/f.zip", LTarget, null, (s, e) => LDone.Set());
            // Waits at most 10 seconds for the completion callback.
            Assert.True(LDone.WaitOne(10000));
            LListener.Stop();
            Assert.Equal("zip body", File.ReadAllText(LTarget));
        }

        [Fact]
        public void DecompressFileExtractsAndRefusesEntriesOutsideTheFolder()
        {
            string LFolder = NewFolder();
            string LZip = Path.Combine(LFolder, "u.zip");
            using (var LFile = new ZipFile())
            {
                LFile.AddEntry("update.bat", "echo hi");
                LFile.Save(LZip);
            }
            // After a successful extraction the archive itself is deleted.
            eqFileTransaction.DecompressFile(LZip, Path.Combine(LFolder, "out"), true, true);
            Assert.Equal("echo hi", File.ReadAllText(Path.Combine(LFolder, "out", "update.bat")));
            Assert.False(File.Exists(LZip));

            using (var LFile = new ZipFile())
            {
                // A "../" entry would resolve outside the "out" folder.
                LFile.AddEntry("../escaped.txt", "bad");
                LFile.Save(LZip);
            }
            // Extraction throws an IOException for such an entry, writes nothing outside the
            // folder and leaves the archive in place.
            Assert.Throws<IOException>(() => eqFileTransaction.DecompressFile(LZip, Path.Combine(LFolder, "out"), true, true));
            Assert.False(File.Exists(Path.Combine(LFolder, "escaped.txt")));
            Assert.True(File.Exists(LZip));
        }

        [Fact]
        public void IniFileGivesSectionsKeysAndDefaults()
        {
            string LFile = Path.Combine(NewFolder(), "a.ini");
            // The text has a ";" comment line, a key without "=" (Flag) and two sections. It is
            // stored with two-argument encryption and opened with NET and the same password.
            string LText = "; comment\n[Main]\nName=Shop\nFlag\n[Port]\nCom=COM1\n";
            File.WriteAllText(LFile, eqEncrypt.EncryptString(LText, "pass"));
            using (var LIni = new eqIniFile(LFile, eqDefinition.EncryptType.NET, "pass"))
            {
                // Sections come back in file order.
                Assert.Equal(new[] { "Main", "Port" }, LIni.GetSections());
                // Key and section lookups ignore case: "name" in "MAIN" finds Name under [Main].
                Assert.Equal("Shop", LIni.GetValue("name", "MAIN"));
                // Keys keep their written case and order, and the comment line is not a key.
                Assert.Equal(new[] { "Name", "Flag" }, LIni.GetKeys("Main"));
                // A key with no "=" exists with an empty value, so the default "x" is not used.
                Assert.Equal("", LIni.GetValue("Flag", "Main", "x"));
                // A missing key or a missing section both fall back to the default.
                Assert.Equal("x", LIni.GetValue("Missing", "Main", "x"));
                Assert.Equal("x", LIni.GetValue("Com", "Nowhere", "x"));
                // An unknown section gives an empty key list, not null.
                Assert.Empty(LIni.GetKeys("Nowhere"));
            }
        }

        /// <summary>
        /// Polls the maildir's "new" folder up to 50 times, 100 ms apart (about 5 seconds). It
        /// returns the raw text of the first message whose headers carry the subject, or null when
        /// none arrives.
        /// </summary>
        private static string ReadMail(string xSubject)
        {
            string LNew = Path.Combine(eqAppTransaction.ConfigurationAppSettings("TestMailbox"), "new");
            for (int i = 0; i < 50; i++)
            {
                var LFound = Directory.Exists(LNew) ? Directory.GetFiles(LNew).Select(File.ReadAllText).FirstOrDefault(t => t.Contains("Subject: " + xSubject)) : null;
                if (LFound != null)
                {
                    return LFound;
                }
                Thread.Sleep(100);
            }
            return null;
        }

        [Fact]
        public void SendMailDeliversToTheSettingsServer()
        {
            string LSubject = "Order " + Guid.NewGuid().ToString("N");
            var LAttachment = new eqMailAttachment { Name = "bill.txt", Attachment = new MemoryStream(new byte[] { 65, 66 }) };
            // With no client and no sender given, the server and sender come from the app
            // settings. The stream becomes an attachment named bill.txt.
            eqMail.SendMail("to@example.com", "cc@example.com", "bcc@example.com", LSubject, "Body text", null, null, false, LAttachment);
            string LMail = ReadMail(LSubject);
            Assert.NotNull(LMail);
            Assert.Contains("To: to@example.com", LMail);
            Assert.Contains("Cc: cc@example.com", LMail);
            Assert.Contains("backend@localhost", LMail);
            Assert.Contains("Body text", LMail);
            Assert.Contains("bill.txt", LMail);

            string LOwnSender = "Sender " + Guid.NewGuid().ToString("N");
            // A MailAddress given as sender replaces the default, and its display name appears
            // quoted in the From header.
            eqMail.SendMail("to@example.com", null, null, LOwnSender, "x", null, new MailAddress("shop@localhost", "Shop"));
            Assert.Contains("From: \"Shop\" <shop@localhost>", ReadMail(LOwnSender));
        }

        [Fact]
        public void SendMailWithAGivenClientAndWithoutRecipients()
        {
            // Builds a client by hand with the settings host, empty credentials, port 2525 and no
            // SSL.
            var LClient = eqMail.SmtpClient(eqAppTransaction.ConfigurationAppSettings("MailHost"), "", "", 2525, false);
            string LSubject = "Given " + Guid.NewGuid().ToString("N");
            // A mail with only a Bcc recipient is still delivered. The default sender shows the
            // display name "Back end".
            eqMail.SendMail(null, null, "bcc@example.com", LSubject, "<b>x</b>", LClient);
            Assert.Contains("From: \"Back end\" <backend@localhost>", ReadMail(LSubject));

            string LNone = "None " + Guid.NewGuid().ToString("N");
            // Empty To and Bcc and a null Cc leave no recipient, so nothing is sent and no
            // exception is raised.
            eqMail.SendMail("", null, "", LNone, "x", LClient);
            // The pause gives a wrongly sent mail time to arrive before ReadMail's own 5-second
            // wait ends with null.
            Thread.Sleep(500);
            Assert.Null(ReadMail(LNone));
        }

        [Fact]
        public void NumbersDatesAndBooleans()
        {
            // "12.7" rounds to 13 rather than truncating to 12. Text that is not a number gives 0.
            Assert.Equal(13, eqNumber.Int("12.7"));
            Assert.Equal(0, eqNumber.Int("abc"));
            // With the second argument true, a zero result becomes null; other values pass
            // through.
            Assert.Null(eqNumber.Int("0", true));
            Assert.Equal(5, eqNumber.Int(5, true));
            Assert.Equal(2.5m, eqNumber.Decimal("2.5"));
            Assert.Null(eqNumber.Decimal(null, true));
            // With the flag true, zero formats to "" instead of "0.00".
            Assert.Equal("", eqNumber.DecimalStr("0", "0.00", true));
            // The expected text is formatted the same way, so the decimal separator matches the
            // current culture.
            Assert.Equal(1.5m.ToString("0.00"), eqNumber.DecimalStr("1.5", "0.00"));
            Assert.Equal(new DateTime(2024, 1, 2), eqDateTime.GetDateTime("2024-01-02"));
            // A null input gives DateTime.MinValue rather than an exception.
            Assert.Equal(DateTime.MinValue, eqDateTime.GetDateTime(null));
            // Only a case-insensitive "true" counts as true; "yes" is false.
            Assert.True(eqBoolean.GetBool("TRUE"));
            Assert.False(eqBoolean.GetBool("yes"));
        }

        [Fact]
        public void StringsSplitJoinAndJson()
        {
            // The defaults are groups of 4 joined by "-". "ABCDEFGHIJ" becomes "ABCD-EFGH-IJ",
            // with the last group shorter.
            Assert.Equal("ABCD-EFGH-IJ", eqStrings.StringGroups("ABCDEFGHIJ"));
            Assert.Equal("AB.CD", eqStrings.StringGroups("ABCD", ".", 2));
            // Splits into chunks of 3, and the leftover "g" forms a shorter last chunk. Join with
            // no separator rebuilds the input.
            Assert.Equal(new[] { "abc", "def", "g" }, eqStrings.Split("abcdefg", 3));
            Assert.Equal("abcdefg", eqStrings.Join(eqStrings.Split("abcdefg", 3)));

            // The object mixes a string, a string array, an enum, a null and a double, so the JSON
            // round trip covers each kind.
            var LLicence = new eqTrasferLicence { L_K = "KEY", L_MK = new[] { "M1", "M2" }, L_LAS = eqDefinition.LicenceApplicationState.Accepted, L_MUC = null, L_SD = 45000.5 };
            string LJson = eqStrings.GetJSONValue(LLicence);
            // Property names are written as declared, with no space after the colon.
            Assert.Contains("\"L_K\":\"KEY\"", LJson);
            var LBack = eqStrings.GetObjectFromJSON<eqTrasferLicence>(LJson);
            Assert.Equal("KEY", LBack.L_K);
            Assert.Equal(new[] { "M1", "M2" }, LBack.L_MK);
            Assert.Equal(eqDefinition.LicenceApplicationState.Accepted, LBack.L_LAS);
            Assert.Null(LBack.L_MUC);
            Assert.Equal(45000.5, LBack.L_SD);
        }

        [Fact]
        public void PropertyValuesAndClones()
        {
            var LSource = new eqTrasferLicence { L_K = "KEY", S_N = "Seller", L_CT = 3 };
            Assert.Equal("Seller", LSource.GetPropertyValue("S_N"));
            // An unknown property name yields null rather than throwing.
            Assert.Null(LSource.GetPropertyValue("Missing"));
            var LCopy = new eqTrasferLicence();
            // CloneObject copies property values from the first object into the second, which
            // exists already.
            eqGeneral.CloneObject(LSource, LCopy);
            Assert.Equal("KEY", LCopy.L_K);
            Assert.Equal(3, LCopy.L_CT);
        }
    }
}
