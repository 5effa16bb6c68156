/*
 * Creates instances of the MyTask grid page, whose Execute writes a dynamic grid of IMyTaskType
 * rows that shows the Subject column and is bound to the "Action" action. The one factory method
 * returns the new page typed only as object, so a caller must cast it to the page type or to one
 * of its bases before rendering it. The class holds no state, and nothing is shared between calls.
 */
namespace __ASP {
    using System.Security;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.WebPages;
    using System.Web.Mvc.Ajax;
    using System.Web.Routing;
    using EleWise.ELMA.Web.Extensions.Controls;
    using AuthExtensions=EleWise.ELMA.Web.Mvc.Authorization.AuthExtensions;
    using HtmlExtension=EleWise.ELMA.Web.Mvc.Html.HtmlExtension;
    using EleWise.ELMA.Model.Services;
    using EleWise.ELMA.Services;
    using EleWise.ELMA.Storages.Models;
    using EleWise.ELMA.Web;
    using EleWise.ELMA.Web.Controllers;
    using EleWise.ELMA.Web.Extensions.DynModels;
    using EleWise.ELMA.Web.Extensions.Services;
    using EleWise.ELMA.Web.Mvc;
    using EleWise.ELMA.Web.Mvc.Authorization;
    using EleWise.ELMA.Web.Mvc.Converters;
    using EleWise.ELMA.Web.Mvc.Extensions.RichTextEditor;
    using EleWise.ELMA.Web.Mvc.Filters;
    using EleWise.ELMA.Web.Mvc.Helpers;
    using EleWise.ELMA.Web.Mvc.Html.Forms;
    using EleWise.ELMA.Web.Mvc.Localization;
    using EleWise.ELMA.Web.Mvc.Models.Forms;
    using EleWise.ELMA.Web.Mvc.Products.Filters;
    using System.Web.Mvc.Html;
    using EleWise.ELMA.Web.Mvc.Html.Grids;
    using EleWise.ELMA.Web.Extensions.Html;
    using EleWise.ELMA.Web.Mvc.Models;
    using System.Web.UI;
    using EleWise.ELMA.Web.Mvc.ViewEngines.Razor.Extensions;
    using ModuleAccessPermissionProvider;
    using ModuleAccessPermissionProvider.Models;
    using EleWise.ELMA.Models.Common;
    using System.Web.Optimization;
    
    
    internal class FastObjectFactory_app_web_grid_cshtml_6ee28b9b_fmhuqvot {
        
        /// <summary>
        /// The private constructor stops other code from creating this type, so its static member
        /// is the only way in.
        /// </summary>
        private FastObjectFactory_app_web_grid_cshtml_6ee28b9b_fmhuqvot() {
        }
        /// <summary>
        /// Each call builds a fresh page through its parameterless constructor, and nothing is
        /// cached, so two calls give two distinct objects.
        /// </summary>
        private static object Create_ASP__Page_Modules_ModuleAccessPermissionProvider_Web_Views_MyTask_Grid_cshtml() {
            return new ASP._Page_Modules_ModuleAccessPermissionProvider_Web_Views_MyTask_Grid_cshtml();
        }
    }
}
