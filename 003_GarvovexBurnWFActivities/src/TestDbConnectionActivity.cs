/*
 * Tests whether a database can be reached with the given host, port, credentials and database name
 * by calling the IDbConnectionTester extension. It then copies the test's error message and result
 * code into the two out arguments.
 */
using System.Activities;
using System.Security;
using Garvovex.Burn.Common.Entities;
using Garvovex.Burn.Common.Enums;
using Garvovex.Burn.Common.Interfaces;
using Garvovex.Burn.Common.Managers;

namespace Garvovex.Burn.WF.Activities
{
    public class TestDbConnectionActivity : CodeActivity
    {
        public InArgument<string> Hostname { get; set; }

        /// <summary>
        /// The port stays a string and goes to the tester unparsed.
        /// </summary>
        public InArgument<string> Port { get; set; }

        public InArgument<string> Username { get; set; }

        public InArgument<SecureString> Password { get; set; }

        public InArgument<string> DatabaseName { get; set; }

        public OutArgument<string> ErrorMessage { get; set; }

        public OutArgument<ConnectionTestResultEnum> ErrorCode { get; set; }
        protected override void Execute(CodeActivityContext context)
        {
            var hostname = Hostname.Get(context);
            var port = Port.Get(context);
            var username = Username.Get(context);
            var password = Password.Get(context);
            var dbName = DatabaseName.Get(context);
            // A null or empty database name falls back to QSR.
            if (string.IsNullOrEmpty(dbName))
            {
                dbName = "QSR";
            }
            var tester = context.GetExtension<IDbConnectionTester>();
            var result = new DbConnectionTestResult();
            result = tester.TestReachability(hostname, port, username, password, dbName);
            // Both outputs come from the same result object, so the message and the code describe
            // one test.
            ErrorMessage.Set(context, result.ConnectionTestErrorMessage);
            ErrorCode.Set(context, result.ConnectionTestResult);
        }
    }
}
