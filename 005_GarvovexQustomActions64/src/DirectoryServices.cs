/*
 * Provides installer custom actions that create and delete a group, add or remove the service user
 * in that group, and choose the account for the database service. Each action reads its inputs
 * from session properties through MsiHelper, builds a new SystemDependencyManager that is given an
 * ADHelper and a log callback into the installer log, and leaves the actual work to that manager.
 * The actions share no state. Any exception is written to the log in full and returned as
 * ActionResult.Failure, so the installer sees a failed action rather than an unhandled exception.
 */
namespace Garvovex.QustomActions64
{
    using System;
    using Microsoft.Deployment.WindowsInstaller;
    using Garvovex.Burn.Common.Helpers;
    using Garvovex.Burn.Common.Managers;

    /// <summary>
    /// Class for the DirectoryServices
    /// </summary>
    public class DirectoryServices
    {
        [CustomAction]
        public static ActionResult CreateGroup(Session session)
        {
            var msiHelper = new MsiHelper(session);
            // The lambda captures this msiHelper, so messages from the manager go to the same
            // session log as this action's own entries.
            var systemDependencyManager = new SystemDependencyManager(logMessage => msiHelper.WriteLogEntry(logMessage), new ADHelper());

            try
            {
                // GROUPNAME and GROUPDESCRIPTION are passed on as read. Unlike AddUserToGroup,
                // this action does not check them for empty values.
                var groupName = msiHelper.GetProperty("GROUPNAME");
                var groupDescription = msiHelper.GetProperty("GROUPDESCRIPTION");

                systemDependencyManager.CreateGroup(groupName, groupDescription);
            }
            catch (Exception ex)
            {
                // ex.ToString() keeps the exception type and stack trace in the log, which
                // ex.Message alone would drop.
                msiHelper.WriteLogEntry(ex.ToString());

                return ActionResult.Failure;
            }

            msiHelper.WriteLogEntry("CreateGroup call successful.");
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult DeleteGroup(Session session)
        {
            var msiHelper = new MsiHelper(session);
            var systemDependencyManager = new SystemDependencyManager(logMessage => msiHelper.WriteLogEntry(logMessage), new ADHelper());

            try
            {
                var groupName = msiHelper.GetProperty("GROUPNAME");

                systemDependencyManager.DeleteGroup(groupName);
            }
            catch (Exception ex)
            {
                msiHelper.WriteLogEntry(ex.ToString());

                return ActionResult.Failure;
            }

            msiHelper.WriteLogEntry("DeleteGroup call successful.");
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult IsAdministrator(Session session)
        {
            var msiHelper = new MsiHelper(session);
            var systemDependencyManager = new SystemDependencyManager(logMessage => msiHelper.WriteLogEntry(logMessage), new ADHelper());

            try
            {
                // SERVICEUSER is the account being checked, and the result decides the value
                // written back to the DBSERVICEUSER session property.
                var serviceUser = msiHelper.GetProperty("SERVICEUSER");

                // If user is administrator DBSERVICEUSER will be empty which indicates use LocalService
                // If not administrator set DBSERVICEUSER to serviceUser
                if (systemDependencyManager.IsAdministrator(serviceUser))
                {
                    msiHelper.WriteLogEntry("User is administrator");
                    // Assigning through the Session indexer sets the installer property directly.
                    // MsiHelper is used here only for reading and logging.
                    session["DBSERVICEUSER"] = "";
                    msiHelper.WriteLogEntry("DBSERVICEUSER is empty, use LocalService");
                }
                else
                {
                    msiHelper.WriteLogEntry("User is not administrator");
                    session["DBSERVICEUSER"] = serviceUser;
                    msiHelper.WriteLogEntry("DBSERVICEUSER = " + serviceUser);
                }
            }
            catch (Exception ex)
            {
                msiHelper.WriteLogEntry(ex.ToString());

                return ActionResult.Failure;
            }

            // Unlike the other actions, this one writes no closing success entry. The branch
            // messages above record the outcome.
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult AddUserToGroup(Session session)
        {
            var msiHelper = new MsiHelper(session);
            var systemDependencyManager = new SystemDependencyManager(logMessage => msiHelper.WriteLogEntry(logMessage), new ADHelper());

            try
            {
                var groupName = msiHelper.GetProperty("GROUPNAME");
                var groupSid  = msiHelper.GetProperty("GROUPSID");

                // If neither groupName or groupSid are set then fail
                if (string.IsNullOrEmpty(groupName) && string.IsNullOrEmpty(groupSid))
                {
                    msiHelper.WriteLogEntry("No group name or SID supplied");
                    // This return is inside the try, so it skips the success log entry at the end
                    // of the method.
                    return ActionResult.Failure;
                }

                // If we should add a user to local groups
                var serviceUser = msiHelper.GetProperty("SERVICEUSER");
                // The user check comes after the group check, so when both are missing only the
                // group message is logged.
                if (string.IsNullOrEmpty(serviceUser))
                {
                    msiHelper.WriteLogEntry("No service user supplied");
                    return ActionResult.Failure;
                }

                // groupAdded is set whenever GROUPNAME is non-empty, so the SID is only a
                // fallback. For example, if GROUPNAME and GROUPSID are both set, only
                // AddUserToGroupByName is called. If GROUPNAME is empty and GROUPSID is set, only
                // AddUserToGroupBySid is called.
                var groupAdded = false;
                if (!string.IsNullOrEmpty(groupName))
                {
                    systemDependencyManager.AddUserToGroupByName(serviceUser, groupName);
                    groupAdded = true;
                }

                if (!string.IsNullOrEmpty(groupSid) && !groupAdded)
                    systemDependencyManager.AddUserToGroupBySid(serviceUser, groupSid);
            }
            catch (Exception ex)
            {
                msiHelper.WriteLogEntry(ex.ToString());

                return ActionResult.Failure;
            }

            msiHelper.WriteLogEntry("AddUserToGroup call successful.");
            return ActionResult.Success;
        }

        [CustomAction]
        public static ActionResult RemoveUserFromGroup(Session session)
        {
            var msiHelper = new MsiHelper(session);
            var systemDependencyManager = new SystemDependencyManager(logMessage => msiHelper.WriteLogEntry(logMessage), new ADHelper());

            try
            {
                var groupName   = msiHelper.GetProperty("GROUPNAME");
                var serviceUser = msiHelper.GetProperty("SERVICEUSER");

                // Unlike AddUserToGroup, this action checks neither value for emptiness and has no
                // SID fallback; both are passed straight to the manager.
                systemDependencyManager.RemoveUserFromGroup(serviceUser, groupName);
            }
            catch (Exception ex)
            {
                msiHelper.WriteLogEntry(ex.ToString());

                return ActionResult.Failure;
            }

            msiHelper.WriteLogEntry("RemoveUserFromGroup call successful.");
            return ActionResult.Success;
        }
    }
}
