/*
 * Defines an entity, stored under the name MyObjectPermission with a long id, whose records tie a
 * user to a permission role and permission id, both GUIDs, with an optional long cache id. The
 * interface holds only metadata, given through attributes on the type and on each property. The
 * companion resource class supplies the display names those attributes point to by property name.
 * The platform reads these attributes to build storage, validation and views, so each attribute's
 * arguments must stay consistent with the others.
 */
using System;
using System.Data;
using System.Linq;
using EleWise.ELMA;
using EleWise.ELMA.Collections;
using EleWise.ELMA.ComponentModel;
using EleWise.ELMA.Model.Attributes;
using EleWise.ELMA.Model.Entities;
using EleWise.ELMA.Model.Metadata;
using EleWise.ELMA.Model.Types.Settings;
using EleWise.ELMA.Model.Types.Validation;
using EleWise.ELMA.Model.Views;
using EleWise.ELMA.Security.Models;
using EleWise.ELMA.Security.Types.Settings;

namespace ModuleAccessPermissionProvider.Models {
    /// <summary>
    /// Each getter passes its text through SR.T on every read, with no caching here, so the display
    /// name follows the current localization. Some entries hold local-language text and others hold
    /// the bare property name as their text.
    /// </summary>
    internal class __Resources_IMyObjectPermission {
        public static string DisplayName {
            get {
                return EleWise.ELMA.SR.T("Настройки доступа к модулю");
            }
        }
        
        public static string P_Uid_DisplayName {
            get {
                return EleWise.ELMA.SR.T("Уникальный идентификатор");
            }
        }
        
        public static string P_Module_DisplayName {
            get {
                return EleWise.ELMA.SR.T("Объект модуля");
            }
        }
        
        public static string P_PermissionRole_DisplayName {
            get {
                return EleWise.ELMA.SR.T("PermissionRole");
            }
        }
        
        public static string P_PermissionId_DisplayName {
            get {
                return EleWise.ELMA.SR.T("PermissionId");
            }
        }
        
        public static string P_UserSecuritySetCacheId_DisplayName {
            get {
                return EleWise.ELMA.SR.T("UserSecuritySetCacheId");
            }
        }
        
        public static string P_User_DisplayName {
            get {
                return EleWise.ELMA.SR.T("Пользователь");
            }
        }
    }
    
