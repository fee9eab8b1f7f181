using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Garvovex.Burn.Common.Constants;

namespace Garvovex.Burn.Common.Validators
{
    /// <summary>Checks the database superuser's password before the installer relies on it.</summary>
    public class DatabasePasswordValidator
    {
        private readonly ProgramRunner _programRunner = new ProgramRunner();

        /// <summary>True when psql from postgresDir can log on to the local server with the password.</summary>
        public bool ValidateSuperUserPassword(string port, string superUser, string password, string postgresDir)
        {
            var exitCode = _programRunner.RunCommandsUsingProgram("cmd",
                $"/c \"{postgresDir}psql.exe\" -h localhost -p {port} -U {superUser} -d postgres -w",
                new List<string> {@"\q"}, new List<string>(), new List<string>(),
                new Dictionary<string, string> {{"PGPASSWORD", password}});
            return exitCode == 0;
        }

        /// <summary>
        /// True when the database folder holds no database yet (initdb then makes one that asks no
        /// password), or when every entry of its pg_hba.conf trusts the client.
        /// </summary>
        public bool EmptySuperUserPasswordIsAccepted(string databaseDir)
        {
            var hbaPath = Path.Combine(databaseDir ?? string.Empty, FileConstants.PG_HBA_CONF_FILE_NAME);
            if (!File.Exists(hbaPath))
            {
                return true;
            }

            return File.ReadAllLines(hbaPath)
                .Select(line => line.Split('#')[0].Split(new[] {' ', '\t'}, StringSplitOptions.RemoveEmptyEntries))
                .Where(fields => fields.Length > 0)
                .All(fields => fields.ElementAtOrDefault(fields[0] == "local" ? 3 : 4) == "trust");
        }
    }
}
