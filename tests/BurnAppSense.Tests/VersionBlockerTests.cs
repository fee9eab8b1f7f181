using System;
using System.Collections.Generic;
using Garvovex.Burn.App.Sense;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using Xunit;

namespace BurnAppSense.Tests
{
    public class VersionBlockerTests
    {
        private readonly Installer _installer = new Installer();

        private SenseVersionBlocker Blocker(Display display, params UpgradeCondition[] conditions)
        {
            return new SenseVersionBlocker(new List<UpgradeCondition>(conditions), _installer.FlowTools.ResourceHandler, _installer.Logger, display, "Sense");
        }

        private static UpgradeCondition Condition(string version, bool enabled = true)
        {
            return new UpgradeCondition { Enabled = enabled, UpgradeConditionType = UpgradeConditionEnum.SharedPersistenceVersion, Version = new Version(version) };
        }

        [Fact]
        public void SharedPersistence_BlocksVersionsBelowAnEnabledCondition()
        {
            var blocker = Blocker(Display.Full, Condition("3.0"), Condition("9.0", enabled: false));

            var error = blocker.BlockIfSharedPersistenceSpecificVersion(new Version("2.5"));

            Assert.Equal("Sense cannot be upgraded from version 2.5 with shared persistence by this installer. Upgrade manually as the documentation describes.", error.Message);
            Assert.Equal((ExitCodes)BalExitCodes.ERROR_BACKEND_PRESENT_GENERIC, error.ExitCode);
            Assert.Null(blocker.BlockIfSharedPersistenceSpecificVersion(new Version("3.0")));
            Assert.Null(Blocker(Display.Embedded, Condition("3.0")).BlockIfSharedPersistenceSpecificVersion(new Version("2.5")));
        }

        [Fact]
        public void SynchronousPersistence_BlocksRimNodesFirstThenOldCentralNodes()
        {
            var blocker = Blocker(Display.None, Condition("3.0"));

            var rimNode = blocker.BlockIfSynchronousPersistenceSpecificVersionOrRimNode(new Version("4.0"), centralNode: false);
            var oldCentralNode = blocker.BlockIfSynchronousPersistenceSpecificVersionOrRimNode(new Version("2.0"), centralNode: true);

            Assert.StartsWith("Sense version 4.0 on a rim node", rimNode.Message);
            Assert.StartsWith("Sense cannot be upgraded from version 2.0 with synchronized persistence", oldCentralNode.Message);
            Assert.Null(blocker.BlockIfSynchronousPersistenceSpecificVersionOrRimNode(new Version("3.1"), centralNode: true));
            Assert.Null(Blocker(Display.Embedded).BlockIfSynchronousPersistenceSpecificVersionOrRimNode(new Version("1.0"), centralNode: false));
        }
    }
}
