// Stand-in for the host platform: the site. Its application class (the class every page's
// ApplicationInstance casts to) starts the registration, the routes, the view engine and the
// module-access check; plain host pages: sign-in by cookie, the generic add page and the
// read-only rights page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.WebPages;
using EleWise.ELMA;
using EleWise.ELMA.ComponentModel;
using EleWise.ELMA.Model.Entities;
using EleWise.ELMA.Model.Managers;
using EleWise.ELMA.Model.Services;
using EleWise.ELMA.Security;
using EleWise.ELMA.Security.Managers;
using EleWise.ELMA.Security.Models;
using EleWise.ELMA.Security.Services;
using EleWise.ELMA.Services;
using EleWise.ELMA.Web.Host;

namespace ASP
{
	public class global_asax : HttpApplication
	{
		/// <summary> web.config names the modules ("Modules") and the users with their granted right ids ("user:NAME"). </summary>
		protected void Application_Start()
		{
			var settings = ConfigurationManager.AppSettings;
			var modules = settings["Modules"].Split(',').Select(m => m.Trim()).ToList();
			ComponentManager.Start(modules.SelectMany(m => new[] { Assembly.Load(m), Assembly.Load(m + ".Web") }).ToArray());
			foreach (var key in settings.AllKeys.Where(k => k.StartsWith("user:")))
			{
				var user = new User { UserName = key.Substring(5) };
				user.Permissions.AddRange(settings[key].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(id => new Guid(id)));
				UserManager.Instance.Save(user);
			}

			ModelMetadataProviders.Current = new EntityMetadataProvider();
			ViewEngines.Engines.Clear();
			ViewEngines.Engines.Add(new ModuleViewEngine());
			GlobalFilters.Filters.Add(new ModuleAccessFilter());

			var routes = RouteTable.Routes;
			foreach (var m in modules)
				MapArea(routes, m + ".Web", m + ".Web.Controllers");
			MapArea(routes, "EleWise.ELMA.BPM.Web.Common", typeof(AccountController).Namespace);
			MapArea(routes, "EleWise.ELMA.BPM.Web.Security", typeof(AccountController).Namespace);
			routes.MapRoute("Account", "{controller}/{action}", new { controller = "Account", action = "Index" }, new[] { typeof(AccountController).Namespace });
		}

		/// <summary> Mono names no charset on its own; the pages are UTF-8. </summary>
		protected void Application_BeginRequest()
		{
			Response.Charset = "utf-8";
		}

		static void MapArea(RouteCollection routes, string area, string controllers)
		{
			var route = routes.MapRoute(area, area + "/{controller}/{action}/{id}", new { action = "Index", id = UrlParameter.Optional }, new[] { controllers });
			route.DataTokens["area"] = area;
			route.DataTokens["UseNamespaceFallback"] = false;
		}
	}
}

namespace EleWise.ELMA.Web.Host
{
	/// <summary> The signed-in user is named by the "user" cookie. </summary>
	[Component]
	public class AuthenticationService : IAuthenticationService
	{
		public IUser GetCurrentUser()
		{
			var cookie = HttpContext.Current == null ? null : HttpContext.Current.Request.Cookies["user"];
			return cookie == null ? null : UserManager.Instance.FindByName(cookie.Value);
		}
	}

	/// <summary>
	/// Pages outside the sign-in need a signed-in user; a module's pages (area MODULE.Web) also need
	/// the module's access right, else 403.
	/// </summary>
	public class ModuleAccessFilter : IAuthorizationFilter
	{
		public void OnAuthorization(AuthorizationContext context)
		{
			var area = context.RouteData.DataTokens["area"] as string;
			if (area == null)
				return;
			var user = Locator.GetServiceNotNull<IAuthenticationService>().GetCurrentUser();
			if (user == null)
			{
				context.Result = new RedirectResult("/Account/LogOn?returnUrl=" + HttpUtility.UrlEncode(context.HttpContext.Request.RawUrl));
				return;
			}
			var security = Locator.GetServiceNotNull<ISecurityService>();
			foreach (var module in Locator.GetServices<IModuleAccessPermissionProvider>().SelectMany(p => p.GetModuleAccessPermissions()))
				if (area == module.Key + ".Web" && !security.HasPermission(user, module.Value))
					context.Result = new HttpStatusCodeResult(403);
		}
	}

	/// <summary>
	/// Area views at ~/Modules/{area}/Views/{controller}/{view}.cshtml; a view with a compiled page
	/// class (ASP._Page_ + path) is rendered from it, any other is compiled from its file.
	/// </summary>
	public class ModuleViewEngine : RazorViewEngine
	{
		public ModuleViewEngine()
		{
			AreaViewLocationFormats = AreaPartialViewLocationFormats = AreaMasterLocationFormats = new[] { "~/Modules/{2}/Views/{1}/{0}.cshtml" };
			ViewLocationFormats = PartialViewLocationFormats = MasterLocationFormats = new string[0];
			FileExtensions = new[] { "cshtml" };
		}

