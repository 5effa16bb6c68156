using System;

using EleWise.ELMA.Model.Attributes;
using EleWise.ELMA.Model.Configuration;
using EleWise.ELMA.Model.Metadata;
using EleWise.ELMA.Model.Services;

namespace ModuleAccessPermissionProvider
{
	[MetadataAccessLevel( MetadataAccessLevel.SafeAndUnsafeWrite ), Uid( __AssemblyInfo.UID_S ), MetadataType( typeof( AssemblyInfoMetadata ) )]
	class __AssemblyInfo
	{
		public const string UID_S = "859c5b2a-3a0e-480e-8394-7f282995dd5b";
		private static Guid _UID = new Guid(UID_S);
		public static Guid UID { get { return _UID; } }
	}
}
