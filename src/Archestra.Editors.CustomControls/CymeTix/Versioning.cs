namespace CymeTix
{
	/// <summary>
	/// Holds only compile-time constants; the private constructor keeps it from being instantiated,
	/// so values are read as Versioning.Company and so on.
	/// </summary>
	internal sealed class Versioning  
	{
		//Standard Strings
		public const string Company = "Northwind Industries";
		//Product presently translated into different languages.
		// Do not change the Product string
		public const string Product = "";

		/// <summary>
		/// Plain text constant; changing it alters only the metadata string, not any numeric
		/// version.
		/// </summary>
		public const string Copyright = "(c) 2003 Northwind Industries";

		/// <summary>
		/// Trademark text is carried as-is into metadata; keep it one string constant.
		/// </summary>
		public const string Trademark = "Sampleware and ArchestrA are trademarks of Northwind Industries";
		/// <summary>
		/// Fixed to "Release" here; it is not derived from the actual build configuration.
		/// </summary>
		public const string Configuration = "Release";
	
		//-----------------------------------------------------------
		//  Build Number
		//-----------------------------------------------------------
		// must be 4 digits
		// 0001 -> 0999 	Development - Internal Testing
		// 1000 -> 1999		Systems Testing
		// 2000 -> 2499		Beta Candidate 1 - Beta Candidate 3
		// 3000 -> 3999		Release Candidate 1 - Release Candidate 3
		// 4000 -> 5999		Release to Manufacturing 1 - 2
		public const string BuildNumber = "3174";

		//-----------------------------------------------------------
		//  BuildMaintenanceNumber
		//-----------------------------------------------------------
		// must be 4 digits
		public const string BuildMaintenanceNumber = "0218";

		//-----------------------------------------------------------
		//  Constructor
		//-----------------------------------------------------------
		private Versioning(){}
	}
}
