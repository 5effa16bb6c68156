namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using EleWise.ELMA;
    using EleWise.ELMA.Web.Mvc.Html;
    using EleWise.ELMA.Web.Mvc.Models.Selectors;
    using Telerik.Web.Mvc.UI;

    
    #line 16 "..\..\Modules\ModuleAccessPermissionProvider\Web\Views\Home\ViewItem.cshtml"
    using ModuleAccessPermissionProvider.Models;
    
    #line default
    #line hidden


    /// <summary>
    /// The virtual path ties this class to its view file, so the path must match the file's
    /// location for the page to be found.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Modules/ModuleAccessPermissionProvider/Web/Views/Home/ViewItem.cshtml")]
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml : EleWise.ELMA.Web.Mvc.DynamicViewControl<ModuleAccessPermissionProvider.Models.IMyObject>
    {
        public _Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// The toolbar is written before the tab panel, so it stays above both tabs and outside the
        /// form.
        /// </summary>
        public override void Execute()
        {
WriteLiteral("\r\n");

            
            #line 8 "..\..\Modules\ModuleAccessPermissionProvider\Web\Views\Home\ViewItem.cshtml"
            Write(Html.Toolbar("DefaultActionsToolbar", "Toolbar")
        .Group("tb-group1")
              .Button(b => b.Uid("toolbar-action-Back")
                            .Text(SR.Back)
                            .IconUrl("#x32/Prev.png")
                            .Click("javascript:history.back(-1);")));

            
            #line default
            #line hidden
WriteLiteral("\r\n");

            
            #line 13 "..\..\Modules\ModuleAccessPermissionProvider\Web\Views\Home\ViewItem.cshtml"
Write(TabPanel("MyPanel").Items(
        tabstrip => { 
        // Only this tab is marked Selected, so the object card opens first.
        tabstrip.Add(new TabPanelItem { Text = SR.T("Карточка объекта"), Selected = true }).Content(
    item => new HelperResult(writer =>
    {
        WriteLiteralTo(writer, "              ");
        WriteLiteralTo(writer, "\r\n");
              // The form is disposed when the using block ends, which closes it before the
              // trailing literals, so nothing after the card lands inside the form.
              using (Html.ElmaForm("GlobalForm"))
             {
                WriteTo(writer, Html.TableFormStart());
                // The model is rendered through the "Object" display template, which lays it out
                // as rows between the table start and end.
                WriteTo(writer, Html.DisplayFor(m => m, "Object"));
                WriteTo(writer, Html.TableFormEnd());
             } 
        WriteLiteralTo(writer, "             ");
        WriteLiteralTo(writer, "\r\n");
    })
);
        tabstrip.Add(new TabPanelItem { Text = SR.T("Права доступа"), Selected = false }).Content(item => new HelperResult(writer =>
    {
        WriteLiteralTo(writer, "              ");
        WriteLiteralTo(writer, "<div>\r\n            ");
        // The "Permissions" partial is rendered with this view's model, so it shows access rights
        // for the same object.
        WriteTo(writer, Html.Partial("Permissions"));
        WriteLiteralTo(writer, "\r\n        </div>\r\n");
    }));
        })
        .UseTabProvider(true)
        .Render());

            
            #line default
            #line hidden
WriteLiteral("\r\n\r\n    ");

        }
    }
}
namespace __ASP
{
    internal class FastObjectFactory_app_web_sxxxf2ud
    {
        private FastObjectFactory_app_web_sxxxf2ud()
        {
        }
        private static object Create_ASP__Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml()
        {
            return new ASP._Page_Modules_ModuleAccessPermissionProvider_Web_Views_Home_ViewItem_cshtml();
        }
    }
}
#pragma warning restore 1591
