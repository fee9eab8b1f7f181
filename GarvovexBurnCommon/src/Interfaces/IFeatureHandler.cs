using System.Collections.Generic;
using Garvovex.Burn.Common.Entities;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.Common.Interfaces
{
    /// <summary>
    /// The bundle's feature sets (packages a user can choose) and their request states.
    /// </summary>
    public interface IFeatureHandler
    {
        IDictionary<string, IFeatureSet> FeatureSets { get; }
        void Evaluate(LaunchAction launchAction, bool dontUpdateAllStates);
        void EvaluateUsingTargetStates(LaunchAction launchAction, List<TargetMsiEntity> targetMsis);
        bool FeatureExists(string featureName);
        RequestState GetRequestStateFromPackageState(PackageState packageState);
        void SetFeatureRequestState(string featureKey, RequestState requestState);
    }
}
