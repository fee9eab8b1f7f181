/*
 * Narrows a view configuration to the concrete type T for later workflow steps. The as cast yields
 * null, rather than throwing, when the input is null or is not a T.
 */
using System.Activities;
using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.WF.Activities
{
    public sealed class ConvertActivity<T> : CodeActivity where T : class, IViewConfiguration
    {
        public InArgument<IViewConfiguration> ViewConfiguration { get; set; }
        public OutArgument<T> ConfigurationOut { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var viewConfiguration = ViewConfiguration.Get(context);

            ConfigurationOut.Set(context, viewConfiguration as T);
        } 
    }
}
