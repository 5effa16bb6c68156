/*
 * Entity manager for the module's objects, built the same way; Instance asks the Locator on every
 * read and caches nothing here.
 */
using ModuleAccessPermissionProvider.Models;

using EleWise.ELMA.Model.Entities;
using EleWise.ELMA.Model.Managers;
using EleWise.ELMA.Services;

namespace ModuleAccessPermissionProvider.Managers
{
	public class MyObjectManager<T, TId> : EntityManager<T, TId>
		where T : class, IMyObject, IEntity<TId>
	{
	}

	public class MyObjectManager : MyObjectManager<IMyObject, long>
	{
		public static MyObjectManager Instance { get { return Locator.GetServiceNotNull<MyObjectManager>(); } }
	}
}
