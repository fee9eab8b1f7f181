/*
 * Validates three database listener settings with the IValidationManager extension and outputs one
 * message per setting: listen addresses, IP range and maximum connections. The checks are
 * independent, so all three messages are produced even when an earlier one reports a problem.
 */
using System;
using System.Activities;
using Garvovex.Burn.Common.Config;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.WF.Activities.ValidationActivities
{
    public class ValidateDatabaseListenPropertiesActivity : CodeActivity
    {
        public InArgument<DatabaseListenerUIConfiguration> DatabaseListenerUiConfiguration { get; set; }

        public OutArgument<string> ListenAddressesValidationMessage { get; set; }
        public OutArgument<string> IpRangeValidationMessage { get; set; }
        public OutArgument<string> MaxConnectionsValidationMessage { get; set; }

        protected override void Execute(CodeActivityContext context)
        {
            var validationManager = context.GetExtension<IValidationManager>();
            var config = DatabaseListenerUiConfiguration.Get(context);

            // A missing configuration stops the activity with a plain Exception before any message
            // is set.
            if (config == null)
            {
                throw new Exception();
            }

            var listenAddressesValidationMessage = string.Empty;
            // Messages are passed on as returned, with no null-to-empty step; the empty-string
            // initial value is replaced before use.
            listenAddressesValidationMessage =
                    validationManager.ValidateListenAddresses(config.ListenAddresses);
            ListenAddressesValidationMessage.Set(context, listenAddressesValidationMessage);

            var ipRangeValidationMessage = string.Empty;
            ipRangeValidationMessage = validationManager.ValidateIpRange(config.IpRange);
            IpRangeValidationMessage.Set(context, ipRangeValidationMessage);

            var maxConnectionsValidationMessage = string.Empty;
            maxConnectionsValidationMessage = validationManager.ValidateMaxConnections(config.MaxConnections);
            MaxConnectionsValidationMessage.Set(context, maxConnectionsValidationMessage);
        }
    }
}
