using System;
using System.Collections.Generic;

using EleWise.ELMA.Security.Models;

namespace ModuleAccessPermissionProvider.Models
{
	/// <summary>
	/// Entity class of IMyObject, created by the platform through InterfaceActivator.
	/// </summary>
	public class MyObject : IMyObject
	{
		private readonly List<IMyModuleSettings> accessSettings = new List<IMyModuleSettings>();

		public long Id { get; set; }
		public string Name { get; set; }
		public DateTime CreationDate { get; set; }
		public IUser CreationAuthor { get; set; }
		public ICollection<IMyModuleSettings> AccessSettings { get { return accessSettings; } }
	}
}
