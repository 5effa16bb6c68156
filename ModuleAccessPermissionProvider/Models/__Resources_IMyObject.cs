/*
 * Display names for the object entity and its properties (identifier, name, audit fields and
 * AccessSettings), each passed through SR.T when read.
 */
using EleWise.ELMA;

namespace ModuleAccessPermissionProvider.Models
{
	class __Resources_IMyObject
	{
		public static string DisplayName { get { return SR.T("MyObject"); } }
		public static string P_Uid_DisplayName { get { return SR.T("Уникальный идентификатор"); } }
		public static string P_Name_DisplayName { get { return SR.T("Наименование"); } }
		public static string P_CreationDate_DisplayName { get { return SR.T("Дата создания"); } }
		public static string P_CreationAuthor_DisplayName { get { return SR.T("Автор создания"); } }
		public static string P_ChangeDate_DisplayName { get { return SR.T("Дата изменения"); } }
		public static string P_ChangeAuthor_DisplayName { get { return SR.T("Автор изменения"); } }
		public static string P_AccessSettings_DisplayName { get { return SR.T("AccessSettings"); } }

		/// <summary>
		/// Private, unlike the other names, but its text goes through SR.T the same way.
		/// </summary>
		private static string __AllFormsResources { get { return SR.T("Создание"); } }
	}
}
