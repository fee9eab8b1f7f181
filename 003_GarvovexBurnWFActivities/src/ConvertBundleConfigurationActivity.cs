/*
 * Narrows command-line arguments typed as BaseCommandLineArguments to the derived type T. The as
 * cast produces null instead of throwing when the input is null or of another type, so
 * BundleConfigurationOut can be null.
 */
using System.Activities;
using Garvovex.Burn.Common.Config.Bundle;

namespace Garvovex.Burn.WF.Activities
{
    public sealed class ConvertBundleConfigurationActivity<T> : CodeActivity where T : BaseCommandLineArguments
    {
        public InArgument<BaseCommandLineArguments> BaseBundleConfiguration { get; set; }
        public OutArgument<T> BundleConfigurationOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var baseBundleConfiguration = BaseBundleConfiguration.Get(context);

            var returnValue = baseBundleConfiguration as T;

            BundleConfigurationOut.Set(context, returnValue);
        }
    }
}
