/*
 * Exposes one static display name, produced by passing the fixed key "MyObjectAccess" to SR.T.
 */
using System.Security.Principal;
using System.ComponentModel;

using EleWise.ELMA;
using EleWise.ELMA.Model;
using EleWise.ELMA.Model.Views;
using EleWise.ELMA.Model.Entities;
using EleWise.ELMA.Model.Services;
using EleWise.ELMA.Services;
using EleWise.ELMA.Logging;
using EleWise.ELMA.Security;
using EleWise.ELMA.Configuration;

namespace ModuleAccessPermissionProvider.Models
{
    class __Resources_IMyObjectAccess
    {
        /// <summary>
        /// Nothing is cached, so every read of this property repeats the SR.T call.
        /// </summary>
        public static string DisplayName { get { return SR.T("MyObjectAccess"); } }
    }
}
