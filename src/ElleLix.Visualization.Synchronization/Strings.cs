using System.Reflection;
using System.Resources;

namespace ElleLix.Visualization.Synchronization
{
    /// <summary>
    /// Class used to fetch the localized strings which will be used by the application itself,
    /// such as error messages.
    /// </summary>
    internal sealed class Strings
    {
        #region Attributes private

        private static ResourceManager m_resources =
            new ResourceManager("ElleLix.Visualization.Synchronization.Strings", Assembly.GetExecutingAssembly());

        #endregion Attributes private

        #region Public members

        /// <summary>
        /// Constructor
        /// </summary>
        internal Strings()
        {
        }

        /// <summary>
        /// Gets the requested string.
        /// </summary>
        /// <param name="str">
        /// The string to get. We really pass in resource ID... example "IDS_SYNCOP_NOT_STARTED"
        /// </param>
        /// <returns>
        /// A localized string if any.
        /// </returns>
        internal static string GetString(string str)
        {
            // The resource name is used as the key; an unknown ID gives null, not an exception.
            return m_resources.GetString(str);
        }

        /// <summary>
        /// Empty or null counts as invalid; whitespace passes.
        /// </summary>
        internal static bool IsValidString(string str)
        {
            return ((str != null) && (str != string.Empty));
        }

        #endregion Public members
    }
}
