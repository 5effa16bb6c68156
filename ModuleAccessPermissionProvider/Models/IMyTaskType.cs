using EleWise.ELMA.Model.Entities;

namespace ModuleAccessPermissionProvider.Models
{
	/// <summary>
	/// A task of the module; the MyTask grid shows its Subject.
	/// </summary>
	public interface IMyTaskType : IEntity<long>
	{
		/// <summary> Тема </summary>
		string Subject { get; set; }
	}

	/// <summary>
	/// Filter of the MyTask grid.
	/// </summary>
	public interface IMyTaskTypeFilter
	{
	}
}
