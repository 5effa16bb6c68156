/*
 * Display names for the access-settings entity and its properties; each getter calls SR.T on every
 * read, so the text follows the current translation.
 */
using EleWise.ELMA;

namespace ModuleAccessPermissionProvider.Models
{
	class __Resources_IMyModuleSettings
	{
		/// <summary>
		/// Property names follow the P_&lt;Property&gt;_DisplayName pattern; User, PermissionId,
		/// OrganizationItem and OrganizationItemEmployee are listed here although they are not
		/// among the four properties the interface declares directly.
		/// </summary>
		public static string DisplayName { get { return SR.T("MyModuleSettings"); } }
		public static string P_Uid_DisplayName { get { return SR.T("Уникальный идентификатор"); } }
		public static string P_User_DisplayName { get { return SR.T("User"); } }
		public static string P_PermissionId_DisplayName { get { return SR.T("PermissionId"); } }
		public static string P_MyObject_DisplayName { get { return SR.T("MyObject"); } }
		public static string P_UserSecuritySetCacheId_DisplayName { get { return SR.T("UserSecuritySetCacheId"); } }
		public static string P_PermissionRole_DisplayName { get { return SR.T("PermissionRole"); } }
		public static string P_Group_DisplayName { get { return SR.T("Group"); } }
		public static string P_OrganizationItem_DisplayName { get { return SR.T("OrganizationItem"); } }
		public static string P_OrganizationItemEmployee_DisplayName { get { return SR.T("OrganizationItemEmployee"); } }
	}
}
