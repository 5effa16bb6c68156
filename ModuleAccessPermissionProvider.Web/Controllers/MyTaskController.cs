/*
 * Serves the module's task pages: Tasks renders the grid and Action re-renders it as the partial
 * Grid view, both from every task the manager holds, while Create hands creation to the platform's
 * generic add page.
 */
using System.Web.Mvc;

using ModuleAccessPermissionProvider.Models;

using EleWise.ELMA.Model.Managers;
using EleWise.ELMA.Model.Services;
using EleWise.ELMA.Services;
using EleWise.ELMA.Web.Mvc.Models.Grids;

namespace ModuleAccessPermissionProvider.Web.Controllers
{
	/// <summary>
	/// The module's tasks: the task grid, and creating a task through the platform's add page.
	/// </summary>
	public class MyTaskController : Controller
	{
		public ActionResult Tasks()
		{
			return View( GridData() );
		}

		public ActionResult Action()
		{
			return PartialView( "Grid", GridData() );
		}

		public ActionResult Create()
		{
			// The task interface's uid selects the type on that page, and returnUrl brings the
			// user back to the grid after saving.
			return Redirect( Url.Action( "Add", "Catalogs", new { area = "EleWise.ELMA.BPM.Web.Common", type = InterfaceActivator.UID<IMyTaskType>( true ), returnUrl = Url.Action( "Tasks" ) } ) );
		}

		private static GridData<IMyTaskType, IMyTaskTypeFilter> GridData()
		{
			return new GridData<IMyTaskType, IMyTaskTypeFilter> { DataSource = Locator.GetServiceNotNull<EntityManager<IMyTaskType, long>>().FindAll() };
		}
	}
}
