/*
 * Supplies the role types that can be granted on IMyObject permissions. It defines an AllUsers
 * role type backed by user groups. Its stereotypes let view and edit accept five role types, while
 * admin accepts only Author.
 */
using System.Collections.Generic;

using ModuleAccessPermissionProvider.Models;

using EleWise.ELMA;
using EleWise.ELMA.ComponentModel;
using EleWise.ELMA.Model.Services;
using EleWise.ELMA.Security;
using EleWise.ELMA.Security.Models;

namespace ModuleAccessPermissionProvider.Security
{
	[Component]
	public class RoleType : IPermissionRoleTypeProvider
	{
		/// <summary>
		/// DefaultPermission compares a role against this exact instance to bind a record to the
		/// all-users group.
		/// </summary>
		public static readonly PermissionRoleType AllUsers = new PermissionRoleType(
			new System.Guid(  "58DEC298-AB48-468a-9A59-E245826A4B1F" ),
			"Все пользователи",
			InterfaceActivator.TypeOf<IUserGroup>(),
			@"#x16/User.png",
			@"javascript:showUserGroupInfo({0});" );

		public IEnumerable<PermissionRoleTypeStereotype> GetTypePermissionRoleStereotypes()
		{
			var defaultRoles = new[]
			                   {
			                   	AllUsers,
			                   	CommonRoleTypes.Group,
			                   	CommonRoleTypes.OrganizationItem,
			                   	CommonRoleTypes.User,
			                   	CommonRoleTypes.Author
			                   };

			return new[]
			       {
			       		new PermissionRoleTypeStereotype(
			       			InterfaceActivator.TypeOf<IMyObject>(),
			       			ModulePermissions.ViewItemPermission,
			       			defaultRoles
			       			),
			       		new PermissionRoleTypeStereotype(
			       			InterfaceActivator.TypeOf<IMyObject>(),
			       			ModulePermissions.EditItemPermission,
			       			defaultRoles
			       			),
			       		new PermissionRoleTypeStereotype(
			       			InterfaceActivator.TypeOf<IMyObject>(),
			       			ModulePermissions.AdminPermission,
			       			new[] { CommonRoleTypes.Author }
			       		),
			       };
		}

		/// <summary>
		/// Only AllUsers is returned; the CommonRoleTypes entries used in the stereotypes are not
		/// declared by this provider.
		/// </summary>
		public IEnumerable<PermissionRoleType> GetRoleTypes()
		{
			return new[]
				   {
				   	AllUsers
				   };
		}

		/// <summary>
		/// One translated name, the same text as AllUsers' display name, matching the single role
		/// type that GetRoleTypes returns.
		/// </summary>
		public List<string> LocalizedItemNames()
		{
			var toReturn = new List<string>();

			toReturn.Add( SR.T( "Все пользователи" ) );

			return toReturn;
		}
	}
}
