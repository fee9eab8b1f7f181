using System;
using Garvovex.Burn.Common.Interfaces;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

namespace Garvovex.Burn.App.Common
{
    public class MessageHelper : IMessageHelper
    {
        private readonly IBurnLogger _logger;
        private readonly Action<string> _show;

        /// <param name="show">Shows the message to the user; null when the bundle runs silently.</param>
        public MessageHelper(IBurnLogger logger, Action<string> show)
        {
            _logger = logger;
            _show = show;
        }

        public void ShowError(string message)
        {
            _logger.AppendToLog(message, LogLevel.Error);
            _show?.Invoke(message);
        }
    }
}
