/*
 * Applies a full set of wizard button settings in one call. The visibility of the Back, Next,
 * Cancel, Finish and Apply buttons and the text of the Apply button are read from the inputs,
 * bundled into one ButtonConfiguration and handed to the navigation manager extension.
 */
using System.Activities;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.NavigationActivities
{
    public class SetButtonsActivity : CodeActivity
    {
        public InArgument<VisibilityEnum> ButtonBackVisibility { get; set; }

        public InArgument<VisibilityEnum> ButtonNextVisibility { get; set; }

        public InArgument<VisibilityEnum> ButtonCancelVisibility { get; set; }

        public InArgument<VisibilityEnum> ButtonFinishVisibility { get; set; }

        public InArgument<VisibilityEnum> ButtonApplyVisibility { get; set; }

        public InArgument<string> ButtonApplyText { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var buttonNextVisibility = ButtonNextVisibility.Get(context);
            var buttonBackVisibility = ButtonBackVisibility.Get(context);
            var buttonCancelVisibility = ButtonCancelVisibility.Get(context);
            var buttonFinishVisibility = ButtonFinishVisibility.Get(context);
            var buttonApplyVisibility = ButtonApplyVisibility.Get(context);
            var buttonApplyText = ButtonApplyText.Get(context);
            // All inputs are read before this lookup. With no navigation manager registered, they
            // are read and then dropped without error.
            var newPanal = context.GetExtension<INavigationManager>();

            if (newPanal != null)
            {
                // A button input left unbound is passed on as the default value of VisibilityEnum,
                // and an unbound ApplyText is passed on as null.
                ButtonConfiguration buttonConfiguration = new ButtonConfiguration
                {
                    Back = buttonBackVisibility,
                    Cancel = buttonCancelVisibility,
                    Finish = buttonFinishVisibility,
                    Apply = buttonApplyVisibility,
                    Next = buttonNextVisibility,
                    ApplyText = buttonApplyText
                };

                newPanal.SetButtonConfiguration(buttonConfiguration);
            }
        }
    }
}
