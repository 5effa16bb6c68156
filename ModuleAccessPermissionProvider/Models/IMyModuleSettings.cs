using System;

using EleWise.ELMA;
using EleWise.ELMA.Model.Entities;
using EleWise.ELMA.Model.Managers;
using EleWise.ELMA.Model.Services;
using EleWise.ELMA.Security;
using EleWise.ELMA.Security.Models;
using EleWise.ELMA.Security.Services;

namespace ModuleAccessPermissionProvider.Models
{
	/// <summary>
	/// One row per granted right on a record; the row names a user, a group or a role.
	/// </summary>
	public interface IMyModuleSettings : IEntity, IInstanceSettingsPermission
	{
		/// <summary> Объект </summary>
		IMyObject MyObject { get; set; }

		/// <summary> Идентификатор кэша пользовательского набора </summary>
		string UserSecuritySetCacheId { get; set; }

		/// <summary> Тип роли </summary>
		Guid PermissionRole { get; set; }

		/// <summary> Группа пользователей </summary>
		IUserGroup Group { get; set; }
	}
}
