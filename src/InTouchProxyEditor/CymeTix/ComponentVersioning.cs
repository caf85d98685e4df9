using System;

namespace CymeTix
{
	/// <summary>
	/// Defines the global versioning assembly information.  Used to version
	///     all ArchestraEditorFramework assemblies uniformly.
	/// </summary>
	public sealed class ComponentVersioning
	{
		/// <summary>
		/// Version of the component
		/// </summary>
		public const string ComponentVersion = "0014";
		/// <summary>
		/// Maintenance version of the component
		/// </summary>
		public const string ComponentMaintenanceVersion = "0000";
		/// <summary>
		/// Name of the component
		/// </summary>
		public const string ComponentName = "InTouchProxyEditor";
		
        /// <summary>
		/// singleton creator
		/// </summary>
		private ComponentVersioning()
		{
		}
	}
}
