/*
 * Connects the platform's instance-settings base class to the object's AccessSettings collection,
 * which holds the records that DefaultPermission creates.
 */
using System.Collections.Generic;

using ModuleAccessPermissionProvider.Models;

using EleWise.ELMA.ComponentModel;
using EleWise.ELMA.Security;

namespace ModuleAccessPermissionProvider.Security
{
	[Component]
	public class InstanceSettingsPermission : InstanceSettingsPermissionBase<IMyObject, IMyModuleSettings>
	{
		protected override ICollection<IMyModuleSettings> GetPermissionHolderCollection( IMyObject target )
		{
			return target.AccessSettings;
		}
	}
}
