#pragma warning disable 1591

namespace ASP
{
    #line 1 "E:\Сoding\Задачи\ELMA365-MRM-for-Civil-Service-3.1\ELMA365-MRM-for-Civil-Service-3.1\ModuleAccessPermissionProvider_Source\Web\Views\MyTask\Grid.cshtml"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "E:\Сoding\Задачи\ELMA365-MRM-for-Civil-Service-3.1\ELMA365-MRM-for-Civil-Service-3.1\ModuleAccessPermissionProvider_Source\Web\Views\MyTask\Grid.cshtml"
    
    #line default
    #line hidden
    
    #line 3 "E:\Сoding\Задачи\ELMA365-MRM-for-Civil-Service-3.1\ELMA365-MRM-for-Civil-Service-3.1\ModuleAccessPermissionProvider_Source\Web\Views\MyTask\Grid.cshtml"
    
    #line default
    #line hidden
    
    #line 4 "E:\Сoding\Задачи\ELMA365-MRM-for-Civil-Service-3.1\ELMA365-MRM-for-Civil-Service-3.1\ModuleAccessPermissionProvider_Source\Web\Views\MyTask\Grid.cshtml"
    
    #line default
    #line hidden
    
    #line 5 "E:\Сoding\Задачи\ELMA365-MRM-for-Civil-Service-3.1\ELMA365-MRM-for-Civil-Service-3.1\ModuleAccessPermissionProvider_Source\Web\Views\MyTask\Grid.cshtml"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 6 "E:\Сoding\Задачи\ELMA365-MRM-for-Civil-Service-3.1\ELMA365-MRM-for-Civil-Service-3.1\ModuleAccessPermissionProvider_Source\Web\Views\MyTask\Grid.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 7 "E:\Сoding\Задачи\ELMA365-MRM-for-Civil-Service-3.1\ELMA365-MRM-for-Civil-Service-3.1\ModuleAccessPermissionProvider_Source\Web\Views\MyTask\Grid.cshtml"
    using System.Web.UI;
    
    #line default
    #line hidden
    using System.Web.WebPages.Html;
    using System.Web.WebPages;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Mvc.UI;
    using System.Web.Routing;
    using EleWise.ELMA.Common.Models;
    using EleWise.ELMA.ComponentModel;
    using EleWise.ELMA.ComponentModel.Services;
    using EleWise.ELMA.Exceptions;
    using EleWise.ELMA.Files.Models;
    using EleWise.ELMA.Files.Models.Filters;
    using EleWise.ELMA.Model.Entities;
    using EleWise.ELMA.Model.Services;
    using EleWise.ELMA.Services;
    using EleWise.ELMA.Storages;
    using EleWise.ELMA.Storages.Models;
    using EleWise.ELMA.Web;
    using EleWise.ELMA.Web.Controllers;
    using EleWise.ELMA.Web.Extensions.Controls;
    using EleWise.ELMA.Web.Extensions.DynModels;
    using EleWise.ELMA.Web.Extensions.Html;
    using EleWise.ELMA.Web.Extensions.Services;
    using EleWise.ELMA.Web.Mvc;
    using EleWise.ELMA.Web.Mvc.Authorization;
    using EleWise.ELMA.Web.Mvc.Converters;
    using EleWise.ELMA.Web.Mvc.Extensions.RichTextEditor;
    using EleWise.ELMA.Web.Mvc.Filters;
    using EleWise.ELMA.Web.Mvc.Helpers;
    using EleWise.ELMA.Web.Mvc.Html.Forms;
    using EleWise.ELMA.Web.Mvc.Html.Grids;
    using EleWise.ELMA.Web.Mvc.Localization;
    using EleWise.ELMA.Web.Mvc.Models;
    using EleWise.ELMA.Web.Mvc.Models.Forms;
    using EleWise.ELMA.Web.Mvc.Models.Grids;
    using EleWise.ELMA.Web.Mvc.Products.Filters;
    using EleWise.ELMA.Web.Mvc.ViewEngines.Razor.Extensions;
    
    #line 14 "E:\Сoding\Задачи\ELMA365-MRM-for-Civil-Service-3.1\ELMA365-MRM-for-Civil-Service-3.1\ModuleAccessPermissionProvider_Source\Web\Views\MyTask\Grid.cshtml"
    using ModuleAccessPermissionProvider;
    
    #line default
    #line hidden
    using ModuleAccessPermissionProvider.Models;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Modules/ModuleAccessPermissionProvider/Web/Views/MyTask/Grid.cshtml")]
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_MyTask_Grid_cshtml : EleWise.ELMA.Web.Mvc.DynamicViewControl<EleWise.ELMA.Web.Mvc.Models.Grids.GridData<ModuleAccessPermissionProvider.Models.IMyTaskType, ModuleAccessPermissionProvider.Models.IMyTaskTypeFilter>>
    {
        #line hidden
        
        public _Page_Modules_ModuleAccessPermissionProvider_Web_Views_MyTask_Grid_cshtml()
        {
        }
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        public override void Execute()
        {
WriteLiteral("\r\n");


            
            #line 6 "E:\Сoding\Задачи\ELMA365-MRM-for-Civil-Service-3.1\ELMA365-MRM-for-Civil-Service-3.1\ModuleAccessPermissionProvider_Source\Web\Views\MyTask\Grid.cshtml"
Write(DynamicGrid<IMyTaskType>("MyTaskType", Model)
    .Columns(c => c.For(m => m.Subject))
    .Action("Action")
    );

            
            #line default
            #line hidden
WriteLiteral("\r\n");


        }
    }
}

#pragma warning restore 1591
