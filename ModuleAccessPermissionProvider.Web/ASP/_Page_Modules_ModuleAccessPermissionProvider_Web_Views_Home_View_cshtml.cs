/*
 * Writes one fixed heading and nothing else. It takes no input from the model or the request, and
 * the module's Index page includes it as the partial named "View".
 */
namespace ASP {
    using System.Linq.Expressions;
    using System.Reflection;
    using EleWise.ELMA.Model;
    using EleWise.ELMA.Model.Bindings;
    using EleWise.ELMA.Model.Entities;
    using EleWise.ELMA.Model.Managers;
    using EleWise.ELMA.Model.Services;
    using EleWise.ELMA.SDK.Web.UI;
    using EleWise.ELMA.SR.Base;
    using EleWise.ELMA.Utils;
    using EleWise.ELMA.Web.Mvc;
    using EleWise.ELMA.Web.Mvc.Attributes;
    using EleWise.ELMA.Web.Mvc.Html;
    using EleWise.ELMA.Web.Mvc.Html.ActionItems;
    using EleWise.ELMA.Web.Mvc.Html.Grids;
    using EleWise.ELMA.Web.Mvc.Html.Toolbar;
    using EleWise.ELMA.Web.Mvc.Models;
    using EleWise.ELMA.Web.Mvc.Models.Grids;
    using ModuleAccessPermissionProvider.Models;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    
    
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using EleWise.ELMA.Logging;
    using EleWise.ELMA.Services;
    using EleWise.ELMA.Model.Security;
    using EleWise.ELMA.Web.Mvc.Html.Actions;
    using EleWise.ELMA.Web.Mvc.Html.Breadcrumbs;
    using EleWise.ELMA.Web.Mvc.Html.Form;
    using EleWise.ELMA.Web.Mvc.Html.Reports;
    using EleWise.ELMA.Web.Mvc.Html.Sections;
    using EleWise.ELMA.Web.Mvc.Models.ActionItems;
    using EleWise.ELMA.Web.Mvc.Models.ActionItems.Breadcrumbs;
    using EleWise.ELMA.Web.Mvc.Models.ActionItems.Toolbar;
    using ModuleAccessPermissionProvider.Resources;
    
    /// <summary>
    /// Typed to object, so whatever model the caller passes, including Index's own model through
    /// Html.Partial, is accepted and ignored.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_View_cshtml : System.Web.Mvc.WebViewPage<object> {
        
        public _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_View_cshtml() {
        }
        
        /// <summary>
        /// Casts the application instance to global_asax and throws if it is another type; nothing
        /// in this view calls it.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Output is the same on every request. The heading literal is written as it stands,
        /// without HTML encoding, since WriteLiteral does not encode.
        /// </summary>
        public override void Execute() {
WriteLiteral("<h1>Добро пожаловать в Модуль</h1>\r\n");

        }
    }
}
