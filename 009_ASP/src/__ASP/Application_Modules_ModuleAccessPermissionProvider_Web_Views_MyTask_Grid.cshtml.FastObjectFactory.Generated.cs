namespace __ASP
{
    using System.Web.UI;
    
    internal class FastObjectFactory_app_web_grid_cshtml_6ee28b9b_ium298s7
    {
        private FastObjectFactory_app_web_grid_cshtml_6ee28b9b_ium298s7()
        {
        }
        
        private static object Create_ASP__Page_Modules_ModuleAccessPermissionProvider_Web_Views_MyTask_Grid_cshtml()
        {
            // Each call builds a new page instance, so no page state is shared between requests.
            return new ASP._Page_Modules_ModuleAccessPermissionProvider_Web_Views_MyTask_Grid_cshtml();
        }
    }
}
