/*
 * Decides global permissions by membership: a user holds a permission only when its Id appears in
 * userPermissionUids.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EleWise.ELMA.ComponentModel;
using EleWise.ELMA.Security;
using EleWise.ELMA.Security.Models;
using EleWise.ELMA.Services;
using EleWise.ELMA.Model.Managers;
using EleWise.ELMA.Model.Services;

namespace ModuleAccessPermissionProvider.Security
{
	[Component]
	class MyGlobalPermissionsDelegate : IGlobalPermissionsDelegate
	{
		public ISecurityService SecurityService
		{
			get { return Locator.GetService<ISecurityService>(); }
		}

		public bool HasPermission( IUser user, Permission permission,IEnumerable<Guid> userPermissionUids )
		{
			// A null permission is denied. The module access check and every other permission end
			// up with the same lookup.
			if( permission == null )
				return false;

			if( permission.Id == ModulePermissions.ModuleAccessPermission.Id )
			{
				return userPermissionUids.Contains( ModulePermissions.ModuleAccessPermission.Id );
			}
			
			return userPermissionUids.Contains( permission.Id );
		}
	}
}
