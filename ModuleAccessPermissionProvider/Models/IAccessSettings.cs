/*
 * Declares a platform entity that records a user, a permission identifier and its own unique
 * identifier, together with the localized captions shown for it. The nested resource class
 * supplies each caption through a static getter, and the attributes on the interface and its
 * properties point to those getters by type and member name. The attributes also set each
 * property's storage field name, its visibility and read-only state per view kind, its display
 * order, and whether it may be null.
 */
using EleWise.ELMA.Model.Attributes;

// Интерфейс представления: ModuleAccessPermissionProvider.Models.IAccessSettings
namespace ModuleAccessPermissionProvider.Models {

    // Классы ресурсов локализуемых свойств:
    internal class __Resources_IAccessSettings {
		
		/// <summary>
		/// Each getter passes its key to SR.T on every read rather than caching a string, so the
		/// caption follows the current localization; attributes refer to these getters by name, so
		/// a renamed getter no longer matches its DisplayNameAttribute string.
		/// </summary>
		public static string DisplayName { get { return EleWise.ELMA.SR.T("AccessSettings"); } } // AccessSettings
		
		/// <summary>
		/// Unlike the other keys, this key is Russian text, so the lookup key and the default
		/// caption differ in language from the rest of the class.
		/// </summary>
		public static string P_Uid_DisplayName { get { return EleWise.ELMA.SR.T("Уникальный идентификатор"); } } // Уникальный идентификатор
		
		/// <summary>
		/// Supplies the caption for the User property, referenced by the name "P_User_DisplayName".
		/// </summary>
		public static string P_User_DisplayName { get { return EleWise.ELMA.SR.T("User"); } } // User
		
		/// <summary>
		/// Supplies the caption for the PermissionId property, referenced by the name
		/// "P_PermissionId_DisplayName".
		/// </summary>
		public static string P_PermissionId_DisplayName { get { return EleWise.ELMA.SR.T("PermissionId"); } } // PermissionId
		
	}

