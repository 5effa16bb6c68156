/*
 * Renders the module's start page by wrapping the partial named "View" in a div. In this module
 * that partial writes a fixed welcome heading, so the page output is an opening div, the heading
 * and a closing div.
 */
namespace ASP {
    using System;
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
    using EleWise.ELMA.Web.Mvc.Models.ActionItems.Actions;
    using EleWise.ELMA.Web.Mvc.Models.ActionItems.Breadcrumbs;
    using EleWise.ELMA.Web.Mvc.Models.ActionItems.Toolbar;
    using EleWise.ELMA.Resources;
    using ModuleAccessPermissionProvider.Resources;
    
    /// <summary>
    /// Typed to object, so any model or none is accepted; Execute never reads Model.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Index_cshtml : System.Web.Mvc.WebViewPage<object> {
        
        public _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Index_cshtml() {
        }
        
        /// <summary>
        /// Same cast of the application instance to global_asax as the other views; it throws if
        /// the types differ and is not used here.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
// The open tag and indentation are written first so the partial's markup lands inside the div.
WriteLiteral("<div>\r\n    ");

            
            #line 5 "..\..\Modules\ModuleAccessPermissionProvider.Web\Views\Home\Index.cshtml"
// Html.Partial resolves "View" through the MVC view engines and hands it this page's view data,
// including its model. If no view by that name is found, the call throws.
Write(Html.Partial("View"));

            
            #line default
            #line hidden
// Closes the div opened before the partial.
WriteLiteral("\r\n</div>\r\n");

        }
    }
}