		static Type PageType(string path)
		{
			var name = "ASP._Page_" + Regex.Replace(path.TrimStart('~', '/'), "[^A-Za-z0-9]", "_");
			return ComponentManager.Modules.Select(a => a.GetType(name, false, true)).FirstOrDefault(t => t != null);
		}

		protected override bool FileExists(ControllerContext context, string path)
		{
			return PageType(path) != null || HostingEnvironment.VirtualPathProvider.FileExists(path) || base.FileExists(context, path);
		}

		protected override IView CreateView(ControllerContext context, string viewPath, string masterPath)
		{
			var type = PageType(viewPath);
			return type != null ? new CompiledView(type, viewPath) : base.CreateView(context, viewPath, masterPath);
		}

		protected override IView CreatePartialView(ControllerContext context, string partialPath)
		{
			var type = PageType(partialPath);
			return type != null ? new CompiledView(type, partialPath) : base.CreatePartialView(context, partialPath);
		}
	}

	/// <summary> Model metadata of an entity interface includes the properties of the interfaces it extends. </summary>
	public class EntityMetadataProvider : DataAnnotationsModelMetadataProvider
	{
		protected override ICustomTypeDescriptor GetTypeDescriptor(Type type)
		{
			var descriptor = base.GetTypeDescriptor(type);
			return type.IsInterface ? new InterfaceDescriptor(type, descriptor) : descriptor;
		}

		class InterfaceDescriptor : CustomTypeDescriptor
		{
			private readonly Type _type;

			public InterfaceDescriptor(Type type, ICustomTypeDescriptor parent) : base(parent) { _type = type; }

			public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
			{
				return new PropertyDescriptorCollection(new[] { _type }.Concat(_type.GetInterfaces())
					.SelectMany(t => TypeDescriptor.GetProperties(t).Cast<PropertyDescriptor>()).ToArray());
			}

			public override PropertyDescriptorCollection GetProperties() { return GetProperties(null); }
		}
	}

	/// <summary> Renders a compiled page the way RazorView renders a compiled file. </summary>
	public class CompiledView : IView
	{
		private readonly Type _type;
		private readonly string _path;

		public CompiledView(Type type, string path)
		{
			_type = type;
			_path = path;
		}

		public void Render(ViewContext viewContext, TextWriter writer)
		{
			var page = (WebViewPage)Activator.CreateInstance(_type);
			page.VirtualPath = _path;
			page.ViewContext = viewContext;
			page.ViewData = viewContext.ViewData;
			page.InitHelpers();
			page.ExecutePageHierarchy(new WebPageContext(viewContext.HttpContext, null, null), writer, null);
		}
	}

	/// <summary> Plain host pages written as HTML. </summary>
	public abstract class HostController : Controller
	{
		protected static string E(object value) { return HttpUtility.HtmlEncode(Convert.ToString(value)); }

		protected ContentResult Page(string title, string body)
		{
			return Content("<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + E(title) + "</title></head><body><h1>" + E(title) + "</h1>" + body + "</body></html>", "text/html", Encoding.UTF8);
		}

		protected static IUser CurrentUser { get { return Locator.GetServiceNotNull<IAuthenticationService>().GetCurrentUser(); } }

		/// <summary> The registered managers of the entity interfaces that the type implements. </summary>
		protected static IEnumerable<dynamic> Managers(Type type)
		{
			return ComponentManager.Services.Where(s => s.Key.IsGenericType && s.Key.GetGenericTypeDefinition() == typeof(EntityManager<,>)
				&& s.Key.GetGenericArguments()[0].IsAssignableFrom(type)).Select(s => s.Value[0]);
		}
	}

	/// <summary> Sign-in: no password, the chosen user is kept in a cookie. </summary>
	public class AccountController : HostController
	{
		public ActionResult Index()
		{
			return Redirect("/ModuleAccessPermissionProvider.Web/Home/Index");
		}

		[HttpGet]
		public ActionResult LogOn(string returnUrl)
		{
			var options = string.Concat(UserManager.Instance.FindAll().Select(u => "<option>" + E(u.UserName) + "</option>"));
			return Page(SR.T("Вход"), "<form method=\"post\"><select name=\"userName\">" + options + "</select><input type=\"hidden\" name=\"returnUrl\" value=\"" + E(returnUrl)
				+ "\"><button type=\"submit\">" + SR.T("Войти") + "</button></form>");
		}

