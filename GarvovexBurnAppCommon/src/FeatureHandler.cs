using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Interfaces;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.App.Common
{
    /// <summary>
    /// The bundle's packages as features, read from the bootstrapper application data file that
    /// WiX writes beside the application: a WixPackageProperties row per package, a
    /// WixMbaPrereqInformation row per prerequisite, and an optional FeatureSet row (a custom
    /// table of the bundle) with Implicit, Visible, EnabledCondition, ServiceName and LogFolder.
    /// </summary>
    public class FeatureHandler : IFeatureHandler
    {
        public FeatureHandler(string bootstrapperAppDataPath)
        {
            FeatureSets = new Dictionary<string, IFeatureSet>();
            if (!File.Exists(bootstrapperAppDataPath))
            {
                return;
            }

            var rows = XDocument.Load(bootstrapperAppDataPath).Root.Elements().ToList();
            Func<string, string, XElement> row = (table, package) => rows.FirstOrDefault(x => x.Name.LocalName == table && ((string)x.Attribute("Package") ?? (string)x.Attribute("PackageId")) == package);
            foreach (var package in rows.Where(x => x.Name.LocalName == "WixPackageProperties"))
            {
                var id = (string)package.Attribute("Package");
                var feature = row("FeatureSet", id);
                FeatureSets[id] = new FeatureSet
                {
                    DisplayName = (string)package.Attribute("DisplayName"),
                    Description = (string)package.Attribute("Description"),
                    IsPrerequisite = row("WixMbaPrereqInformation", id) != null,
                    IsImplicite = (string)feature?.Attribute("Implicit") == "yes",
                    Visibility = (string)feature?.Attribute("Visible") != "no",
                    EnabledCondition = (string)feature?.Attribute("EnabledCondition"),
                    ServiceName = (string)feature?.Attribute("ServiceName"),
                    LogFolder = (string)feature?.Attribute("LogFolder")
                };
            }
        }

        public IDictionary<string, IFeatureSet> FeatureSets { get; }

        /// <summary>
        /// Install and repair request every feature, uninstall removes them, modify keeps what is
        /// installed. With dontUpdateAllStates, features that have a request keep it.
        /// </summary>
        public void Evaluate(LaunchAction launchAction, bool dontUpdateAllStates)
        {
            foreach (var featureSet in FeatureSets.Values.Where(x => !dontUpdateAllStates || x.RequestState == RequestState.None))
            {
                featureSet.RequestState = RequestStateFor(launchAction, featureSet);
            }
        }

        /// <summary>
        /// A patch run: only features that are installed are requested.
        /// </summary>
        public void EvaluateUsingTargetStates(LaunchAction launchAction, List<TargetMsiEntity> targetMsis)
        {
            foreach (var featureSet in FeatureSets.Values)
            {
                featureSet.RequestState = featureSet.PackageState == PackageState.Present ? RequestStateFor(launchAction, featureSet) : RequestState.None;
            }
        }

        public bool FeatureExists(string featureName)
        {
            return FeatureSets.ContainsKey(featureName);
        }

        public RequestState GetRequestStateFromPackageState(PackageState packageState)
        {
            switch (packageState)
            {
                case PackageState.Present:
                case PackageState.Superseded:
                    return RequestState.Present;
                case PackageState.Cached:
                    return RequestState.Cache;
                case PackageState.Absent:
                    return RequestState.Absent;
                default:
                    return RequestState.None;
            }
        }

        public void SetFeatureRequestState(string featureKey, RequestState requestState)
        {
            FeatureSets[featureKey].RequestState = requestState;
        }

        private RequestState RequestStateFor(LaunchAction launchAction, IFeatureSet featureSet)
        {
            switch (launchAction)
            {
                case LaunchAction.Uninstall:
                    return RequestState.Absent;
                case LaunchAction.Repair:
                    return featureSet.PackageState == PackageState.Present ? RequestState.Repair : RequestState.None;
                case LaunchAction.Modify:
                    return GetRequestStateFromPackageState(featureSet.PackageState);
                default:
                    return RequestState.Present;
            }
        }
    }
}
