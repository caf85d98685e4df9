/*
 * Declares the assembly hidden from COM and keeps version text as compile-time string constants in
 * two classes whose private constructors stop instantiation.
 */
#region Using directives

using System;
using System.Runtime.InteropServices;

#endregion

[assembly: ComVisible(false)]

namespace CymeTix {
    internal sealed class Versioning {
        // Versioning constants
        public const String Company = "Example Software Ltd.";
        public const String Product = "";
        public const String Copyright = "(c) 2008 Example Software Ltd.";
        public const String Trademark = "ExampleSuite and ExamplePlatform are trademarks of Example Software Ltd.";
        public const String Configuration = "Release";
        public const String BuildNumber = "3117";
        public const String BuildMaintenanceNumber = "0186";

        // Disable creation of the constructor
        private Versioning() {
        }
    }

    /// <summary>
    /// Being public, these constants can be read by other assemblies, which copy const values in at
    /// compile time, so those assemblies need rebuilding after a change.
    /// </summary>
    public sealed class ComponentVersioning
    {
        /// <summary>
        /// Held as strings so leading zeros such as those in "0018" are kept.
        /// </summary>
        public const String ComponentVersion = "0018";
        public const String ComponentMaintenanceVersion = "0009";
        public const String ComponentName = "ViewEngine";
        private ComponentVersioning()
        {
        }
    }
}
