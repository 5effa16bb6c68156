/*
 * Entity manager for access-settings records: an empty generic subclass of EntityManager, plus a
 * long-keyed form that the Instance property fetches from the Locator.
 */
using ModuleAccessPermissionProvider.Models;

using EleWise.ELMA.Model.Entities;
using EleWise.ELMA.Model.Managers;
using EleWise.ELMA.Services;

namespace ModuleAccessPermissionProvider.Managers
{
	public class AccessSettingsManager<T, TId> : EntityManager<T, TId>
		where T : class, IMyModuleSettings, IEntity<TId>
	{
	}

	public class AccessSettingsManager : AccessSettingsManager<IMyModuleSettings, long>
	{
		public static AccessSettingsManager Instance { get { return Locator.GetServiceNotNull<AccessSettingsManager>(); } }
	}
}
