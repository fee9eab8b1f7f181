namespace GarvovexServiceUtils.Tests
{
    using System.Collections.Generic;
    using Garvovex.ServiceUtils.Configuration;
    using Microsoft.Extensions.Configuration;
    using Xunit;

    public class ConfigurationExtensionsTests
    {
        [Fact]
        public void CreateOrDefaultFallsBackToDefaultsWhileCreateGivesNullForAMissingSection()
        {
            var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
            {
                ["Server:Environment:LOGPATH"] = "/var/log/service",
                ["JwtAuthentication:Enable"] = "true",
            }).Build();

            Assert.Equal("/var/log/service", configuration.CreateOrDefault<ServerConfiguration>("Server").Environment["LOGPATH"]);
            Assert.Empty(configuration.CreateOrDefault<ServerConfiguration>("Missing").Environment);
            Assert.True(configuration.GetSection("JwtAuthentication").Create<JwtAuthenticationConfiguration>().Enable);
            Assert.Null(configuration.GetSection("Authorization").Create<AuthorizationConfiguration>());
        }
    }
}