		[HttpPost]
		public ActionResult LogOn(string userName, string returnUrl)
		{
			if (UserManager.Instance.FindByName(userName) == null)
				return LogOn(returnUrl);
			Response.Cookies.Add(new HttpCookie("user", userName) { Path = "/" });
			return Redirect(string.IsNullOrEmpty(returnUrl) ? "/" : returnUrl);
		}
	}

	/// <summary> Generic add form for an entity type uid: its writable string properties. </summary>
	public class CatalogsController : HostController
	{
		static Type EntityType(Guid type)
		{
			return ComponentManager.Modules.SelectMany(a => a.GetTypes()).First(t => t.IsInterface && InterfaceActivator.UID(t) == type);
		}

		static IEnumerable<PropertyInfo> Fields(Type type)
		{
			return new[] { type }.Concat(type.GetInterfaces()).SelectMany(t => t.GetProperties()).Where(p => p.PropertyType == typeof(string) && p.CanWrite);
		}

		[HttpGet]
		public ActionResult Add(Guid type, string returnUrl)
		{
			var fields = string.Concat(Fields(EntityType(type)).Select(p => "<label>" + E(p.Name) + " <input name=\"" + E(p.Name) + "\"></label><br>"));
			return Page(SR.T("Добавить"), "<form method=\"post\">" + fields + "<button type=\"submit\">" + SR.T("Сохранить") + "</button></form>");
		}

		/// <summary> Sets author and date where the type has them, runs the default permissions, saves, goes to returnUrl. </summary>
		[HttpPost]
		[ActionName("Add")]
		public ActionResult AddPost(Guid type, string returnUrl)
		{
			var entityType = EntityType(type);
			var entity = Activator.CreateInstance(InterfaceActivator.TypeOf(entityType));
			foreach (var p in Fields(entityType))
				p.SetValue(entity, Request.Form[p.Name], null);
			var audit = entity as IHasAudit;
			if (audit != null)
			{
				audit.CreationAuthor = CurrentUser;
				audit.CreationDate = DateTime.Now;
			}
			foreach (var d in Locator.GetServices<IEntityInstanceDefaultPermission>().Where(d => d.EntityType.IsAssignableFrom(entityType)))
				d.CreatePermissions((IEntity)entity);
			Managers(entityType).First().Save((dynamic)entity);
			return Redirect(returnUrl);
		}
	}

	/// <summary> Read-only rights page of a record: its rows, the roles offered per right, the user's rights. </summary>
	public class PermissionManagmentController : HostController
	{
		public ActionResult EntityPermissionSettings(long id, string typeName)
		{
			var type = Type.GetType(typeName, true);
			object target = Managers(type).Select(m => (object)m.LoadOrNull(id)).First(t => t != null);
			var permissions = Locator.GetServices<IPermissionProvider>().SelectMany(p => p.GetPermissions()).Where(p => p.EntityType != null && p.EntityType.IsAssignableFrom(type)).ToList();
			var html = new StringBuilder("<h2>" + SR.T("Строки доступа") + "</h2><table class=\"rows\"><tr><th>" + SR.T("Право") + "</th><th>" + SR.T("Пользователь") + "</th><th>" + SR.T("Группа") + "</th></tr>");
			foreach (var row in InstanceSettingsPermissionBase.RowsOf(target))
				html.Append("<tr><td>" + E(permissions.Where(p => p.Id == row.PermissionId).Select(p => p.Name).FirstOrDefault() ?? row.PermissionId.ToString())
					+ "</td><td>" + E(row.User) + "</td><td>" + E(row.Group) + "</td></tr>");
			html.Append("</table><h2>" + SR.T("Роли") + "</h2><ul class=\"roles\">");
			var providers = Locator.GetServices<IPermissionRoleTypeProvider>().ToList();
			foreach (var s in providers.SelectMany(p => p.GetTypePermissionRoleStereotypes()).Where(s => s.EntityType.IsAssignableFrom(type)))
				html.Append("<li>" + E(s.Permission.Name) + ": " + E(string.Join(", ", s.RoleTypes.Select(r => SR.T(r.Name)))) + "</li>");
			html.Append("</ul><p class=\"role-names\">" + E(string.Join(", ", providers.SelectMany(p => p.LocalizedItemNames()))) + "</p><h2>" + SR.T("Ваши права") + "</h2><ul class=\"mine\">");
			var security = Locator.GetServiceNotNull<ISecurityService>();
			foreach (var p in permissions)
				html.Append("<li>" + E(p.Name) + ": " + (security.HasPermission(CurrentUser, p, target) ? SR.T("да") : SR.T("нет")) + "</li>");
			return Page(SR.T("Настройки прав доступа"), html.Append("</ul>").ToString());
		}
	}
}
