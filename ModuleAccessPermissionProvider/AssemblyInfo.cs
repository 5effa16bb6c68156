using System.Reflection;

using EleWise.ELMA.Security;
using EleWise.ELMA.Security.Services;

[assembly: AssemblyTitle("ModuleAccessPermissionProvider")]
[assembly: AssemblyProduct("ModuleAccessPermissionProvider")]

[assembly: AssemblyVersion("0.0.0.0")]
