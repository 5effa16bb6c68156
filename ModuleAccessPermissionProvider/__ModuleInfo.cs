using System;

using EleWise.ELMA;
using EleWise.ELMA.Model;

namespace ModuleAccessPermissionProvider
{
	/// <summary>
	/// Module identity; ModuleId must match the Module constant in ModulePermissions.
	/// </summary>
	public static class __ModuleInfo
	{
		/// <summary> Строковый идентификатор модуля. Используется вместо имени сборки в манифесте, во всех модульных конфигурационных файлах и др. </summary>
		public const string ModuleId = "ModuleAccessPermissionProvider";
		/// <summary>
		/// The Guid is parsed from this string once in the static field below.
		/// </summary>
		public const string UID_S = "f5acc477-79f5-499e-9530-8ed393f97fd4";
		/// <summary> Уникальный идентификатор модуля </summary>
		public static readonly Guid UID = new Guid(UID_S);

		/// <summary> Локализованное имя модуля </summary>
		public static string LocalizedName = SR.T("Ваш модуль");
	}
}
