/*
 * Supplies a display name for a module role by passing the key "ModuleRole" to SR.T.
 */
using EleWise.ELMA.ComponentModel;
using EleWise.ELMA.Logging;
using EleWise.ELMA.Attributes;
using EleWise.ELMA.Model.Entities;
using EleWise.ELMA.Model.Attributes;
using EleWise.ELMA.Model.Security;
using EleWise.ELMA.Model.Services;
using EleWise.ELMA.Model.Views;
using EleWise.ELMA.Security.Model.Services;
using EleWise.ELMA.Security.Model.Entities;
using EleWise.ELMA.Security.Model.ReferenceValues;
using EleWise.ELMA.Security.Model.Security;


namespace ModuleAccessPermissionProvider.Models
{
	internal class __Resources_IModuleRole
	{
		/// <summary>
		/// Nothing is cached, so SR.T runs on every read and the result follows whatever it returns
		/// at that moment.
		/// </summary>
		public static string DisplayName { get { return EleWise.ELMA.SR.T("ModuleRole"); } }

		public __Resources_IModuleRole()
		{
		}
	}
}
