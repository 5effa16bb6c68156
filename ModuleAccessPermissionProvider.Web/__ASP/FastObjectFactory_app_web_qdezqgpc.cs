/*
 * Holds one parameterless creator per view in this module, each returning a new instance of that
 * view as object. Warning 1591, about missing XML doc comments on visible members, is off for the
 * file and restored at the end.
 */
#pragma warning disable 1591

namespace __ASP {
    using System.Linq.Expressions;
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
    
    
    /// <summary>
    /// Because the constructor and all members are private, the class is never instantiated, and
    /// other types cannot call its creators by name.
    /// </summary>
    internal class FastObjectFactory_app_web_qdezqgpc {
        private FastObjectFactory_app_web_qdezqgpc() {
        }
        /// <summary>
        /// Each creator returns a fresh object per call, so these methods never share a view
        /// instance between requests; callers must cast the result.
        /// </summary>
        private static object Create_ASP__Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Index_cshtml() {
            return new ASP._Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Index_cshtml();
        }
        private static object Create_ASP__Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Grid_cshtml() {
            return new ASP._Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Grid_cshtml();
        }
        private static object Create_ASP__Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_View_cshtml() {
            return new ASP._Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_View_cshtml();
        }
        private static object Create_ASP__Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml() {
            return new ASP._Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml();
        }
    }
}

#pragma warning restore 1591