    /// <summary>
    /// The table view XML sets a List view. Every DisplayNameAttribute in this file gives this
    /// resource class plus a string that must exactly match one of its static property names, so
    /// renaming a resource property without updating that string breaks the lookup.
    /// </summary>
    [ImplementationUidAttribute("6b4b5e8b-ef20-47e3-8fdc-3a2106717cbf")]
    [MetadataTypeAttribute(typeof(EleWise.ELMA.Model.Metadata.EntityMetadata))]
    [DisplayNameAttribute(typeof(__Resources_IMyObjectPermission), "DisplayName")]
    [EntityMetadataTypeAttribute(EleWise.ELMA.Model.Metadata.EntityMetadataType.Locally)]
    [UidAttribute("c4601d5c-f4a1-4d43-9f7b-6f0b79027aec")]
    [IdTypeAttribute("d90a59af-7e47-48c5-8c4c-dad04834e6e3")]
    [DisplayFormatAttribute(null)]
    [EntityAttribute("MyObjectPermission")]
    [MetadataAccessLevelAttribute(EleWise.ELMA.Model.Metadata.MetadataAccessLevel.All)]
    [TableViewAttribute(@"<?xml version=""1.0"" encoding=""utf-8""?>
<TableView xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <Uid>85f97025-e980-4f3e-8f07-7edb84313b6d</Uid>
  <ViewType>List</ViewType>
</TableView>")]
    public interface IMyObjectPermission : IEntity<long> {
        
        /// <summary>
        /// The same PropertyAttribute type uid appears on Uid, PermissionRole and PermissionId, all
        /// three declared as Guid. Uid is marked as a system property, shown read-only in every
        /// view listed, and must never be null, so callers are not expected to edit it.
        /// </summary>
        [PropertyAttribute("eb6e8ddc-fafe-4e0e-9018-1a7667012579")]
        [DisplayNameAttribute(typeof(__Resources_IMyObjectPermission), "P_Uid_DisplayName")]
        [GuidSettings(FieldName="Uid")]
        [SystemPropertyAttribute]
        [ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.Default | EleWise.ELMA.Model.Views.ViewType.Item | EleWise.ELMA.Model.Views.ViewType.List | EleWise.ELMA.Model.Views.ViewType.Search | EleWise.ELMA.Model.Views.ViewType.Select, 
ItemType=EleWise.ELMA.Model.Views.ItemType.Control, Visibility=EleWise.ELMA.Model.Views.Visibility.Visible, ReadOnly=true)]
        [MetadataAccessLevelAttribute(EleWise.ELMA.Model.Metadata.MetadataAccessLevel.All)]
        [UidAttribute("BC226B54-4781-4791-807A-783F6E9CF435")]
        [EntityPropertyAttribute]
        [NotNullAttribute]
        Guid Uid { get; set; }
        
        /// <summary>
        /// Required is declared twice, through RequiredFieldAttribute and RequiredAttribute(true),
        /// and NotNull is also set, so a record without a role cannot be valid. OrderAttribute(2)
        /// places it first among the ordered properties, since Uid has no order.
        /// </summary>
        [PropertyAttribute("eb6e8ddc-fafe-4e0e-9018-1a7667012579")]
        [DisplayNameAttribute(typeof(__Resources_IMyObjectPermission), "P_PermissionRole_DisplayName")]
        [RequiredFieldAttribute]
        [GuidSettings(FieldName="PermissionRole")]
        [OrderAttribute(2)]
        [RequiredAttribute(true)]
        [MetadataAccessLevelAttribute(EleWise.ELMA.Model.Metadata.MetadataAccessLevel.All)]
        [UidAttribute("55B728D1-947B-4d35-8D83-B95E22D98F64")]
        [EntityPropertyAttribute]
        [NotNullAttribute]
        Guid PermissionRole { get; set; }
        
        /// <summary>
        /// It carries the same required and not-null markings as PermissionRole and comes right
        /// after it, at order 3.
        /// </summary>
        [PropertyAttribute("eb6e8ddc-fafe-4e0e-9018-1a7667012579")]
        [DisplayNameAttribute(typeof(__Resources_IMyObjectPermission), "P_PermissionId_DisplayName")]
        [RequiredFieldAttribute]
        [GuidSettings(FieldName="PermissionId")]
        [OrderAttribute(3)]
        [RequiredAttribute(true)]
        [MetadataAccessLevelAttribute(EleWise.ELMA.Model.Metadata.MetadataAccessLevel.All)]
        [UidAttribute("8068286F-BB62-477e-B609-0985722C2618")]
        [EntityPropertyAttribute]
        [NotNullAttribute]
        Guid PermissionId { get; set; }

        /// <summary>
        /// Its PropertyAttribute uid matches the entity's IdTypeAttribute, the type also used for
        /// the IEntity&lt;long&gt; id, which is why it is a long. Unlike the GUID properties it is
        /// nullable and marked CanBeNull, so a record may be saved without it.
        /// </summary>
        [PropertyAttribute("d90a59af-7e47-48c5-8c4c-dad04834e6e3")]
        [DisplayNameAttribute(typeof(__Resources_IMyObjectPermission), "P_UserSecuritySetCacheId_DisplayName")]
        [Int64Settings(FieldName="UserSecuritySetCacheId")]
        [OrderAttribute(4)]
        [MetadataAccessLevelAttribute(EleWise.ELMA.Model.Metadata.MetadataAccessLevel.All)]
        [UidAttribute("D84C959A-43C1-450f-BF0F-2C939A014BA8")]
        [EntityPropertyAttribute]
        [CanBeNullAttribute]
        Nullable<long> UserSecuritySetCacheId { get; set; }

        /// <summary>
        /// Its PropertyAttribute takes two uids, unlike the single-uid properties above. It is
        /// hidden in the Item, List and Default views, read-only in Default, and shown only in the
        /// Select view. It has no NotNull or Required marking, so it may be left unset.
        /// </summary>
        [PropertyAttribute("72ed98ca-f260-4671-9bcd-ff1d80235f47", "cfdeb03c-35e9-45e7-aad8-037d83888f73")]
        [DisplayNameAttribute(typeof(__Resources_IMyObjectPermission), "P_User_DisplayName")]
        [ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.Item, ItemType=EleWise.ELMA.Model.Views.ItemType.Control, Visibility=EleWise.ELMA.Model.Views.Visibility.Hidden, ReadOnly=false)]
        [ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.List, ItemType=EleWise.ELMA.Model.Views.ItemType.Control, Visibility=EleWise.ELMA.Model.Views.Visibility.Hidden, ReadOnly=false)]
        [ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.Default, ItemType=EleWise.ELMA.Model.Views.ItemType.Control, Visibility=EleWise.ELMA.Model.Views.Visibility.Hidden, ReadOnly=true)]
        [ViewAttribute(ViewType=EleWise.ELMA.Model.Views.ViewType.Select, ItemType=EleWise.ELMA.Model.Views.ItemType.Control, Visibility=EleWise.ELMA.Model.Views.Visibility.Visible, ReadOnly=false)]
        [EntityUserSettings(FieldName="User")]
        [OrderAttribute(6)]
        [MetadataAccessLevelAttribute(EleWise.ELMA.Model.Metadata.MetadataAccessLevel.All)]
        [UidAttribute("A3075D7C-90AF-467f-AF59-70BFEEE6ADDA")]
        [EntityPropertyAttribute]
        IUser User { get; set; }
    }
}
