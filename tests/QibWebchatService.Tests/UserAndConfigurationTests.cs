namespace QibWebchatService.Tests
{
    using System.IO;
    using Microsoft.Extensions.Logging.Abstractions;
    using QibWebchatService.Extensions;
    using QibWebchatService.Services;
    using Xunit;

    /// <summary>
    /// The rules the send routes rest on: reading the user header and the engine URL.
    /// </summary>
    public class UserAndConfigurationTests
    {
        [Theory]
        [InlineData(@"DIR\alice", "DIR", "alice")]
        [InlineData(@"\alice", "", "alice")]
        [InlineData(@"DIR\", "DIR", "")]
        [InlineData(@"a\b\c", "", "")]
        [InlineData("userid=alice, UserDirectory = DIR", "DIR", "alice")]
        [InlineData("UserDirectory=DIR;UserId=", "DIR", "")]
        [InlineData("alice", "", "alice")]
        public void FQUserNameSplitsEachFormIntoDirectoryAndName(string header, string directory, string name)
        {
            Assert.Equal(new[] { directory, name }, header.FQUserName());
        }

        [Fact]
        public void EngineUrlIsEmptyWhenTheFileOrFieldIsMissing()
        {
            var service = new ConfigurationService(NullLoggerFactory.Instance);
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, "<System><WebChatConfiguration><Other>x</Other></WebChatConfiguration></System>");

                Assert.Equal(string.Empty, service.GetConfigParameter(file + ".missing", "WebChatConfiguration", "URL"));
                Assert.Equal(string.Empty, service.GetConfigParameter(file, "WebChatConfiguration", "URL"));
                Assert.Equal(string.Empty, service.GetConfigParameter(file, "Security", "URL"));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
