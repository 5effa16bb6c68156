// Stand-in for the host platform: rights, roles, users and groups, and the security service that
// asks the module's delegates. Plain behaviour, computed from the rows and grants it is given.
using System;
using System.Collections.Generic;
using System.Linq;
using EleWise.ELMA.ComponentModel;
using EleWise.ELMA.Model.Entities;
using EleWise.ELMA.Model.Managers;
using EleWise.ELMA.Security.Managers;
using EleWise.ELMA.Security.Models;
using EleWise.ELMA.Services;

namespace EleWise.ELMA.Security.Models
{
	public interface IUser : IEntity<long>
	{
		string UserName { get; set; }
	}

	public interface IUserGroup : IEntity<long>
	{
		Guid Uid { get; set; }
		string Name { get; set; }
		ICollection<IUser> Users { get; }
	}

	/// <summary> A user; Permissions holds the ids of the global rights granted to it. </summary>
	public class User : IUser
	{
		public long Id { get; set; }
		public string UserName { get; set; }
		public List<Guid> Permissions = new List<Guid>();
		public override string ToString() { return UserName; }
	}

	/// <summary> A group of users; the all-users group holds every user. </summary>
	public class UserGroup : IUserGroup
	{
		private readonly List<IUser> _users = new List<IUser>();
		public long Id { get; set; }
		public Guid Uid { get; set; }
		public string Name { get; set; }

		public ICollection<IUser> Users
		{
			get { return Uid == SecurityConstants.AllUsersGroupUid ? UserManager.Instance.FindAll() : _users; }
		}

		public override string ToString() { return Name; }
	}
}

namespace EleWise.ELMA.Security.Managers
{
	public class UserManager : EntityManager<IUser, long>
	{
		public static UserManager Instance { get { return Locator.GetServiceNotNull<UserManager>(); } }

		public IUser FindByName(string userName)
		{
			return FindAll().FirstOrDefault(u => string.Equals(u.UserName, userName, StringComparison.OrdinalIgnoreCase));
		}
	}

	public class UserGroupManager : EntityManager<IUserGroup, long>
	{
		public static UserGroupManager Instance { get { return Locator.GetServiceNotNull<UserGroupManager>(); } }

		public UserGroupManager()
		{
			Save(new UserGroup { Uid = SecurityConstants.AllUsersGroupUid, Name = SR.T("Все пользователи") });
		}

		public IUserGroup Load(Guid uid)
		{
			return FindAll().First(g => g.Uid == uid);
		}
	}
}

namespace EleWise.ELMA.Security.Services
{
	public interface IPermissionProvider
	{
		IEnumerable<Permission> GetPermissions();
		IEnumerable<PermissionStereotype> GetPermissionStereotypes();
		List<string> LocalizedItemsNames { get; }
		List<string> LocalizedItemsDescriptions { get; }
		List<string> LocalizedItemsCategories { get; }
	}

	/// <summary> Who is signed in to the current request. </summary>
	public interface IAuthenticationService
	{
		IUser GetCurrentUser();
	}

	public interface IModuleAccessPermissionProvider
	{
		Dictionary<string, Permission> GetModuleAccessPermissions();
	}
}

namespace EleWise.ELMA.Security
{
	public static class SecurityConstants
	{
		public static readonly Guid AllUsersGroupUid = new Guid("0b0e1c2f-52c0-4a4e-9a52-5f4d3c1a0001");
	}

	public enum PermissionType { Global, EntityInstancePermission }

	public class PermissionStereotype { }

	/// <summary> A right: its Id is the Guid of its id string; it keeps its base right and entity type. </summary>
	public class Permission
	{
		public Permission(string id, string name, string description, string category, string catalog, string module,
			PermissionType type, Permission basePermission = null, Type entityType = null)
		{
			Id = new Guid(id);
			Name = name;
			PermissionType = type;
			BasePermission = basePermission;
			EntityType = entityType;
		}

		public Guid Id { get; private set; }
		public string Name { get; private set; }
		public PermissionType PermissionType { get; private set; }
		public Permission BasePermission { get; private set; }
		public Type EntityType { get; private set; }
	}

	public static class CommonPermissions
	{
		public static readonly Permission View = new Permission("{5a8d3b3e-3c51-4c1e-8f3b-6b0c1e0a0101}", SR.M("Просмотр"), "", "", null, null, PermissionType.EntityInstancePermission);
		public static readonly Permission Edit = new Permission("{5a8d3b3e-3c51-4c1e-8f3b-6b0c1e0a0102}", SR.M("Редактирование"), "", "", null, null, PermissionType.EntityInstancePermission);
		public static readonly Permission AdminPermission = new Permission("{5a8d3b3e-3c51-4c1e-8f3b-6b0c1e0a0103}", SR.M("Администрирование"), "", "", null, null, PermissionType.EntityInstancePermission);
	}

	public class PermissionRoleType
	{
		public PermissionRoleType(Guid uid, string name, Type type, string iconUrl, string infoUrl)
		{
			UID = uid;
			Name = name;
		}

		public Guid UID { get; private set; }
		public Guid Id { get { return UID; } }
		public string Name { get; private set; }
	}

