using System;
using System.Collections.Generic;
using System.IO;
using Garvovex.Burn.Common.Interfaces;

namespace Garvovex.Burn.Common.Sense
{
    /// <summary>
    /// Dumps the repository database (QSR) with pg_dump from the given bin folder, as an SQL script
    /// that creates the database again when psql runs it.
    /// </summary>
    public class PgDatabaseDumper
    {
        private readonly string _host;
        private readonly string _port;
        private readonly string _password;
        private readonly string _pgBinDir;
        private readonly ProgramRunner _programRunner;
        private readonly IFileSystemManager _fileSystemManager;
        private readonly Action<string> _log;

        public PgDatabaseDumper(string host, string port, string password, string pgBinDir, ProgramRunner programRunner,
            IFileSystemManager fileSystemManager, Action<string> log)
        {
            _host = host;
            _port = port;
            _password = password;
            _pgBinDir = pgBinDir;
            _programRunner = programRunner;
            _fileSystemManager = fileSystemManager;
            _log = log;
        }

        public bool DumpDatabase(string dumpFilePath)
        {
            _fileSystemManager.DeleteFileIfExist(dumpFilePath);
            var errors = new List<string>();
            var exitCode = _programRunner.RunCommandsUsingProgram("cmd",
                $"/c \"{Path.Combine(_pgBinDir, "pg_dump.exe")}\" -h {_host} -p {_port} -U postgres -w -C -f \"{dumpFilePath}\" QSR",
                new List<string>(), new List<string>(), errors, new Dictionary<string, string> {{"PGPASSWORD", _password}});
            errors.ForEach(_log);
            _log($"pg_dump exited with code {exitCode}.");
            return exitCode == 0;
        }
    }
}
