using System;
using Garvovex.Burn.App.Sense.CommandValidators;
using Garvovex.Burn.Common.CommandLine;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Xunit;

namespace BurnAppSense.Tests
{
    /// <summary>
    /// BootstrapperApp hands each validator (display, action, resume, command given, application).
    /// RequiredWhenExistingVersionAndNamedUserValidator casts index 4 to SenseBootstrapperApp,
    /// a type that does not load under Mono (WF4/WPF fields), so it is not run here.
    /// </summary>
    public class CommandValidatorTests
    {
        private static readonly CommandEntity RemoveAll = new CommandEntity("removeall=1");

        [Fact]
        public void OnlyValidIfUninstall_AcceptsTheCommandOnlyDuringUninstall()
        {
            var validator = new OnlyValidIfUninstallValidator();

            Assert.True(validator.Validate(RemoveAll, Display.None, LaunchAction.Uninstall, ResumeType.None, true, null));
            Assert.True(validator.Validate(RemoveAll, Display.None, LaunchAction.Install, ResumeType.None, false, null));
            var failure = Assert.Throws<CommandValidationFailedException>(() => validator.Validate(RemoveAll, Display.None, LaunchAction.Install, ResumeType.None, true, null));
            Assert.Equal("Command removeall only supports to be used when started during uninstall", failure.Message);
        }

        [Fact]
        public void OnlyValidIfUninstall_RejectsAnotherNumberOfArguments()
        {
            Assert.Throws<ArgumentException>(() => new OnlyValidIfUninstallValidator().Validate(RemoveAll, LaunchAction.Uninstall, true));
        }
    }
}
