namespace ModuleAccessPermissionProvider.Models
{
	/// <summary>
	/// Entity class of IMyTaskType, created by the platform through InterfaceActivator.
	/// </summary>
	public class MyTaskType : IMyTaskType
	{
		public long Id { get; set; }
		public string Subject { get; set; }
	}
}
