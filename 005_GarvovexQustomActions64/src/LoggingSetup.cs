namespace Garvovex.QustomActions64
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Text.RegularExpressions;
    using Microsoft.Deployment.WindowsInstaller;
    using Garvovex.Burn.Common;

    /// <summary>
    /// Set up logging service once the database service is started
    /// </summary>
    public class LoggingSetup
    {
        /// <summary>
        /// Set up logging service.
        /// </summary>
        /// <param name="s">Session object</param>
        [CustomAction]
        public static ActionResult SetupLocalLogging(Session s)
        {
            // Runs the logging service executable with "setup" against the local database as
            // postgres. Stdout and stderr are written to the MSI log, and success depends only on
            // exit code 0.
            var msiHelper = new MsiHelper(s);
            var programRunner = new ProgramRunner();

            var commandPath = msiHelper.GetProperty("LOGGING_SERVICE_EXE_PATH");
            var dbPassword  = msiHelper.GetProperty("DBPASSWORD", true);
            var host        = msiHelper.GetProperty("QLOGSHOSTNAME");
            var writerPwd   = msiHelper.GetProperty("QLOGSWRITERPASSWORD", true);
            var readerPwd   = msiHelper.GetProperty("QLOGSREADERPASSWORD", true);
            var port        = msiHelper.GetProperty("POSTGRESQL_PORT");

            // Each value is quoted on its own by QuoteArgument so that spaces or quotes in
            // passwords cannot split or merge arguments.
            var arguments = $"setup -h {QuoteArgument(host)} -p {QuoteArgument(port)} -u postgres -x {QuoteArgument(dbPassword)} -w {QuoteArgument(writerPwd)} -r {QuoteArgument(readerPwd)}";
            var output = new List<string>();
            var errors = new List<string>();
            var exitCode = programRunner.RunCommandsUsingProgram(commandPath, arguments, new List<string>(), output, errors);

            output.ForEach(x => msiHelper.WriteLogEntry(x));
            errors.ForEach(x => msiHelper.WriteLogEntry(x));

            return exitCode == 0 ? ActionResult.Success : ActionResult.Failure;
        }

        /// <summary>
        /// Configure the logging service.
        /// </summary>
        /// <param name="s">Session object</param>
        [CustomAction]
        public static ActionResult SetupExistingLogging(Session s)
        {
            var msiHelper = new MsiHelper(s);
            var programRunner = new ProgramRunner();

            var writerPassword = msiHelper.GetProperty("QLOGSWRITERPASSWORD", true);
            var readerPassword = msiHelper.GetProperty("QLOGSREADERPASSWORD", true);
            var commandPath = msiHelper.GetProperty("LOGGING_SERVICE_EXE_PATH");
            var host = msiHelper.GetProperty("QLOGSHOSTNAME");
            var port = msiHelper.GetProperty("QLOGSPORT");

            // Uses QLOGSPORT rather than POSTGRESQL_PORT and sends no postgres password, since
            // "update" targets an existing logging database.
            var arguments = $"update -h {QuoteArgument(host)} -p {QuoteArgument(port)} -w {QuoteArgument(writerPassword)} -r {QuoteArgument(readerPassword)} -d on";
            var output = new List<string>();
            var errors = new List<string>();
            var exitCode = programRunner.RunCommandsUsingProgram(commandPath, arguments, new List<string>(), output, errors);

            output.ForEach(x => msiHelper.WriteLogEntry(x));
            errors.ForEach(x => msiHelper.WriteLogEntry(x));

            return exitCode == 0 ? ActionResult.Success : ActionResult.Failure;
        }

        /// <summary>
        /// Process arguments before passing them to the .NET process to launch logging service.
        /// This escape any character in input that could be used in command-line injection attack.
        /// </summary>
        /// <param name="arguments">Command line arguments to pass to the process to be launch to setup logging service.</param>
        private static string EscapeLoggingCommand(string arguments)
        {
            var encodingMap = new Dictionary<string, string>
            {
                {"|", "^|"}, // Pipe to execute multiple commands
                {"&", "^&"},  // Execute multiple commands
                {"^", "^^"} // Escape is needed if the input has caret '^'
            };

            return Regex.Replace(arguments, @"[|&^]", (match) => encodingMap[match.Value]);
        }

        /// <summary>
        /// Quotes a single value as one command line argument for the launched process.
        /// </summary>
        /// <param name="value">The argument value.</param>
        private static string QuoteArgument(string value)
        {
            var sb = new StringBuilder("\"");
            var backslashes = 0;
            foreach (var c in value ?? string.Empty)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }

                if (c == '"')
                {
                    // 2n+1 backslashes emit n literal backslashes followed by an escaped quote.
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    sb.Append('\\', backslashes);
                }

                sb.Append(c);
                backslashes = 0;
            }

            // Trailing backslashes are doubled so the closing quote is not escaped by them.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }
    }
}
