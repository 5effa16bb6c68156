/*
 * Declares the module's permissions and offers them to the platform. One global permission governs
 * access to the module itself. Three instance permissions for IMyObject map onto the common view,
 * edit and admin permissions. GetPermissions returns all four, and the provider supplies no
 * stereotypes and no localized lists.
 */
using System.Collections.Generic;

using EleWise.ELMA;
using EleWise.ELMA.ComponentModel;
using EleWise.ELMA.Helpers;
using EleWise.ELMA.Model.Services;
using EleWise.ELMA.Security;
using EleWise.ELMA.Security.Services;

namespace ModuleAccessPermissionProvider.Security
{
	[Component]
	public class ModulePermissions : IPermissionProvider
	{
		public const string Module = "ModuleAccessPermissionProvider";
		/// <summary>
		/// DefaultPermission parses these strings with new Guid into a record's PermissionId, so
		/// each must stay a valid GUID string.
		/// </summary>
		public const string ModuleAccessPermissionId = "{184A1311-8CCF-49c6-A1C1-C11825232389}";
		public const string ViewItemPermissionId = "{81E3A934-AB85-4970-8CF4-E38913BB6DCB}";
		public const string EditItemPermissionId = "{702F4CFB-B1D4-4102-8F6A-4E36DBCED8E3}";
		public const string AdminPermissionId = "{2D53DE58-A90D-4fc8-A937-AFEEFDB0AFB3}";

		public static string ModuleName = SR.M("Ваш модуль");

		/// <summary>
		/// Global permission, given ModuleName and the Module constant. MyGlobalPermissionsDelegate
		/// compares against its Id, and ModuleAccessPermission publishes it.
		/// </summary>
		public static readonly Permission ModuleAccessPermission =
			new Permission(
				ModuleAccessPermissionId,
				SR.M("Доступ к Вашему модулю"),
				SR.M("Возможность работы с модулем"),
				ModuleName,
				null,
				Module,
				PermissionType.Global
			);

		/// <summary>
		/// The instance permissions pass an empty third argument and are tied to a common
		/// permission and to the IMyObject type. MyObjectPermissionsDelegate and the stereotypes in
		/// RoleType pick them up through these static fields.
		/// </summary>
		public static readonly Permission ViewItemPermission =
			new Permission(
				ViewItemPermissionId,
				SR.M("Просмотр"),
				"",
				SR.M("Право на просмотр записи объекта"),
				null,
				null,
				PermissionType.EntityInstancePermission,
				CommonPermissions.View,
				InterfaceActivator.TypeOf<ModuleAccessPermissionProvider.Models.IMyObject>()
			);

		public static readonly Permission EditItemPermission =
			new Permission(
				EditItemPermissionId,
				SR.M("Редактирование"),
				"",
				SR.M("Право на редактирование записи объекта"),
				null,
				null,
				PermissionType.EntityInstancePermission,
				CommonPermissions.Edit,
				InterfaceActivator.TypeOf<ModuleAccessPermissionProvider.Models.IMyObject>()
			);

		public static readonly Permission AdminPermission =
			new Permission(
				AdminPermissionId,
				SR.M("Права администратора на объект"),
				"",
				SR.M("Полные права на объект"),
				null,
				null,
				PermissionType.EntityInstancePermission,
				CommonPermissions.AdminPermission,
				InterfaceActivator.TypeOf<ModuleAccessPermissionProvider.Models.IMyObject>()
			);

		public IEnumerable<Permission> GetPermissions()
		{
			return new[]
					{
						ViewItemPermission,
						EditItemPermission,
						ModuleAccessPermission,
						AdminPermission
					};
		}

		public IEnumerable<PermissionStereotype> GetPermissionStereotypes()
		{
			// No stereotypes are offered; the three localized-item properties below return null
			// rather than empty lists.
			return EmptyArray<PermissionStereotype>.Instance;
		}

		public List<string> LocalizedItemsNames
		{
			get { return null; }
		}

		public List<string> LocalizedItemsDescriptions
		{
			get { return null; }
		}

		public List<string> LocalizedItemsCategories
		{
			get { return null; }
		}
	}
}
