/*
 * Exposes a display name that SR.T produces from a fixed key.
 */
using EleWise.ELMA.Security.Models;

namespace ModuleAccessPermissionProvider.Models {
    using SR = EleWise.ELMA.SR;

    internal class __Resources_IMyModulePermissions {
        /// <summary>
        /// SR.T is called on each read; the property stores no value.
        /// </summary>
        public static string DisplayName { get { return SR.T("MyModulePermissions"); } }
    }
}
