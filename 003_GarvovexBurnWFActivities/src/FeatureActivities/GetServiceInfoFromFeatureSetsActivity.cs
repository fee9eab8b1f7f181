/*
 * Workflow step that collects service information for features that are being installed or kept.
 * It filters the IFeatureHandler feature sets to those that have a service name and whose states
 * keep them in place. Each match is mapped to a ServiceEntity carrying a service enum and a log
 * folder under ProgramDataGarvovexViewPath, and the list is output. Failures are logged.
 */
using System;
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Mappers;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public class GetServiceInfoFromFeatureSetsActivity : CodeActivity
    {
        public OutArgument<List<ServiceEntity>> ServiceEntities { get; set; }
        public InArgument<string> ProgramDataGarvovexViewPath { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            var logger = context.GetExtension<IBurnLogger>();
            var featureHandler = context.GetExtension<IFeatureHandler>();
            var fileSystemManager = context.GetExtension<IFileSystemManager>();
            var programDataGarvovexViewPath = ProgramDataGarvovexViewPath.Get(context);

            // A set passes the filter when it is requested Present with some action pending, or
            // when it is not requested Absent and its package is Present or Superseded. For
            // example, an installed package requested Absent is dropped.
            try
            {
                //Don't include features that are related to removal
                var affectedFeatureSets =
                featureHandler.FeatureSets.Where(x => x.Value != null)
                    .Where(x => !string.IsNullOrEmpty(x.Value.ServiceName))
                    .Where(x => (x.Value.RequestState == RequestState.Present &&
                                x.Value.ActionState != ActionState.None) || 
                                (x.Value.RequestState != RequestState.Absent &&
                                 (x.Value.PackageState == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState.Present
                                  || x.Value.PackageState == Microsoft.Tools.WindowsInstallerXml.Bootstrapper.PackageState.Superseded)));
                var serviceEntities = GenerateServiceEntities(affectedFeatureSets, fileSystemManager,
                                    programDataGarvovexViewPath);
                ServiceEntities.Set(context, serviceEntities);
                logger.AppendToLog($"Retrieved service information from {serviceEntities.Count} services");
            }
            catch (Exception ex)
            {
                // One catch covers the whole step, so an error from the filter, the enum mapping
                // or the path combine leaves ServiceEntities unset.
                logger.AppendToLog($"Error retrieving service information: {ex}");
            }
        }

        private List<ServiceEntity> GenerateServiceEntities(
            IEnumerable<KeyValuePair<string, IFeatureSet>> affectedFeatureSets, IFileSystemManager fileSystemManager,
            string programDataGarvovexViewPath)
        {
            // Select is deferred over the filtered sequence, so the Where clauses above only run
            // when ToList enumerates here, still inside the caller's try.
            return
                    affectedFeatureSets.Select(service => new ServiceEntity
                    {
                        Service =
                            MsiServiceNameToMsiServiceEnumMapper.Map(service.Value.ServiceName),
                        LogFolder =
                            Combine(fileSystemManager, programDataGarvovexViewPath,
                                service.Value.LogFolder)
                    }).ToList();
        }

        /// <summary>
        /// Returns an empty string instead of a path when the feature has no log folder, so such
        /// entities carry an empty LogFolder.
        /// </summary>
        private static string Combine(IFileSystemManager fileSystemManager, string baseFolder, string subFolder)
        {
            if (!subFolder.Equals(string.Empty))
            {
                return fileSystemManager.Combine(baseFolder, subFolder);
            } 
            return string.Empty;
        }
    }
}
