// Stand-in for the host platform: the metadata attributes and enums the module's model files are
// marked with. The stand-in reads none of them; they only carry what the files write.
using System;

namespace EleWise.ELMA.ComponentModel
{
	public class NotNullAttribute : Attribute { }
	public class CanBeNullAttribute : Attribute { }
}

namespace EleWise.ELMA.Model.Metadata
{
	public enum MetadataAccessLevel { All, SystemInternal, SafeAndUnsafeWrite }
	public enum EntityMetadataType { Locally, InterfaceImplementation }
	public class EntityMetadata { }
	public class AssemblyInfoMetadata { }
}

namespace EleWise.ELMA.Model.Views
{
	[Flags]
	public enum ViewType { Default = 1, Item = 2, List = 4, Search = 8, Select = 16, Details = 32, Edit = 64, Filter = 128, Table = 256, NewEntityDefaultView = 512 }
	public enum ItemType { Control, Property }
	public enum Visibility { Default, Visible, Hidden, Auto }
}

namespace EleWise.ELMA.Model.Attributes
{
	using EleWise.ELMA.Model.Metadata;
	using EleWise.ELMA.Model.Views;

	public class UidAttribute : Attribute { public UidAttribute(string uid) { } }
	public class ImplementationUidAttribute : Attribute { public ImplementationUidAttribute(string uid) { } }
	public class IdTypeAttribute : Attribute { public IdTypeAttribute(string uid) { } }
	public class DisplayNameAttribute : Attribute { public DisplayNameAttribute(Type resources, string member) { } }
	public class DisplayFormatAttribute : Attribute { public DisplayFormatAttribute(string format) { } }
	public class TableViewAttribute : Attribute { public TableViewAttribute(string xml) { } }
	public class EntityAttribute : Attribute { public EntityAttribute(string name) { } }
	public class EntityMetadataTypeAttribute : Attribute { public EntityMetadataTypeAttribute(EntityMetadataType type) { } }
	public class MetadataTypeAttribute : Attribute { public MetadataTypeAttribute(Type type) { } }
	public class MetadataAccessLevelAttribute : Attribute { public MetadataAccessLevelAttribute(MetadataAccessLevel level) { } }
	public class EntityPropertyAttribute : Attribute { }
	public class SystemPropertyAttribute : Attribute { }
	public class OrderAttribute : Attribute { public OrderAttribute(int order) { } }

	public class PropertyAttribute : Attribute
	{
		public PropertyAttribute(string typeUid) { }
		public PropertyAttribute(string typeUid, string subTypeUid) { }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public class ViewAttribute : Attribute
	{
		public ViewType ViewType { get; set; }
		public ItemType ItemType { get; set; }
		public Visibility Visibility { get; set; }
		public bool ReadOnly { get; set; }
	}
}

namespace EleWise.ELMA.Model.Types.Validation
{
	public class RequiredFieldAttribute : Attribute { }
	public class RequiredAttribute : Attribute { public RequiredAttribute(bool required) { } }
}

namespace EleWise.ELMA.Model.Types.Settings
{
	public enum CascadeMode { Cascade }
	public class GuidSettingsAttribute : Attribute { public string FieldName { get; set; } }
	public class Int64SettingsAttribute : Attribute { public string FieldName { get; set; } }
}

namespace EleWise.ELMA.Security.Types.Settings
{
	public class EntityUserSettingsAttribute : Attribute
	{
		public string FieldName { get; set; }
		public bool ShowBlock { get; set; }
		public EleWise.ELMA.Model.Types.Settings.CascadeMode CascadeMode { get; set; }
	}
}
