/*
 * Holds shared enums and small helpers: service result codes, yes/no, document, encryption,
 * country, language, licence, authority, sort and file kinds, most of them carrying a Description
 * text for display. Two settings are read again on each access rather than cached: Payp from the
 * ConstPayp appSetting and Language from the current culture. GetMaxAuthorityLevel splits a
 * Payp-separated list and relies on the numeric ordering of AuthorityLevel. obdeNoWebServiceHeader
 * carries credentials and a ServiceResult in a SOAP header.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Globalization;
using System.ComponentModel;

namespace telroTia
{
    public class eqDefinition
    {

        /// <summary>
        /// Outcome codes for service calls; 0 marks failure and 1 success, and the higher values
        /// name specific failure cases.
        /// </summary>
        public enum ServiceResult
        {
            [Description("Error")]
            UnSuccessful = 0,
            [Description("Ok")]
            Successful = 1,
            [Description("Onceki Kayit Geri Getirilemedi")]
            RecordNotFound = 2,
            [Description("Bu Kayit Kullanılmaktadır")]
            RecordAllReadyExists = 3,
            [Description("Invalid User Name Or Password")]
            InvalidUserNameOrPassword = 4,
            [Description("Veri Tabanına Bağlentı Yapılamamıştır")]
            NotConnect = 5,
            [Description("Kullanıcı Adı veya Şifre Yok")]
            EnterUserNameAndPassword = 6,
            [Description("Kullanıcının Bu dosya için yetkisi yok")]
            NotAuthorized = 7
        }


        public const string EncryptionPasword = "ENCRYPTION_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Separator character, read from the ConstPayp appSetting on every access; Convert.ToChar
        /// throws when the setting is missing or is not exactly one character long.
        /// </summary>
        public static char Payp { get { return Convert.ToChar(eqAppTransaction.ConfigurationAppSettings("ConstPayp")); } }
        /// <summary>
        /// Culture name of the calling thread, such as "en-US", so it follows whatever
        /// CurrentCulture is set at the time of the call.
        /// </summary>
        public static string Language { get { return CultureInfo.CurrentCulture.Name; } }

        public enum Bool
        {
            [Description("False")]
            False = 0,
            [Description("True")]
            True = 1

        }

        public enum DocumentType
        {
            [Description("Photo")]
            Photo = 1,
            [Description("Video")]
            Video = 2,
            [Description("Document")]
            Document = 3
        }

        /// <summary>
        /// Selects the eqEncrypt path: None returns text unchanged, NET uses the password-based
        /// Rijndael routine, and DCDelphi hands the work to eqEncryptDC.
        /// </summary>
        public enum EncryptType
        {
            [Description("None")]
            None = 0,
            [Description("net Encrypt")]
            NET = 1,
            [Description("Delphi Encrypt")]
            DCDelphi = 2
        }




        /// <summary>
        /// Any value other than True, including an undefined value cast to Bool, yields True.
        /// </summary>
        public static Bool NotBool(Bool xValue)
        {
            if (xValue == Bool.True) { return Bool.False; } else { return Bool.True; }
        }

        /// <summary>
        /// Only Bool.True maps to true; every other value, defined or not, maps to false.
        /// </summary>
        public static bool BoolConvert(Bool xValue)
        {
            if (xValue == Bool.True) { return true; } else { return false; }
        }
        public static Bool BoolConvert(bool xValue)
        {
            if (xValue == true) { return Bool.True; } else { return Bool.False; }
        }

        public enum CountryType
        {
            [Description("Türkiye")]
            Turkey = 1,
            [Description("Deutschland")]
            Germany = 2,
            [Description("England")]
            England = 3,
            [Description("France")]
            France = 4
        }

        public enum LanguageType
        {
            [Description("Türkçe")]
            Turkish = 1,
            [Description("Deutsch")]
            German = 2,
            [Description("English")]
            English = 3,
            [Description("French")]
            French = 4
        }

        public enum LicenceCustomerState
        {
            [Description("Yeni Başvuru")]
            New = 1,
            [Description("Kontrol Bekliyor")]
            Pending = 2,
            [Description("Kabul")]
            Receipt = 3
        }

        public enum LicenceApplicationState
        {
            [Description("Kayıt Yok")]
            NotRegistered = 0,
            [Description("Yeni Başvuru")]
            New = 1,
            [Description("Red Edildi")]
            Rejected = 2,
            [Description("Kabul Edildi")]
            Accepted = 3,
            [Description("Bekliyor")]
            Pending = 4,
            [Description("Cihaz Değişmiştir")]
            MachineChanged = 5,
            [Description("Başvuru İptal Edilmiştir")]
            Cancelled = 6
        }

        /// <summary>
        /// Levels are spaced by 100 and run from narrowest to widest; GetMaxAuthorityLevel picks
        /// the highest number, so a level's numeric value alone decides which level wins.
        /// </summary>
        public enum AuthorityLevel
        {
            [Description("Not Authorized")]
            Unauthorized = 0,
            [Description("Own record")]
            OwnRecord = 100,
            [Description("Own Seller record")]
            OwnSellerRecord = 200,
            [Description("Sub Seller record")]
            SubSellerRecord = 300,
            [Description("All record")]
            AllRecord = 400,
            [Description("Authorized")]
            Authorized = 500
        };

        public enum AuthorityType
        {
            [Description("Select authority")]
            SelectAuthority = 1,
            [Description("Delete authority")]
            DeleteAuthority = 2,
            [Description("Update authority")]
            UpdateAuthority = 3,
            [Description("Append authority")]
            AppendAuthority = 4
        }

        /// <summary>
        /// With Payp '|', the text "OwnRecord|AllRecord|" splits into "OwnRecord", "AllRecord" and
        /// "", the empty part is skipped, and AllRecord (400) is returned; empty input gives
        /// Unauthorized.
        /// </summary>
        public static AuthorityLevel GetMaxAuthorityLevel(string xValue)
        {
            string[] xLevels = xValue.Split(Payp);
            AuthorityLevel xMaxLevel = AuthorityLevel.Unauthorized;
            foreach (var xLevel in xLevels)
            {
                if (xLevel != "")
                {
                    // Parsing ignores case and also accepts numeric text such as "300"; a name
                    // that is not a level throws ArgumentException, so one bad entry fails the
                    // whole call.
                    var xAuthorityLevel = eqEnum.ToEnum<AuthorityLevel>(xLevel);
                    if (xAuthorityLevel > xMaxLevel) { xMaxLevel = xAuthorityLevel; }
                }
            }
            return xMaxLevel;
        }

        public enum OrderType
        {
            NONE = 0,
            ASC = 1,
            DESC = 2
        };

        public enum FileType
        {
            XLSX = 1,
            PDF = 2,
            XLS = 3,

        };

    }

    /// <summary>
    /// SOAP header whose public fields travel with web service calls: a user name and password or a
    /// token going in, and a ServiceResult field that the service can set.
    /// </summary>
    public class obdeNoWebServiceHeader : SoapHeader
    {
        public string AuthenticatedToken;
        public string Password;
        public eqDefinition.ServiceResult ServiceResult;
        public string UserName;

    }


}
