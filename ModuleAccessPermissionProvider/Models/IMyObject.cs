/*
 * Contract for the secured entity: a named, audited record whose AccessSettings collection holds
 * its per-instance permission records.
 */
using System.Collections.Generic;

using EleWise.ELMA.Model.Attributes;
using EleWise.ELMA.Model.Entities;
using EleWise.ELMA.Model.Managers;
using EleWise.ELMA.Model.Services;
using EleWise.ELMA.Security.Models;

namespace ModuleAccessPermissionProvider.Models
{
	public interface IMyObject : INamedEntity, IHasAudit
	{
		ICollection<IMyModuleSettings> AccessSettings { get; }
	}
}
