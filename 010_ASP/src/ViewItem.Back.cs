#pragma warning disable 1591

namespace ASP
{
    #line hidden
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using Telerik.Web.Mvc.UI;
    
    #line 1 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    
    #line default
    #line hidden
    
    #line 2 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using System.Diagnostics.CodeAnalysis;
    
    #line default
    #line hidden
    using ModuleAccessPermissionProvider.Models;
    
    #line 4 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using ModuleAccessPermissionProvider.Web.Controllers;
    
    #line default
    #line hidden
    using EleWise.ELMA;
    
    #line 6 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using EleWise.ELMA.Files.API.Models;
    
    #line default
    #line hidden
    using EleWise.ELMA.Files.Models;
    
    #line 7 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using EleWise.ELMA.ORM.Services;
    
    #line default
    #line hidden
    using EleWise.ELMA.Web.Mvc;
    
    #line 9 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using EleWise.ELMA.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 10 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using EleWise.ELMA.Web.Mvc.Html.ActionItems;
    
    #line default
    #line hidden
    
    #line 11 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using EleWise.ELMA.Web.Mvc.Html.ActionItems.Menu;
    
    #line default
    #line hidden
    
    #line 12 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using EleWise.ELMA.Web.Mvc.Html.Grids;
    
    #line default
    #line hidden
    
    #line 13 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using EleWise.ELMA.Web.Mvc.Html.Selectors;
    
    #line default
    #line hidden
    
    #line 14 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using EleWise.ELMA.Web.Mvc.Html.Toolbar;
    
    #line default
    #line hidden
    
    #line 15 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using EleWise.ELMA.Web.Mvc.Models;
    
    #line default
    #line hidden
    
    #line 16 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using EleWise.ELMA.Web.Mvc.Models.ActionItems.Toolbar;
    
    #line default
    #line hidden
    
    #line 17 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using EleWise.ELMA.Web.Mvc.Models.Grids;
    
    #line default
    #line hidden
    
    #line 18 "c:\Projects\Test\MyPortal\Modules\ModuleAccessPermissionProvider.Web\Views\Home\ViewItem.cshtml"
    using EleWise.ELMA.Web.Mvc.Models.Selectors;
    
    #line default
    #line hidden
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.WebPages.Razor", "1.0.0.0")]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1813:AvoidUnsealedAttributes")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Home/ViewItem.cshtml")]
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml : EleWise.ELMA.Web.Mvc.DynamicViewControl<EleWise.ELMA.Web.Mvc.Models.Grids.GridData<ModuleAccessPermissionProvider.Models.IMyObject, ModuleAccessPermissionProvider.Models.IMyObjectFilter>>
    {
#line hidden

        public _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
WriteLiteral("\r\n");


 Write(Html.Toolbar("DefaultActionsToolbar", "Toolbar").Group("tb-group1")
 .Button(new Action<ToolbarButtonBuilder>((b) => b.Uid("toolbar-action-Back").Text(SR.Back).IconUrl("#x32/Prev.png").Click("javascript:history.back(-1);")))); 

WriteLiteral("\r\n");


 Write(TabPanel("MyPanel").Items(delegate(TabPanelItemsBuilder tabstrip) {
                                       tabstrip.Add(new TabPanelItem() { Text = SR.T("Карточка объекта"), Selected = false })
                                               .Content(item => new HelperResult(__razor_template_writer =>
                                               {
                                                   WriteLiteralTo(__razor_template_writer, "              ");
                                                   WriteLiteralTo(__razor_template_writer, "\r\n                 using (Html.ElmaForm())\r\n                 {\r\n                 ");
                                                   WriteTo(__razor_template_writer, Html.TableFormStart());
                                                   WriteLiteralTo(__razor_template_writer, "\r\n                 ");
                                                   WriteTo(__razor_template_writer, Html.DisplayFor(m => m, "Object"));
                                                   WriteLiteralTo(__razor_template_writer, "\r\n                 ");
                                                   WriteTo(__razor_template_writer, Html.TableFormEnd());
                                                   WriteLiteralTo(__razor_template_writer, "\r\n                 }\r\n             ");
                                                   WriteLiteralTo(__razor_template_writer, "\r\n");
                                               }));
                                       tabstrip.Add(new TabPanelItem()
                       {
                           Text = SR.T("Права доступа"),
                           Selected = false
                       })
                       .Content(item => new HelperResult(__razor_template_writer =>
                       {
                           WriteLiteralTo(__razor_template_writer, "              ");
                           WriteLiteralTo(__razor_template_writer, "<div>\r\n            ");
                           WriteTo(__razor_template_writer, Html.Partial("Permissions"));
                           WriteLiteralTo(__razor_template_writer, "\r\n        </div>\r\n");
                       }));
                   }
                   ).UseTabProvider(true).Render());

WriteLiteral("\r\n\r\n    ");


        }
    }
}
#pragma warning restore 1591
namespace __ASP
{
    // This hack class provides direct access to "App_Web_ayu3sx5s" assembly FastObjectFactory_app_web_ayu3sx5s class.
    internal class FastObjectFactory_app_web_ayu3sx5s{
         private FastObjectFactory_app_web_ayu3sx5s() {}
        private static object Create_ASP__Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml()
        {
            return new ASP._Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml();
        }
    }
}
