namespace ASP {
using System;
using System.Web;
using System.Web.Helpers;
using System.Web.Security;
using System.Web.UI;
using System.Web.WebPages;
using System.Web.Mvc;
using EleWise.ELMA.Model.Entities;
using EleWise.ELMA.Web.Mvc.ViewEngines;
using ModuleAccessPermissionProvider.Models;
    
    /// <summary>
    /// Razor view for the module's record grid; the model carries the IMyObject rows together with
    /// the IMyObjectFilter that produced them.
    /// </summary>
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Grid_cshtml : EleWise.ELMA.Web.Mvc.DynamicViewControl<EleWise.ELMA.Web.Mvc.Models.Grids.GridData<ModuleAccessPermissionProvider.Models.IMyObject, ModuleAccessPermissionProvider.Models.IMyObjectFilter>> {
        
        public _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Grid_cshtml() {
        }
        
        
        #line 36 "..\..\..\..\Web\Views\Home\Grid.cshtml"
 protected global_asax ApplicationInstance {
    get {
        return ((global_asax)(Context.ApplicationInstance));
    } 
}

        
        #line 36 "..\..\..\..\Web\Views\Home\Grid.cshtml"
 public override void Execute() {
 WriteLiteral("\r\n");
        
        #line default
        #line hidden
        
        #line 38 "..\..\..\..\Web\Views\Home\Grid.cshtml"
       // The "MyObject" name identifies this grid, and Action("Action") routes grid requests back
       // to the controller's Action method.
       Write(DynamicGrid<IMyObject>("MyObject", Model)
              .Columns(b =>
              {
                  // Each name cell links to ViewItem on this module's Home controller; the area
                  // value must match the module's registered area or the link will not resolve.
                  b.For(m => m.Name).Link(m => this.Url.Action("ViewItem", "Home", new { area = "ModuleAccessPermissionProvider.Web", id = m.Id }));
              })
              .Action("Action"));
        
        #line default
        #line hidden
        
        #line 42 "..\..\..\..\Web\Views\Home\Grid.cshtml"
 }
        
        #line default
        #line hidden
    }
}
namespace __ASP {
    using global::ASP;
    
    internal class FastObjectFactory_app_web_grid_cshtml_4dd06f7c_nqn1w0p0 {
        private FastObjectFactory_app_web_grid_cshtml_4dd06f7c_nqn1w0p0() {
        }
        
        /// <summary>
        /// Builds the page without reflection; the factory's private constructor means only its
        /// static members are used.
        /// </summary>
        private static object Create_ASP__Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Grid_cshtml() {
            return new ASP._Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Grid_cshtml();
        }
    }
}
