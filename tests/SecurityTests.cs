/*
 * Runs the module's security components after ComponentManager.Start has been called with the
 * module's assembly; the checks cover declared rights, the module-to-right map, global rights, the
 * default rows on new records, per-record decisions and offered role types. xUnit builds a new
 * instance of the class for each test, so the constructor saves both users and resolves
 * ISecurityService again every time. NewRecord follows the order the record checks depend on:
 * create the record, add the default permission rows, then save. Parallel runs are disabled for
 * the assembly because the tests go through static instances such as UserManager.Instance and
 * MyObjectManager.Instance.
 */
using System;
using System.Linq;
using EleWise.ELMA.ComponentModel;
using EleWise.ELMA.Model.Entities;
using EleWise.ELMA.Model.Services;
using EleWise.ELMA.Security;
using EleWise.ELMA.Security.Managers;
using EleWise.ELMA.Security.Models;
using EleWise.ELMA.Security.Services;
using EleWise.ELMA.Services;
using ModuleAccessPermissionProvider;
using ModuleAccessPermissionProvider.Managers;
using ModuleAccessPermissionProvider.Models;
using ModuleAccessPermissionProvider.Security;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ModuleAccessPermissionProvider.Tests
{
	/// <summary> The module's security components, run through the host's start-up registration. </summary>
	public class SecurityTests
	{
		/// <summary>
		/// author is the CreationAuthor of every record NewRecord makes, while other never gets a
		/// row or a right, so it serves as the refused user.
		/// </summary>
		private readonly User author = new User { UserName = "author" };
		private readonly User other = new User { UserName = "other" };
		private readonly ISecurityService security;

		public SecurityTests()
		{
			ComponentManager.Start(typeof(ModulePermissions).Assembly);
			UserManager.Instance.Save(author);
			UserManager.Instance.Save(other);
			security = Locator.GetServiceNotNull<ISecurityService>();
		}

		private IMyObject NewRecord()
		{
			var record = InterfaceActivator.Create<IMyObject>();
			record.Name = "record";
			record.CreationAuthor = author;
			// Every default-permission service whose EntityType matches the record adds its rows
			// before the save; the row and rights assertions below expect these rows.
			foreach (var d in Locator.GetServices<IEntityInstanceDefaultPermission>().Where(d => d.EntityType.IsInstanceOfType(record)))
				d.CreatePermissions(record);
			MyObjectManager.Instance.Save(record);
			return record;
		}

		[Fact]
		public void ModulePermissionsDeclaresModuleAccessAndRecordRights()
		{
			var permissions = Locator.GetServices<IPermissionProvider>().SelectMany(p => p.GetPermissions()).ToList();

			Assert.Contains(ModulePermissions.ModuleAccessPermission, permissions);
			Assert.Equal(PermissionType.Global, ModulePermissions.ModuleAccessPermission.PermissionType);
			var recordRights = permissions.Where(p => p.PermissionType == PermissionType.EntityInstancePermission).ToList();
			// Assert.Equal compares the sequences item by item, so the instance rights must be
			// exactly View, Edit and Admin, in that order.
			Assert.Equal(new[] { CommonPermissions.View, CommonPermissions.Edit, CommonPermissions.AdminPermission }, recordRights.Select(p => p.BasePermission));
			Assert.All(recordRights, p => Assert.Equal(typeof(MyObject), p.EntityType));
			// The declared string constant must parse to the same Guid that ViewItemPermission
			// carries.
			Assert.Equal(new Guid(ModulePermissions.ViewItemPermissionId), ModulePermissions.ViewItemPermission.Id);
		}

		[Fact]
		public void ModuleIdMapsToModuleAccessRight()
		{
			var map = Locator.GetServiceNotNull<IModuleAccessPermissionProvider>().GetModuleAccessPermissions();

			// Assert.Same requires the map to hold the very permission object, not just an equal
			// one.
			Assert.Same(ModulePermissions.ModuleAccessPermission, map[__ModuleInfo.ModuleId]);
		}

		[Fact]
		public void GlobalRightHeldOnlyWhenGranted()
		{
			// Only author is granted the global right; the next lines show that this grants no
			// record right and that a null permission returns false.
			author.Permissions.Add(ModulePermissions.ModuleAccessPermission.Id);

			Assert.True(security.HasPermission(author, ModulePermissions.ModuleAccessPermission));
			Assert.False(security.HasPermission(other, ModulePermissions.ModuleAccessPermission));
			Assert.False(security.HasPermission(author, ModulePermissions.EditItemPermission));
			Assert.False(security.HasPermission(author, null));
		}

		[Fact]
		public void NewRecordGetsAuthorViewAndEditRows()
		{
			var rows = NewRecord().AccessSettings.ToList();

			// A new record gets exactly two rows, View then Edit, and no Admin row.
			Assert.Equal(new[] { ModulePermissions.ViewItemPermission.Id, ModulePermissions.EditItemPermission.Id }, rows.Select(r => r.PermissionId));
			Assert.All(rows, r => Assert.Same(author, r.User));
			// Each row is tied to the Author role type by both its UID and its Id.
			Assert.All(rows, r => Assert.Equal(CommonRoleTypes.Author.UID, r.PermissionRole));
			Assert.All(rows, r => Assert.Equal(CommonRoleTypes.Author.Id, r.TypeRoleId));
		}

		[Fact]
		public void RecordWithRowsIsLeftAsItIs()
		{
			var record = InterfaceActivator.Create<IMyObject>();
			record.CreationAuthor = author;
			// The row belongs to other and grants Admin, so it differs from anything the default
			// provider would add.
			var row = new InstanceOf<IMyModuleSettings> { New = { User = other, PermissionId = ModulePermissions.AdminPermission.Id } }.New;
			record.AccessSettings.Add(row);

			// Because the record already has a row, the provider must neither add one nor replace
			// it, which is why Single still returns the same object.
			Locator.GetServiceNotNull<IEntityInstanceDefaultPermission>().CreatePermissions(record);

			Assert.Same(row, record.AccessSettings.Single());
		}

		[Fact]
		public void RecordRightsDecidedByItsRows()
		{
			var record = NewRecord();

			// Rights follow the rows: author holds View and Edit rows and gets both, while other
			// has no row and gets neither.
			Assert.True(security.HasPermission(author, ModulePermissions.ViewItemPermission, record));
			Assert.True(security.HasPermission(author, ModulePermissions.EditItemPermission, record));
			Assert.False(security.HasPermission(other, ModulePermissions.ViewItemPermission, record));
			Assert.False(security.HasPermission(other, ModulePermissions.EditItemPermission, record));
		}

		[Fact]
		public void UnclaimedRightsAndOtherTargetsAreRefused()
		{
			var record = NewRecord();
			// The delegate is resolved directly so that its refusals are checked on their own and
			// not only through the security service.
			var recordDelegate = Locator.GetServices<IPermissionsDelegate>().OfType<MyObjectPermissionsDelegate>().Single();

			// Admin has no default row, so even the author is refused on the record.
			Assert.False(security.HasPermission(author, ModulePermissions.AdminPermission, record));
			Assert.False(security.HasPermission(author, ModulePermissions.ViewItemPermission, new object()));
			// A target that is not a MyObject, or a null permission, is refused rather than
			// throwing.
			Assert.False(recordDelegate.HasPermission(author, ModulePermissions.ViewItemPermission, new object()));
			Assert.False(recordDelegate.HasPermission(author, null, record));
			Assert.False(recordDelegate.HasPermission(author, ModulePermissions.AdminPermission, record));
		}

		[Fact]
		public void RoleTypeOffersRolesPerRight()
		{
			var provider = Locator.GetServices<IPermissionRoleTypeProvider>().OfType<RoleType>().Single();
			var offered = provider.GetTypePermissionRoleStereotypes().ToDictionary(s => s.Permission, s => s.RoleTypes.ToList());
			// View and Edit offer these five role types in this order, while Admin offers only
			// Author.
			var all = new[] { RoleType.AllUsers, CommonRoleTypes.Group, CommonRoleTypes.OrganizationItem, CommonRoleTypes.User, CommonRoleTypes.Author };

			Assert.Equal(all, offered[ModulePermissions.ViewItemPermission]);
			Assert.Equal(all, offered[ModulePermissions.EditItemPermission]);
			Assert.Equal(new[] { CommonRoleTypes.Author }, offered[ModulePermissions.AdminPermission]);
			// The provider itself contributes only AllUsers, and its localized names are just that
			// role's Name.
			Assert.Equal(new[] { RoleType.AllUsers }, provider.GetRoleTypes());
			Assert.Equal(new[] { RoleType.AllUsers.Name }, provider.LocalizedItemNames());
		}

		[Fact]
		public void ManagersResolveAndKeepRecords()
		{
			var record = NewRecord();

			// Id 1 holds only when no record has been saved before in this test's store.
			Assert.Equal(1, record.Id);
			Assert.Same(record, MyObjectManager.Instance.Load(record.Id));
			Assert.NotNull(AccessSettingsManager.Instance);
		}
	}
}
