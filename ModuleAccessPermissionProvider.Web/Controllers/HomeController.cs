using System.Linq;
using System.Web.Mvc;

using ModuleAccessPermissionProvider.Managers;
using ModuleAccessPermissionProvider.Models;
using ModuleAccessPermissionProvider.Security;

using EleWise.ELMA.Security;
using EleWise.ELMA.Security.Services;
using EleWise.ELMA.Services;
using EleWise.ELMA.Web.Mvc.Models.Grids;

namespace ModuleAccessPermissionProvider.Web.Controllers
{
	/// <summary>
	/// The module's pages: welcome, the grid of the records the user may view, and one record.
	/// </summary>
	public class HomeController : Controller
	{
		public ActionResult Index()
		{
			return View();
		}

		public ActionResult Grid()
		{
			return View( GridData() );
		}

		/// <summary>
		/// Refreshes the grid; named by the grid's .Action("Action").
		/// </summary>
		public ActionResult Action()
		{
			return PartialView( "Grid", GridData() );
		}

		public ActionResult ViewItem( long id )
		{
			var item = MyObjectManager.Instance.Load( id );
			if( !CanView( item ) )
				return new HttpStatusCodeResult( 403 );
			return View( item );
		}

		private GridData<IMyObject, IMyObjectFilter> GridData()
		{
			return new GridData<IMyObject, IMyObjectFilter> { DataSource = MyObjectManager.Instance.FindAll().Where( CanView ).ToList() };
		}

		private bool CanView( IMyObject item )
		{
			var user = Locator.GetServiceNotNull<IAuthenticationService>().GetCurrentUser();
			return Locator.GetServiceNotNull<ISecurityService>().HasPermission( user, ModulePermissions.ViewItemPermission, item );
		}
	}
}