	/// <summary>
	/// Настройки прав доступа
	/// </summary>
	[UidAttribute("0aef628f-25b9-4fb3-bb46-97a63ed0f3ac")]
	[DisplayNameAttribute(typeof(__Resources_IAccessSettings), "DisplayName")]
	[DisplayFormatAttribute(null)]
	[TableViewAttribute(@"<?xml version=""1.0"" encoding=""utf-8""?>
<TableView xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <Uid>0594ff1a-c596-4efd-bb16-b73f411ef0e7</Uid>
  <ViewType>List</ViewType>
  <SortDescriptors />
  <GroupDescriptors />
</TableView>")]
	[EntityAttribute("AccessSettings")] // AccessSettings
	[IdTypeAttribute("d90a59af-7e47-48c5-8c4c-dad04834e6e3")]
	[EntityMetadataTypeAttribute(EleWise.ELMA.Model.Metadata.EntityMetadataType.InterfaceImplementation)]
	[ImplementationUidAttribute("b1df4296-d734-4b6b-ba92-7f185602f1a5")]
	[MetadataTypeAttribute(typeof(EleWise.ELMA.Model.Metadata.EntityMetadata))]
	[MetadataAccessLevelAttribute(EleWise.ELMA.Model.Metadata.MetadataAccessLevel.SystemInternal)]
	public interface IAccessSettings : EleWise.ELMA.Model.Entities.IEntity<long>, EleWise.ELMA.Model.Entities.IEntity, EleWise.ELMA.Model.Entities.IIdentified {

		/// <summary>
		/// Uid is marked not-null and as a system property, and it is read-only in every listed
		/// view, including the new-entity view, so users cannot type it in any of those forms; its
		/// first PropertyAttribute value is the same one PermissionId carries.
		/// </summary>
		[UidAttribute("5245267d-e21a-4343-b6cf-1474961cc446")] // IAccessSettings.Uid
		[EntityPropertyAttribute()]
		[MetadataAccessLevelAttribute(EleWise.ELMA.Model.Metadata.MetadataAccessLevel.SystemInternal)]
		[EleWise.ELMA.ComponentModel.NotNullAttribute()]
		[SystemPropertyAttribute()]
		[PropertyAttribute("eb6e8ddc-fafe-4e0e-9018-1a7667012579")]
		[EleWise.ELMA.Model.Types.Settings.GuidSettings(FieldName="Uid")]
		[DisplayNameAttribute(typeof(__Resources_IAccessSettings), "P_Uid_DisplayName")]
		[ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.Details|EleWise.ELMA.Model.Views.ViewType.Edit|EleWise.ELMA.Model.Views.ViewType.Filter|EleWise.ELMA.Model.Views.ViewType.Table|EleWise.ELMA.Model.Views.ViewType.NewEntityDefaultView, ItemType=EleWise.ELMA.Model.Views.ItemType.Property, Visibility=EleWise.ELMA.Model.Views.Visibility.Auto, ReadOnly=true)]
		System.Guid Uid { get; set; }
		
		/// <summary>
		/// User carries no NotNullAttribute, so an entry may exist without a user; cascade mode is
		/// set to Cascade with the user block hidden, and it is editable in details, edit and
		/// new-entity views but read-only as a filter; Order 1 places it before PermissionId.
		/// </summary>
		[PropertyAttribute("72ed98ca-f260-4671-9bcd-ff1d80235f47", "cfdeb03c-35e9-45e7-aad8-037d83888f73")]
		[MetadataAccessLevelAttribute(EleWise.ELMA.Model.Metadata.MetadataAccessLevel.SystemInternal)]
		[EleWise.ELMA.Security.Types.Settings.EntityUserSettings(ShowBlock=false, CascadeMode=EleWise.ELMA.Model.Types.Settings.CascadeMode.Cascade, FieldName="User")]
		[DisplayNameAttribute(typeof(__Resources_IAccessSettings), "P_User_DisplayName")]
		[ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.Details, ItemType=EleWise.ELMA.Model.Views.ItemType.Property, Visibility=EleWise.ELMA.Model.Views.Visibility.Default, ReadOnly=false)]
		[ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.Edit, ItemType=EleWise.ELMA.Model.Views.ItemType.Property, Visibility=EleWise.ELMA.Model.Views.Visibility.Default, ReadOnly=false)]
		[ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.Filter, ItemType=EleWise.ELMA.Model.Views.ItemType.Property, Visibility=EleWise.ELMA.Model.Views.Visibility.Default, ReadOnly=true)]
		[ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.Table, ItemType=EleWise.ELMA.Model.Views.ItemType.Property, Visibility=EleWise.ELMA.Model.Views.Visibility.Auto, ReadOnly=false)]
		[ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.NewEntityDefaultView, ItemType=EleWise.ELMA.Model.Views.ItemType.Property, Visibility=EleWise.ELMA.Model.Views.Visibility.Default, ReadOnly=false)]
		[EntityPropertyAttribute()]
		[UidAttribute("23096cb9-926e-4023-aec9-aa3eccde136e")] // IAccessSettings.User
		[OrderAttribute(1)]
		EleWise.ELMA.Security.Models.IUser User { get; set; }
		
		/// <summary>
		/// PermissionId is required (NotNull) and stored under the field name "PermissionId"; its
		/// visibility is Auto in every view, it stays editable everywhere except the filter, and
		/// Order 2 places it after User.
		/// </summary>
		[MetadataAccessLevelAttribute(EleWise.ELMA.Model.Metadata.MetadataAccessLevel.SystemInternal)]
		[EleWise.ELMA.ComponentModel.NotNullAttribute()]
		[PropertyAttribute("eb6e8ddc-fafe-4e0e-9018-1a7667012579")]
		[EleWise.ELMA.Model.Types.Settings.GuidSettings(FieldName="PermissionId")]
		[DisplayNameAttribute(typeof(__Resources_IAccessSettings), "P_PermissionId_DisplayName")]
		[ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.Details, ItemType=EleWise.ELMA.Model.Views.ItemType.Property, Visibility=EleWise.ELMA.Model.Views.Visibility.Auto, ReadOnly=false)]
		[ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.Edit, ItemType=EleWise.ELMA.Model.Views.ItemType.Property, Visibility=EleWise.ELMA.Model.Views.Visibility.Auto, ReadOnly=false)]
		[ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.Filter, ItemType=EleWise.ELMA.Model.Views.ItemType.Property, Visibility=EleWise.ELMA.Model.Views.Visibility.Auto, ReadOnly=true)]
		[ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.Table, ItemType=EleWise.ELMA.Model.Views.ItemType.Property, Visibility=EleWise.ELMA.Model.Views.Visibility.Auto, ReadOnly=false)]
		[ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.NewEntityDefaultView, ItemType=EleWise.ELMA.Model.Views.ItemType.Property, Visibility=EleWise.ELMA.Model.Views.Visibility.Auto, ReadOnly=false)]
		[EntityPropertyAttribute()]
		[OrderAttribute(2)]
		[UidAttribute("2e460aff-f23c-420f-8b90-b82931406c07")] // IAccessSettings.PermissionId
		System.Guid PermissionId { get; set; }
	}
}
