using System;

using EleWise.ELMA.Security.Models;

namespace ModuleAccessPermissionProvider.Models
{
	/// <summary>
	/// Entity class of IMyModuleSettings, created by the platform through InstanceOf.
	/// </summary>
	public class MyModuleSettings : IMyModuleSettings
	{
		public long Id { get; set; }
		public IMyObject MyObject { get; set; }
		public string UserSecuritySetCacheId { get; set; }
		public Guid PermissionRole { get; set; }
		public IUserGroup Group { get; set; }
		public IUser User { get; set; }
		public Guid PermissionId { get; set; }
		public Guid TypeRoleId { get; set; }
	}
}
