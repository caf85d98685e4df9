/*
 * Holds compile-time string constants for this component's version, maintenance version and name.
 * Because they are const, any assembly that reads them gets the values baked in when it is built.
 */
namespace CymeTix
{
	/// <summary>
	/// Sealed, with only a private constructor, so the class is just a holder for its constants and
	/// cannot be instantiated from outside.
	/// </summary>
	public sealed class ComponentVersioning  
	{
		//-----------------------------------------------------------
		//  ComponentVersion
		//-----------------------------------------------------------
		// must be 4 digits
		public const string ComponentVersion = "0006";

		//-----------------------------------------------------------
		//  ComponentMaintenanceVersion
		//-----------------------------------------------------------
		// must be 4 digits
		public const string ComponentMaintenanceVersion = "0002";

		//-----------------------------------------------------------
		//  Component Name
		//-----------------------------------------------------------
		// only 30 char name!!! 
		public const string ComponentName = "DotNetObjectEditors";

		//-----------------------------------------------------------
		//  Constructor
		//-----------------------------------------------------------
		private ComponentVersioning(){}
	}
}
