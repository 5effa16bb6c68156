/*
 * Renders the list page for IMyObject records: a toolbar whose one button opens the shared catalog
 * Add form for this type, then a dynamic grid over the model's GridData, whose Name column links
 * to each record's ViewItem page. Execute gets the type's UID first because the Add button's URL
 * needs it. It builds the grid into a local before writing it, so the markup follows the order of
 * the Write calls: toolbar, blank lines, grid.
 */
namespace ASP {
    using System;
    using System.Linq.Expressions;
    using System.Reflection;
    using EleWise.ELMA;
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
    /// View class whose Model is a GridData pairing IMyObject rows with an IMyObjectFilter, the
    /// shape DynamicGrid takes as its data source below.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Grid_cshtml : EleWise.ELMA.Web.Mvc.DynamicViewControl<EleWise.ELMA.Web.Mvc.Models.Grids.GridData<ModuleAccessPermissionProvider.Models.IMyObject, ModuleAccessPermissionProvider.Models.IMyObjectFilter>> {
        
        public _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Grid_cshtml() {
        }
        
        /// <summary>
        /// Casts the running application instance to global_asax; the cast throws
        /// InvalidCastException if the instance is of another type. Execute does not read it.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
            WriteLiteral("\r\n");
              
                // UID of the IMyObject type, sent as the type route value of the Add URL below.
                var type = InterfaceActivator.UID<ModuleAccessPermissionProvider.Models.IMyObject>(true);
            
            WriteLiteral("\r\n");
            
            // One group with one button. returnUrl is a fixed path to this grid page and is not
            // taken from the current request, so it must be edited if the module's area or route
            // changes.
            Write(Html.Toolbar("DefaultActionsToolbar", "Toolbar")

.Group("tb-group1")
.Button(b => { b.Uid("toolbar-action-Add").Text(SR.T("Добавить запись")).IconUrl("#x32/add.png")
.Url(Url.Action("Add", "Catalogs", new { area = "EleWise.ELMA.BPM.Web.Common", type = type, returnUrl = "/ModuleAccessPermissionProvider.Web/Home/Grid" }));}
)
);

            
            WriteLiteral("\r\n\r\n");
            
            #line 4 "..\..\Modules\ModuleAccessPermissionProvider.Web\Views\Home\Grid.cshtml"
 // "MyObject" and Model go to DynamicGrid and "Action" is passed as the grid's action name;
 // nothing is written until Write(grid) below.
 var grid = DynamicGrid<IMyObject>("MyObject", Model)
    .Columns(c =>
        {
            // Only the Name column is declared; each cell links to Home/ViewItem in this module's
            // area with the row's Id, e.g. a row with Id 42 links with id=42.
            c.For(m => m.Name)
                .Link(m => Url.Action("ViewItem", "Home", new { area = "ModuleAccessPermissionProvider.Web", id = m.Id }));
        }
    )
    .Action("Action");

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 12 "..\..\Modules\ModuleAccessPermissionProvider.Web\Views\Home\Grid.cshtml"
// Writes the configured grid after the toolbar and spacing already emitted.
Write(grid);

            
            #line default
            #line hidden
        }
    }
}
