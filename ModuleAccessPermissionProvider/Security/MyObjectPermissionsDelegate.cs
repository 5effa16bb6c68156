/*
 * Checks view and edit permissions on IMyObject instances by handing them to the platform's
 * instance-settings delegate.
 */
using System;
using System.Linq;

using ModuleAccessPermissionProvider.Models;

using EleWise.ELMA.ComponentModel;
using EleWise.ELMA.Security;
using EleWise.ELMA.Security.Models;
using EleWise.ELMA.Services;

namespace ModuleAccessPermissionProvider.Security
{
	[Component]
	public class MyObjectPermissionsDelegate : IPermissionsDelegate
	{
		private readonly Permission[] _permissions = new[]
		                                                  {
		                                                  	ModulePermissions.ViewItemPermission,
		                                                  	ModulePermissions.EditItemPermission
		                                                  };

		public ISecurityService SecurityService
		{
			get { return Locator.GetService<ISecurityService>(); }
		}

		public InstanceSettingsPermissionsDelegate DefaultInstanceSettingsPermissionsDelegate { get; set; }

		/// <summary>
		/// Accepts only types assignable to IMyObject and only the two permissions in _permissions;
		/// for example, edit on IMyObject gives true and admin gives false.
		/// </summary>
		public bool CanCheckPermissions( Type type, Permission permission )
		{
			return typeof( IMyObject ).IsAssignableFrom( type ) && _permissions.Contains( permission );
		}

		/// <summary>
		/// DefaultInstanceSettingsPermissionsDelegate must be set before a view or edit check
		/// reaches it. A non-IMyObject target, a null permission or any other permission id returns
		/// false, and skipAdmin is not passed on.
		/// </summary>
		public bool HasPermission( IUser user, Permission permission, object target, bool skipAdmin = false )
		{
			var myObject = target as IMyObject;

			if( permission == null || myObject == null )
				return false;

			if( permission.Id == ModulePermissions.ViewItemPermission.Id )
			{
				return DefaultInstanceSettingsPermissionsDelegate.HasPermission( user, permission, target );
			}
			
			if( permission.Id == ModulePermissions.EditItemPermission.Id )
			{
				return DefaultInstanceSettingsPermissionsDelegate.HasPermission(user, permission, target);
			}

			return false;
		}
	}
}