	public static class CommonRoleTypes
	{
		public static readonly PermissionRoleType User = new PermissionRoleType(new Guid("7c1e5b52-0b6a-4d55-9d7e-1e0f0a0b0201"), "Пользователь", typeof(IUser), null, null);
		public static readonly PermissionRoleType Group = new PermissionRoleType(new Guid("7c1e5b52-0b6a-4d55-9d7e-1e0f0a0b0202"), "Группа", typeof(IUserGroup), null, null);
		public static readonly PermissionRoleType OrganizationItem = new PermissionRoleType(new Guid("7c1e5b52-0b6a-4d55-9d7e-1e0f0a0b0203"), "Элемент оргструктуры", null, null, null);
		public static readonly PermissionRoleType Author = new PermissionRoleType(new Guid("7c1e5b52-0b6a-4d55-9d7e-1e0f0a0b0204"), "Автор", typeof(IUser), null, null);
	}

	/// <summary> The roles that may be offered for one right on one entity type. </summary>
	public class PermissionRoleTypeStereotype
	{
		public PermissionRoleTypeStereotype(Type entityType, Permission permission, IEnumerable<PermissionRoleType> roleTypes)
		{
			EntityType = entityType;
			Permission = permission;
			RoleTypes = roleTypes;
		}

		public Type EntityType { get; private set; }
		public Permission Permission { get; private set; }
		public IEnumerable<PermissionRoleType> RoleTypes { get; private set; }
	}

	public interface IPermissionRoleTypeProvider
	{
		IEnumerable<PermissionRoleTypeStereotype> GetTypePermissionRoleStereotypes();
		IEnumerable<PermissionRoleType> GetRoleTypes();
		List<string> LocalizedItemNames();
	}

	public interface IEntityInstanceDefaultPermission
	{
		Type EntityType { get; }
		void CreatePermissions(IEntity entity);
	}

	public interface IGlobalPermissionsDelegate
	{
		bool HasPermission(IUser user, Permission permission, IEnumerable<Guid> userPermissionUids);
	}

	public interface IPermissionsDelegate
	{
		bool CanCheckPermissions(Type type, Permission permission);
		bool HasPermission(IUser user, Permission permission, object target, bool skipAdmin = false);
	}

	public interface ISecurityService
	{
		bool HasPermission(IUser user, Permission permission);
		bool HasPermission(IUser user, Permission permission, object target);
	}

	/// <summary>
	/// Global rights: asks the IGlobalPermissionsDelegate components with the user's granted ids; a right of
	/// another type is not held without a target.
	/// Rights on a target: asks the IPermissionsDelegate that claims the target's type, else refuses.
	/// </summary>
	[Component]
	public class SecurityService : ISecurityService
	{
		public bool HasPermission(IUser user, Permission permission)
		{
			if (permission != null && permission.PermissionType != PermissionType.Global)
				return false;
			var grantee = user as User;
			var granted = grantee != null ? grantee.Permissions : new List<Guid>();
			return Locator.GetServices<IGlobalPermissionsDelegate>().Any(d => d.HasPermission(user, permission, granted));
		}

		public bool HasPermission(IUser user, Permission permission, object target)
		{
			var handler = Locator.GetServices<IPermissionsDelegate>().FirstOrDefault(d => d.CanCheckPermissions(target.GetType(), permission));
			return handler != null && handler.HasPermission(user, permission, target);
		}
	}

	/// <summary> A row of a record's access list: a right given to a user or a group. </summary>
	public interface IInstanceSettingsPermission : IEntity<long>
	{
		IUser User { get; set; }
		IUserGroup Group { get; set; }
		Guid PermissionId { get; set; }
		Guid TypeRoleId { get; set; }
	}

	/// <summary> How the host reaches the access rows of a target. </summary>
	public abstract class InstanceSettingsPermissionBase
	{
		public abstract IEnumerable<IInstanceSettingsPermission> GetPermissionHolders(object target);

		/// <summary> The rows of the target, from the registered component that holds them; none when no component does. </summary>
		public static IEnumerable<IInstanceSettingsPermission> RowsOf(object target)
		{
			return Locator.GetServices<InstanceSettingsPermissionBase>().Select(p => p.GetPermissionHolders(target)).FirstOrDefault(r => r != null)
				?? Enumerable.Empty<IInstanceSettingsPermission>();
		}
	}

	public abstract class InstanceSettingsPermissionBase<T, TSettings> : InstanceSettingsPermissionBase
		where TSettings : IInstanceSettingsPermission
	{
		protected abstract ICollection<TSettings> GetPermissionHolderCollection(T target);

		public override IEnumerable<IInstanceSettingsPermission> GetPermissionHolders(object target)
		{
			return target is T ? GetPermissionHolderCollection((T)target).Cast<IInstanceSettingsPermission>() : null;
		}
	}

	/// <summary>
	/// A right on a target is held when a row of the target has that PermissionId and names the
	/// user, or a group that holds the user.
	/// </summary>
	[Component]
	public class InstanceSettingsPermissionsDelegate
	{
		public bool HasPermission(IUser user, Permission permission, object target)
		{
			return InstanceSettingsPermissionBase.RowsOf(target).Any(r => r.PermissionId == permission.Id
				&& (r.User != null && r.User.Id == user.Id || r.Group != null && r.Group.Users.Any(u => u.Id == user.Id)));
		}
	}
}
