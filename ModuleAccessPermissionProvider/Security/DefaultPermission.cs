/*
 * Gives a newly created object its default per-instance permissions. CreatePermissions casts the
 * entity to IMyObject and, only when AccessSettings is still empty, uses the nested helper to add
 * view and edit records for the Author role. InstanceSettingsPermission hands this same collection
 * to the platform.
 */
using System;

using ModuleAccessPermissionProvider.Models;
using EleWise.ELMA.ComponentModel;
using EleWise.ELMA.Security;
using EleWise.ELMA.Security.Managers;
using EleWise.ELMA.Security.Models;
using EleWise.ELMA.Services;
using EleWise.ELMA.Model.Entities;

namespace ModuleAccessPermissionProvider.Security
{
	[Component]
	public class DefaultPermission : IEntityInstanceDefaultPermission
	{
		public Type EntityType  { get { return typeof( IMyObject ); } }

		public void CreatePermissions( IEntity entity )
		{
			var target = (IMyObject)entity;

			// An object that already has any settings keeps them as they are, so a repeated call
			// adds no duplicates.
			if( target.AccessSettings.Count == 0 )
			{
				var helper = new PermissionHelper( target );

				helper.AddPermission( ModulePermissions.ViewItemPermissionId, CommonRoleTypes.Author );
				helper.AddPermission( ModulePermissions.EditItemPermissionId, CommonRoleTypes.Author );
			}
		}

		private class PermissionHelper
		{
			private IMyObject myObject;

			public PermissionHelper( IMyObject myObject )
			{
				this.myObject = myObject;
			}

			/// <summary>
			/// The permission id string is parsed into a Guid. Author binds the record to the
			/// object's creation author, and AllUsers binds it to the all-users group. Any other
			/// role gets only its role, object and permission id.
			/// </summary>
			public void AddPermission( string permissionId, PermissionRoleType role )
			{
				IMyModuleSettings settings =
					new InstanceOf<IMyModuleSettings>
					{
						New =
						{
							PermissionRole = role.UID,
							MyObject = myObject,
							PermissionId = new Guid( permissionId )
						}
					}.New;

				if( role == CommonRoleTypes.Author )
				{
					settings.User = myObject.CreationAuthor;
					settings.TypeRoleId = CommonRoleTypes.Author.Id;
				}

				if( role == RoleType.AllUsers )
				{
					settings.Group = UserGroupManager.Instance.Load( SecurityConstants.AllUsersGroupUid );
					settings.TypeRoleId = RoleType.AllUsers.Id;
				}

				myObject.AccessSettings.Add( settings );
			}
		}
	}
}
