namespace ModuleAccessPermissionProvider.Models
{
	/// <summary>
	/// Filter of the IMyObject grid.
	/// </summary>
	public interface IMyObjectFilter
	{
	}
}
