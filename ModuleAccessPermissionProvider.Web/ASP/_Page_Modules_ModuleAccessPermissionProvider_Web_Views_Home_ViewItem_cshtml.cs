/*
 * Renders the card for one IMyObject: a toolbar with a Back button and a Settings button that
 * opens the platform's entity permission settings for this record, then a two-tab panel. The first
 * tab, selected by default, shows the Name field and the model's display template inside a form;
 * the second wraps the partial named "Permissions". The Settings URL reads Model.Id, so the view
 * needs a non-null model, or a NullReferenceException is thrown.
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
    using EleWise.ELMA.Web.Mvc.Models.Selectors;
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
    /// Model is a single IMyObject, used for the Settings link and for the display templates in the
    /// first tab.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Reflection.ObfuscationAttribute(Exclude=true)]
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml : EleWise.ELMA.Web.Mvc.DynamicViewControl<ModuleAccessPermissionProvider.Models.IMyObject> {
        
        public _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml() {
        }
        
        /// <summary>
        /// Casts the application instance to global_asax; it throws if the types differ, and
        /// Execute does not use it.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        public override void Execute() {
WriteLiteral("\r\n\r\n\r\n");

            
            #line 5 "..\..\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
// Back runs history.back in the browser instead of following a URL, so it goes to whatever page
// came before. Settings targets EntityPermissionSettings in the security area and passes the
// record's Id and the assembly-qualified name of the type that InterfaceActivator.TypeOf returns
// for IMyObject.
Write(Html.Toolbar("DefaultActionsToolbar", "Toolbar")
    .Group("tb-group1")
        .Button(b => b
            .Uid("toolbar-action-Back")
            .Text(SR.Back)
            .IconUrl("#x32/Prev.png")
            .Click("javascript:history.back(-1);"))

        .Button(b => b
            .Uid("toolbar-action-Settings")
            .Text(SR.T("Настройки"))
            .IconUrl("#x32/settings.png")
            .Url(Url.Action( "EntityPermissionSettings", "PermissionManagment", new { area = "EleWise.ELMA.BPM.Web.Security", id = Model.Id, typeName = InterfaceActivator.TypeOf<IMyObject>().AssemblyQualifiedName }))
        )
    );

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n");

            
            #line 13 "..\..\Modules\ModuleAccessPermissionProvider\Web\Views\Home\ViewItem.cshtml"
// The tabs are added inside the Items callback, and UseTabProvider(true) is set before Render
// produces the markup that Write outputs.
Write(TabPanel("MyPanel").Items(
        tabstrip => { 
        // Each tab's content is a HelperResult lambda that runs later with the writer it is given,
        // not at the point where it is declared.
        tabstrip.Add(new TabPanelItem { Text = SR.T("Карточка объекта"), Selected = true }).Content(
    item => new HelperResult(writer =>
    {
        WriteLiteralTo(writer, "              ");
        WriteLiteralTo(writer, "\r\n");
            #line 22 "..\..\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
// The using block disposes the ElmaForm result only after TableFormEnd, so the form's scope covers
// the whole table.
using (Html.ElmaForm("GlobalForm", null)) {

Write(Html.TableFormStart());

WriteLiteral("    <td class=\"dft_table_td_inputs captionCell\">");

            
            #line 26 "..\..\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
               Write(SR.T("Наименование"));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

WriteLiteral("    <td class=\"display-string\">");

            
            #line 27 "..\..\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
               // This value cell and the caption cell before it make up the Name row between
               // TableFormStart and TableFormEnd.
               Write(Html.DisplayFor(m => m.Name));

            
            #line default
            #line hidden
WriteLiteral("</td>\r\n");

// After the explicit Name row, the display template for the whole IMyObject is written inside the
// same table.
Write(Html.DisplayFor(m => m));

            
            #line 28 "..\..\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
Write(Html.TableFormEnd());

            
            #line default
            #line hidden
}
        WriteLiteralTo(writer, "             ");
        WriteLiteralTo(writer, "\r\n");
    })
);
        // Second tab, not selected at first; all its content goes through the supplied writer,
        // with the Permissions partial wrapped in a div.
        tabstrip.Add(new TabPanelItem { Text = SR.T("Права доступа"), Selected = false }).Content(item => new HelperResult(writer =>
    {
        WriteLiteralTo(writer, "              ");
        WriteLiteralTo(writer, "<div>\r\n            ");
        WriteTo(writer, Html.Partial("Permissions"));
        WriteLiteralTo(writer, "\r\n        </div>\r\n");
    }));
        })
        .UseTabProvider(true)
        .Render());

            
            #line default
            #line hidden
WriteLiteral("\r\n    ");

        }
    }
}
