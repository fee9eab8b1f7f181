/*
 * Workflow step that merges two FeatureEntity lists by FeatureKey. Each entry from the other list
 * whose key the base list does not yet contain is appended to the base list, which is changed in
 * place.
 */
using System.Activities;
using System.Collections.Generic;
using System.Linq;
using Garvovex.Burn.Common.Config;

namespace Garvovex.Burn.WF.Activities.FeatureActivities
{
    public class MergeFeatureEntitiesActivity : CodeActivity
    {
        public InArgument<IList<FeatureEntity>> BaseListArgument { get; set; }
        public InArgument<IList<FeatureEntity>> OtherListListArgument { get; set; }
        public OutArgument<IList<FeatureEntity>> MergedListArgument { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            var baseList = BaseListArgument.Get(context);
            var otherList = OtherListListArgument.Get(context);

            // Base entries win on duplicate keys. For example, base {A} and other {A, B} leave
            // base as {A, B}, keeping the original A.
            foreach (var featureEntity in otherList.Where(featureEntity => !baseList.Any(x=> x.FeatureKey.Equals(featureEntity.FeatureKey))))
            {
                baseList.Add(featureEntity);
            }
        }
    }
}
