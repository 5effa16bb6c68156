/*
 * Supplies a display name by passing the key MyTaskType to SR.T.
 */
namespace ModuleAccessPermissionProvider.Models
{
    internal class __Resources_IMyTaskType
    {
        public static string DisplayName
        {
            get
            {
                // Called on every read; the result is not cached.
                return EleWise.ELMA.SR.T("MyTaskType");
            }
        }
    }
}
