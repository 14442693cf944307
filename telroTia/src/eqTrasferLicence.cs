using System.Net.Mail;
using System.IO.Compression;
using Ionic.Zlib;
using Ionic.Zip;
using System.Web.Script.Serialization;

namespace telroTia
{
	/// <summary>
	/// Plain data holder for a licence moving between supplier and customer; it has no behaviour,
	/// so every field is only as valid as whoever fills it.
	/// </summary>
	public class eqTrasferLicence
	{
        //Licence Keys
		public string L_K { get; set; }
		public string L_AK { get; set; }
        public string L_HSN { get; set; }
        public string L_PSN { get; set; }
        public string L_PK { get; set; }
        public string L_PVK { get; set; }
        public string L_RR { get; set; } // default install file resource	

        /// <summary>
        /// May be null or empty when no modules are licensed; check before iterating.
        /// </summary>
        public string[] L_MK { get; set; } // modules keys
        public eqDefinition.LicenceApplicationState L_LAS { get; set; } // licence application state
        public double L_URD { get; set; } // rental circle
        /// <summary>
        /// Held as a double rather than a DateTime, so both sides must agree on the same numeric
        /// date encoding or the start date shifts.
        /// </summary>
        public double L_SD { get; set; } // licence start date
        /// <summary>
        /// Nullable, so a missing count stays distinct from zero; readers must handle null before
        /// comparing against active users.
        /// </summary>
        public int? L_MUC { get; set; } // max user count = how many users allowed to be used at the same time under this licence
        public int L_CT { get; set; } // licence type
        public int L_LDC { get; set; } // licence down loaded state


        //Supplier
		public string S_N { get; set; } // product supplier name
		public string S_AU { get; set; } // product supplier authorized user
		public string S_P { get; set; } // product supplier phone
		public string S_EM { get; set; } // prodcut supplier email receving customer support
		public string S_CO { get; set; } // product supplier country
		public string S_AR { get; set; } // product supplier area
		public string S_CI { get; set; } // product supplier city
		/// <summary>
		/// Supply date is kept as text, unlike the numeric start date, so it is not parsed or
		/// validated here.
		/// </summary>
		public string S_D { get; set; } // licence supply date
		public string S_AD { get; set; } // product supplier address

        // Customer
		public string C_C { get; set; } // customer code
		public string C_N { get; set; } // licence holder company name

		public string C_TO { get; set; } // customer treatment object
		public string C_TN { get; set; } // customer treatment object name

		public string CO_N { get; set; } // licence hodler coporation name

		public string CO_AU { get; set; } // licence holder authorized user
		public string CO_P1 { get; set; } // licence holder main phone
		public string CO_P2 { get; set; } // licence holder second phone
		public string CO_F { get; set; } // license holder cell phone
		public string CO_EM { get; set; } // license holder email
		public string CO_WA { get; set; } // license holder website
		public string CO_CO { get; set; } // license holder country
		public string CO_AR { get; set; } // licence holder Area
		public string CO_CI { get; set; } // license holder City
		public string CO_D { get; set; } // license hoder Date
		public string CO_AD { get; set; } // license holder detailed address
	}
}
