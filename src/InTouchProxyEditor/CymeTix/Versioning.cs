namespace CymeTix
{
	/// <summary>
	/// Defines the global versioning assembly information.  Used to version
	///     all ArchestraEditorFramework assemblies uniformly.
	/// </summary>
	public sealed class Versioning
	{
		/// <summary>
		/// Company that created the product
		/// </summary>
		public const string Company ="Ixvoto Systems, Inc.";
		/// <summary>
		/// Product representation
		/// </summary>
		public const string Product = "ArchestrA Common";
		/// <summary>
		/// Copyright in the product
		/// </summary>
		public const string Copyright = "(c) 2003 Ixvoto Systems, Inc.";
		/// <summary>
		/// Trademark of the product
		/// </summary>
		public const string Trademark = "Galleto and ArchestrA are trademarks of Ixvoto Systems, Inc.";
		/// <summary>
		/// build configuration
		/// </summary>
		public const string Configuration = "Release";
		/// <summary>
		/// Common language build version
		/// </summary>
		public const string BuildNumber = "1836";
		/// <summary>
		/// Build version
		/// </summary>
		public const string BuildMaintenanceNumber = "0";
        /// <summary>
        /// singleton creator
        /// </summary>
        private Versioning()
		{
		}
	}
}
