/*
 * Renders a page with a toolbar holding one button that links to the Create action of MyTask,
 * followed by the Grid partial view's output.
 */
using System.Web.Mvc;
using System.Web.Mvc.Html;
using EleWise.ELMA;
using EleWise.ELMA.Web.Mvc.Html;

namespace ASP
{
    public class _Page_Modules_ModuleAccessPermissionProvider_Web_Views_MyTask_Tasks_cshtml : WebViewPage<object>
    {
        public _Page_Modules_ModuleAccessPermissionProvider_Web_Views_MyTask_Tasks_cshtml()
        {
        }

        public override void Execute()
        {
            WriteLiteral("\r\n\r\n");

            // The button's click target is built by Url.Action when the page renders, so it
            // follows the app's routes for that area.
            Write(Html.Toolbar("DefaultActionsToolbar", "Toolbar").Group("tb-group").Button(b => b.Uid("toolbar-action-CreateTask").Text(SR.T("Создать задачу")).IconUrl("#x32/Add.png").Click(Url.Action("Create", "MyTask", new { area = "ModuleAccessPermissionProvider.Web" }))
            ));

            WriteLiteral("\r\n\r\n\r\n");

            // The view engine looks up Grid by its usual search for partial views.
            Write(Html.Partial("Grid"));
        }
    }
}
