namespace ASP {
    using System;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Index_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Index_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            WriteLiteral("<div>\r\n    ");
            
            // The welcome text lives in the View partial, so it can be changed without touching
            // this wrapper.
            Write(Html.Partial("View"));
            
            WriteLiteral("\r\n</div>\r\n");
        }
    }
}
namespace ASP {
    using System;
    using System.Web.Mvc;
    
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_View_cshtml : System.Web.Mvc.WebViewPage<dynamic> {
        public _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_View_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            WriteLiteral("<h1>Добро пожаловать в Модуль</h1>\r\n");
        }
    }
}
namespace ASP {
    using EleWise.ELMA;
    using EleWise.ELMA.Model.Services;
    using EleWise.ELMA.Web.Mvc;
    using EleWise.ELMA.Web.Mvc.Html;
    using EleWise.ELMA.Web.Mvc.Html.Toolbar;
    using ModuleAccessPermissionProvider.Models;
    using System;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml : EleWise.ELMA.Web.Mvc.DynamicViewControl<ModuleAccessPermissionProvider.Models.IMyObject> {
        public _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            WriteLiteral("\r\n\r\n\r\n");

            
            Write(Html.Toolbar("DefaultActionsToolbar", "Toolbar")
    .Group("tb-group1")
    .Button(b => { b.Uid("toolbar-action-Back").Text(SR.Back).IconUrl("#x32/Prev.png").Click("javascript:history.back(-1);"); })
    .Button(b => { b.Uid("toolbar-action-Settings").Text(SR.T("Настройки")).IconUrl("#x32/settings.png")
    .Url(Url.Action("EntityPermissionSettings","PermissionManagment", new { area = "EleWise.ELMA.BPM.Web.Security", id = Model.Id, provider = InterfaceActivator.TypeOf<IMyObject>().AssemblyQualifiedName })); })
);


WriteLiteral("\r\n\r\n");

// The name is rendered inside the "GlobalForm" form so the page keeps the platform's standard
// table form layout.
using (Html.ElmaForm("GlobalForm")) { 

            
            Write(Html.TableFormStart());
            
            WriteLiteral("    <td class=\"dft_table_td_inputs captionCell\">");
            
            Write(SR.T("Наименование"));
            
            WriteLiteral("</td>\r\n");
            WriteLiteral("    <td class=\"display-string\">");
                
            Write(Html.DisplayFor(m => m.Name));
            
            WriteLiteral("</td>\r\n");
            
            Write(Html.TableFormEnd());
}
            WriteLiteral("\r\n    ");
        }
    }
}
namespace ASP {
    using EleWise.ELMA;
    using EleWise.ELMA.Model.Services;
    using EleWise.ELMA.Web.Mvc;
    using EleWise.ELMA.Web.Mvc.Html;
    using EleWise.ELMA.Web.Mvc.Html.Grids;
    using EleWise.ELMA.Web.Mvc.Html.Toolbar;
    using EleWise.ELMA.Web.Mvc.Models.Grids;
    using ModuleAccessPermissionProvider.Models;
    using System;
    using System.Web.Mvc;
    
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Grid_cshtml : EleWise.ELMA.Web.Mvc.DynamicViewControl<EleWise.ELMA.Web.Mvc.Models.Grids.GridData<ModuleAccessPermissionProvider.Models.IMyObject, ModuleAccessPermissionProvider.Models.IMyObjectFilter>> {
        public _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_Grid_cshtml() {
        }
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute() {
            WriteLiteral("\r\n");
              
                // The type UID is passed to the catalog Add action so it knows which catalog to
                // create a record in.
                var type = InterfaceActivator.UID<ModuleAccessPermissionProvider.Models.IMyObject>(true);
            
            WriteLiteral("\r\n");
            
            Write(Html.Toolbar("DefaultActionsToolbar", "Toolbar")

.Group("tb-group1")
.Button(b => { b.Uid("toolbar-action-Add").Text(SR.T("Добавить запись")).IconUrl("#x32/add.png")
.Url(Url.Action("Add", "Catalogs", new { area = "EleWise.ELMA.BPM.Web.Common", type = type, returnUrl = "/ModuleAccessPermissionProvider.Web/Home/Grid" }));}
)
);

            
            WriteLiteral("\r\n\r\n");
            
Write(DynamicGrid<ModuleAccessPermissionProvider.Models.IMyObject>("MyObject", Model)
    .Columns(columns =>
    {
        // Each name links to ViewItem by the record Id, so the column is the only way to reach the
        // record page from the grid.
        columns.For(m => m.Name).Link(m => Url.Action("ViewItem", "Home", new { area="ModuleAccessPermissionProvider.Web", id = m.Id }));
    })
    .Action("Action"));

        }
    }
}
