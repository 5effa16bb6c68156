/*
 * Reports the module's access permission to the platform, keyed by the Module constant; each call
 * builds a new one-entry dictionary.
 */
using System.Collections.Generic;

using EleWise.ELMA.ComponentModel;
using EleWise.ELMA.Security;
using EleWise.ELMA.Security.Services;

namespace ModuleAccessPermissionProvider.Security
{
	[Component]
	public class ModuleAccessPermission : IModuleAccessPermissionProvider
	{
		public const string Module = ModulePermissions.Module;

		public Dictionary<string, Permission> GetModuleAccessPermissions()
		{
			var namePermission = new Dictionary<string, Permission>();

			namePermission.Add( Module, ModulePermissions.ModuleAccessPermission );

			return namePermission;
		}
	}
}
