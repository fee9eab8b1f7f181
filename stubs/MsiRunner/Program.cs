// Stand-in for Windows Installer's part in running a custom action of 005: it takes the action's
// name and PROPERTY=VALUE pairs, sets them on a stand-in Session, calls that [CustomAction]
// method, prints the session log and exits with the ActionResult (Success 0, Failure 1,
// SkipRemainingActions 2, UserExit 3). An exception out of the action counts as Failure.
using System;
using System.Linq;
using System.Reflection;
using Microsoft.Deployment.WindowsInstaller;

namespace MsiRunner
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var action = typeof(Garvovex.QustomActions64.CustomActions).Assembly.GetTypes()
                .SelectMany(type => type.GetMethods(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(method => args.Length > 0 && method.Name == args[0] && method.IsDefined(typeof(CustomActionAttribute)));
            if (action == null)
            {
                Console.Error.WriteLine("usage: MsiRunner.exe CUSTOMACTION [PROPERTY=VALUE]...");
                return (int)ActionResult.Failure;
            }

            var session = new Session();
            foreach (var pair in args.Skip(1))
            {
                var separator = pair.IndexOf('=');
                session[pair.Substring(0, separator)] = pair.Substring(separator + 1);
            }

            ActionResult result;
            try
            {
                result = (ActionResult)action.Invoke(null, new object[] {session});
            }
            catch (TargetInvocationException e)
            {
                session.Log(e.InnerException.ToString());
                result = ActionResult.Failure;
            }

            session.LogLines.ForEach(Console.WriteLine);
            Console.WriteLine($"{args[0]} returned {result}");
            return (int)result;
        }
    }
}
