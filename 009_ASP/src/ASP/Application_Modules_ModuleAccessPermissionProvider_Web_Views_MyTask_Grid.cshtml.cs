#pragma warning disable 1591

namespace ASP
{
    #line hidden

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.11.0.0")]
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_MyTask_Grid_cshtml : EleWise.ELMA.Web.Mvc.DynamicViewControl<EleWise.ELMA.Web.Mvc.Models.Grids.GridData<ModuleAccessPermissionProvider.Models.IMyTaskType, ModuleAccessPermissionProvider.Models.IMyTaskTypeFilter>>
    {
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

            #line 1 "..\..\Modules\ModuleAccessPermissionProvider.Web\Views\MyTask\Grid.cshtml"



WriteLiteral("\r\n");

WriteLiteral("\r\n");

            
            #line 3 "..\..\Modules\ModuleAccessPermissionProvider.Web\Views\MyTask\Grid.cshtml"
 Write(DynamicGrid<ModuleAccessPermissionProvider.Models.IMyTaskType>("MyTaskType", Model)
    .Columns(c =>
    {
       
    })
    .Action("Action"));

            
            #line default
            #line hidden
            
            #line 10 "..\..\Modules\ModuleAccessPermissionProvider.Web\Views\MyTask\Grid.cshtml"
   
}

    }
}
#pragma warning restore 1591
