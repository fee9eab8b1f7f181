/*
 * Sets up a local PostgreSQL repository from Windows Installer custom actions and writes the
 * settings that services use to reach it. The actions run initdb, psql and createdb as cmd child
 * processes to create the repository and service databases and a login role, then edit XML
 * connection strings and the PostgreSQL server config files. Most actions read their inputs from
 * session properties through MsiHelper. Instance-based actions build a DatabaseInitializer, whose
 * constructor reads those properties once. Before psql runs with -w, the caller writes a pgpass
 * file at one fixed path under common application data, and the actions delete it again when they
 * return. Child output is gathered line by line and logged when a step fails.
 */
using Microsoft.Deployment.WindowsInstaller;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using Garvovex.Burn.Common;
using Garvovex.Burn.Common.Constants;
using Garvovex.Burn.Common.Managers;
using Garvovex.Burn.Common.Sense;
using Garvovex.Burn.Common.Services;
using Garvovex.Burn.Common.Validators;
using Garvovex.QustomActions64.Interfaces;

namespace Garvovex.QustomActions64
{
	/// <summary>
	/// The constructor reads the session properties into readonly fields. The static custom actions
	/// create an instance when they need those values together with the pgpass helpers and the
	/// per-process database steps.
	/// </summary>
	public class DatabaseInitializer
	{
		private readonly MsiHelper msi;
		private readonly string POSTGRESQL_PORT;
		private readonly string POSTGRESQL_DIR;
		private readonly string POSTGRESQL_SUPERUSER;
		/// <summary>
		/// Password given to the limited role; it goes into the pgpass file, the CREATE/ALTER USER
		/// statements and the connection strings.
		/// </summary>
		private readonly string RANDOMPASSWORD;
		/// <summary>
		/// Superuser password. When it is empty, callers leave out -w and PGPASSFILE, and
		/// CreatePGPASSFile() writes no file.
		/// </summary>
		private readonly string DBPASSWORD;
		private readonly string POSTGRESQL_DB_DIR;
		private readonly string POSTGRESQL_LIMITEDUSER;
		/// <summary>
		/// Set only when a pgpass file is written. While it stays empty, File.Exists returns false
		/// and DeletePGPASSFile does nothing.
		/// </summary>
		private string _PGPassFilePath = string.Empty;
		/// <summary>
		/// Role name used whenever the DBLIMITEDUSERNAME property is empty.
		/// </summary>
		private static readonly string POSTGRESQL_LIMITED_USER_DEFAULT = "qliksenserepository";
		private static readonly string LOCALHOST = "localhost";
		/// <summary>
		/// Port used when DBPORT is empty, in the connection strings and in the shared persistence
		/// connection test.
		/// </summary>
		private static readonly string DEFAULT_PORT = "4432";

		public DatabaseInitializer(Session session)
		{
			msi = new MsiHelper(session);
			POSTGRESQL_PORT = msi.GetProperty("POSTGRESQL_PORT");
			POSTGRESQL_DIR = msi.GetProperty("POSTGRESQL_DIR");
			POSTGRESQL_SUPERUSER = msi.GetProperty("POSTGRESQL_SUPERUSER");
			RANDOMPASSWORD = msi.GetProperty("RANDOMPASSWORD", true);
			DBPASSWORD = msi.GetProperty("DBPASSWORD", true);
			POSTGRESQL_DB_DIR = msi.GetProperty("POSTGRESQL_DB_DIR");
			POSTGRESQL_LIMITEDUSER = msi.GetProperty("DBLIMITEDUSERNAME");
			// An empty or missing DBLIMITEDUSERNAME falls back to the default role name. Every
			// later psql statement and pgpass entry then uses the fallback.
			POSTGRESQL_LIMITEDUSER = !string.IsNullOrEmpty(POSTGRESQL_LIMITEDUSER) ? POSTGRESQL_LIMITEDUSER : POSTGRESQL_LIMITED_USER_DEFAULT;
		}

		/// <summary>
		/// InitializeDatabase sets this from the outcome of the existence check. CreateUser reads
		/// it to choose between CREATE USER and ALTER USER, so it must be set before CreateUser
		/// runs.
		/// </summary>
		public bool DatabaseAlreadyExists { get; set; }

		/// <summary>
		/// Starts as Failure, so an exception in any property read or validator call produces
		/// Failure after it is logged. A non-empty password goes through the retrying check. An
		/// empty one is accepted only if the validator approves an empty password for the data
		/// directory.
		/// </summary>
		[CustomAction]
		public static ActionResult ValidateSuperUserPassword(Session session)
		{
			MsiHelper msiHelper = new MsiHelper(session);
			ActionResult retValue = ActionResult.Failure;

			try
			{
				string postgresDir = msiHelper.GetProperty("POSTGRESQL_DIR");
				string port = msiHelper.GetProperty("POSTGRESQL_PORT");
				string superUser = msiHelper.GetProperty("POSTGRESQL_SUPERUSER");
				string superPass = msiHelper.GetProperty("DBPASSWORD", true);
				string databaseDir = msiHelper.GetProperty("POSTGRESQL_DB_DIR");

				DatabasePasswordValidator databasePasswordValidator = new DatabasePasswordValidator();
				if (!String.IsNullOrEmpty(superPass))
				{
					retValue = ValidationSuperUserPasswordRetry(msiHelper, postgresDir, port, superUser, superPass, databasePasswordValidator);
				}
				else
				{
					retValue = databasePasswordValidator.EmptySuperUserPasswordIsAccepted(databaseDir) ? ActionResult.Success : ActionResult.Failure;
				}

				msiHelper.WriteLogEntry(retValue == ActionResult.Success ? "Password validation successful." : "Password validation failed.");
			}
			catch (System.Exception e)
			{
				msiHelper.WriteLogEntry(e.ToString());
			}

			return retValue;
		}

		/// <summary>
		/// Makes one attempt and then up to five retries, each after a 2 s pause. If every attempt
		/// fails, the validator is called six times and the method sleeps for 10 s in total before
		/// it returns Failure.
		/// </summary>
		private static ActionResult ValidationSuperUserPasswordRetry(IMsiHelper msiHelper, string postgresDir, string port, string superUser, string superPass, DatabasePasswordValidator databasePasswordValidator)
		{
			var result = databasePasswordValidator.ValidateSuperUserPassword(port, superUser, superPass, postgresDir) ? ActionResult.Success : ActionResult.Failure;

			for (var i = 0; i < 5; i++)
			{
				if (result == ActionResult.Success)
				{
					break;
				}

				Thread.Sleep(2000);
				msiHelper.WriteLogEntry("Trying again.");
				result = databasePasswordValidator.ValidateSuperUserPassword(port, superUser, superPass, postgresDir)
				? ActionResult.Success
			: ActionResult.Failure;
			}
			return result;
		}

		/// <summary>
		/// Creates the PostgreSQL data directory with initdb. The command runs inside an
		/// interactive cmd whose working directory is POSTGRESQL_DIR, so initdb.exe is resolved
		/// from there. When a superuser password is set, the password is written to a temporary
		/// file for --pwfile, and that file is removed after the process exits or in the catch
		/// block.
		/// </summary>
		[CustomAction]
		public static ActionResult InitDB(Session session)
		{
			MsiHelper msiHelper = new MsiHelper(session);
			string passwordFile = string.Empty;

			try
			{
				string postgresDir = msiHelper.GetProperty("POSTGRESQL_DIR");
				string superUser = msiHelper.GetProperty("POSTGRESQL_SUPERUSER");
				string databaseDir = msiHelper.GetProperty("POSTGRESQL_DB_DIR");
				string superPass = msiHelper.GetProperty("DBPASSWORD", true);

				int exitCode = -1;

				// The password file is created only when a password exists. In the same case the
				// --pwfile and md5 switches are added below, so the two must stay under the same
				// condition.
				if (!string.IsNullOrEmpty(superPass))
				{
					string programDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FileConstants.PROGRAM_DATA_CONFIGURATION_SUBDIR;
					Directory.CreateDirectory(programDataFolder + @"\postgresql");
					passwordFile = programDataFolder + @"\postgresql\ps_garvovex.bin";
					StreamWriter sw = File.CreateText(passwordFile);
					sw.WriteLine(superPass);
					sw.Close();
				}

				var stdOutput = new List<string>();
				var errorOutput = new List<string>();

				using (Process process = new Process())
				{
					ProcessStartInfo startInfo = new ProcessStartInfo
					{
						FileName = "cmd",
						WorkingDirectory = postgresDir,
						UseShellExecute = false,
						RedirectStandardInput = true,
						RedirectStandardOutput = true,
						RedirectStandardError = true,
						CreateNoWindow = true,
					};
					process.StartInfo = startInfo;
					process.OutputDataReceived += (sender, args) =>
					{
						if (!string.IsNullOrEmpty(args.Data)) stdOutput.Add(args.Data);
					};
					process.ErrorDataReceived += (sender, args) =>
					{
						if (!string.IsNullOrEmpty(args.Data)) errorOutput.Add(args.Data);
					};
					process.Start();

					// For example, superuser "postgres" and data dir C:\Data give: initdb.exe -U
					// postgres -E utf8 -D "C:\Data". The data directory is quoted so that paths
					// with spaces survive cmd parsing.
					var initDBCommand = string.Format(@"initdb.exe -U {0} -E utf8 -D ""{1}""", superUser, databaseDir);
					if (!string.IsNullOrEmpty(superPass))
					{
						// Points initdb at the password file and sets md5 as the authentication
						// method in the generated config. Without a password, initdb keeps its
						// default authentication.
						initDBCommand += string.Format(@" --pwfile=""{0}"" -A md5", passwordFile);
					}

					process.StandardInput.WriteLine(initDBCommand);
					
					// The commands are already queued on standard input. Output waits in the pipes
					// until these asynchronous readers start, and then reaches the lists through
					// the handlers above.
					process.BeginOutputReadLine();
					process.BeginErrorReadLine();

					// Sending exit ends the interactive shell so that WaitForExit can return. The
					// success check below uses that shell's exit code.
					process.StandardInput.WriteLine("exit");
					process.WaitForExit();

					exitCode = process.ExitCode;
				}
				
				// Deleted only after WaitForExit, because initdb reads the file while it runs.
				if (!string.IsNullOrEmpty(superPass))
				{
					File.Delete(passwordFile);
				}

				// Standard error lines are logged even on success. Standard output is logged only
				// when the exit code is non-zero, to explain the failure.
				foreach (string error in errorOutput)
				{
					msiHelper.WriteLogEntry("Error: " + error);
				}

				if (exitCode != 0)
				{
					foreach (string info in stdOutput)
					{
						msiHelper.WriteLogEntry("Info: " + info);
					}
					msiHelper.WriteLogEntry(string.Format("InitDB call failed with exit code {0}.", exitCode));
					return ActionResult.Failure;
				}
			}
			catch (System.Exception e)
			{
				// The path is non-empty only if the password branch ran. Errors from this delete
				// are ignored so that the original exception is still logged.
				if (!string.IsNullOrEmpty(passwordFile))
				{
					try { File.Delete(passwordFile); } catch { }
				}
				msiHelper.WriteLogEntry(e.ToString());
				return ActionResult.Failure;
			}

			msiHelper.WriteLogEntry("InitDB call successful.");
			return ActionResult.Success;
		}

		/// <summary>
		/// Runs the repository database steps in a fixed order. The pgpass file is written first so
		/// that the -w calls can authenticate. The existence check then leads to one of three
		/// outcomes: Failure stops, Success means the database is missing so QSR is created, and
		/// SkipRemainingActions means it is reused. Role handling then depends on
		/// SHAREDPERSISTENCE. If it is off, CreateUser creates or alters the role. If it is on, a
		/// new database gets a new limited role, and an existing one has its role validated. Every
		/// exit path deletes the pgpass file.
		/// </summary>
		[CustomAction]
		public static ActionResult InitializeDatabase(Session session)
		{
			MsiHelper msiHelper = new MsiHelper(session);

			DatabaseInitializer databaseInitializer = new DatabaseInitializer(session);
			// Only the exact value "1" turns shared persistence on; an empty or any other value
			// counts as off.
			bool isSharedPersistenceConfiguration = msiHelper.GetProperty("SHAREDPERSISTENCE") == "1";

			try
			{
				// Writes entries for both the superuser and the limited role, so that one file
				// serves both the createdb/psql superuser calls and the later connection as the
				// limited role.
				databaseInitializer.CreatePGPASSFile();
                databaseInitializer.Log("Initializing database.");

				ActionResult actionResult;

                if ((actionResult = databaseInitializer.HandleNoExistingDatabaseCheck("QSR")) == ActionResult.Failure)
                {
                    databaseInitializer.Log("Database initialization failed.");
                    databaseInitializer.DeletePGPASSFile();
                    return actionResult;
                }
                else if (actionResult == ActionResult.Success)
                {
                    // Must be set before CreateUser, which reads it to issue CREATE USER here
                    // rather than ALTER USER.
                    databaseInitializer.DatabaseAlreadyExists = false;
                    if ((actionResult = databaseInitializer.CreateDB("QSR")) != ActionResult.Success)
                    {
                        databaseInitializer.Log("Database initialization failed.");
                        databaseInitializer.DeletePGPASSFile();
                        return actionResult;
                    }
                }
                else if (actionResult == ActionResult.SkipRemainingActions)
                {
                    databaseInitializer.DatabaseAlreadyExists = true;
                }

                // In the non-shared setup the role is created or altered on every run. For an
                // existing database the password is therefore reset to RANDOMPASSWORD.
                if (!isSharedPersistenceConfiguration)
                {
                    if ((actionResult = databaseInitializer.CreateUser()) != ActionResult.Success)
                    {
                        databaseInitializer.Log("Database initialization failed.");
                        databaseInitializer.DeletePGPASSFile();
                        return actionResult;
                    }
                }

                // In the shared setup, a freshly created database gets a new limited role created
                // over localhost.
                if (isSharedPersistenceConfiguration && !databaseInitializer.DatabaseAlreadyExists)
                {
                    if ((actionResult = databaseInitializer.CreateLimitedUser(LOCALHOST, databaseInitializer.POSTGRESQL_PORT, databaseInitializer.POSTGRESQL_LIMITEDUSER, databaseInitializer.RANDOMPASSWORD)) != ActionResult.Success)
                    {
                        databaseInitializer.Log("Could not create user");
                        databaseInitializer.Log("Database initialization failed.");
                        databaseInitializer.DeletePGPASSFile();

                        return actionResult;
                    }
                }

                // In the shared setup the role is not touched when the database already exists.
                // The code only checks that it can connect with the credentials in the pgpass
                // file.
                if (isSharedPersistenceConfiguration && databaseInitializer.DatabaseAlreadyExists)
                {
                    if ((actionResult = databaseInitializer.ValidateLimitedUser(LOCALHOST, databaseInitializer.POSTGRESQL_PORT, databaseInitializer.POSTGRESQL_LIMITEDUSER)) != ActionResult.Success)
                    {
                        databaseInitializer.Log("Database initialization failed.");
                        databaseInitializer.DeletePGPASSFile();
                        return actionResult;
                    }
                }

				databaseInitializer.Log("Database initialization complete.");

				databaseInitializer.DeletePGPASSFile();

				return ActionResult.Success;
			}
			catch (Exception e)
			{
				databaseInitializer.DeletePGPASSFile();
				msiHelper.WriteLogEntry(e.ToString());
				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Writes one pgpass line per role in the host:port:database:user:password format, with *
		/// for the database. For example, port 4432 and superuser postgres give
		/// "localhost:4432:*:postgres:pw". Nothing is written when DBPASSWORD is empty, and the
		/// limited role's line is written only together with the superuser's.
		/// </summary>
		private void CreatePGPASSFile()
		{
			if (!string.IsNullOrEmpty(DBPASSWORD))
			{

				_PGPassFilePath = GetPgPassFilePath();

				StreamWriter writer = File.CreateText(_PGPassFilePath);
				writer.WriteLine("localhost:{0}:*:{1}:{2}", POSTGRESQL_PORT, POSTGRESQL_SUPERUSER, DBPASSWORD);
				writer.WriteLine("localhost:{0}:*:{1}:{2}", POSTGRESQL_PORT, POSTGRESQL_LIMITEDUSER, RANDOMPASSWORD);
				writer.Close();
			}
		}

		/// <summary>
		/// Writes a single pgpass entry for one host and role, used to test a connection to a
		/// possibly remote server. Nothing is written when the password is empty.
		/// </summary>
		private void CreatePGPASSFile(string host, string port, string limitedUserName, string limitedUserPassword)
		{
			if (!string.IsNullOrEmpty(limitedUserPassword))
			{
				_PGPassFilePath = GetPgPassFilePath();
				StreamWriter writer = File.CreateText(_PGPassFilePath);
				writer.WriteLine("{0}:{1}:*:{2}:{3}", host, port, limitedUserName, limitedUserPassword);
				writer.Close();
			}
		}

		/// <summary>
		/// Deletes only the file that this instance recorded. When no file was written, the path is
		/// empty and nothing happens.
		/// </summary>
		private void DeletePGPASSFile()
		{
			if (File.Exists(_PGPassFilePath))
				File.Delete(_PGPassFilePath);
		}


		/// <summary>
		/// Creates each missing service database in list order, owned by the limited role, and
		/// skips any that already exist. The first failure returns immediately, and databases
		/// created before it remain. The finally block deletes the pgpass file on every return and
		/// on an exception.
		/// </summary>
		[CustomAction]
		public static ActionResult InitializeServicesDatabases(Session session)
		{
			DatabaseInitializer databaseInitializer = new DatabaseInitializer(session);

			try
			{
				databaseInitializer.CreatePGPASSFile();

				var serviceDatabases = new List<string>
				{
					"QSMQ",
					"SenseServices",
					"Licenses"
				};

				foreach (var serviceDb in serviceDatabases)
				{
					databaseInitializer.Log("Initializing '" + serviceDb + "' database.");

					ActionResult actionResult;

					if ((actionResult = databaseInitializer.HandleNoExistingDatabaseCheck(serviceDb)) == ActionResult.Failure)
					{
						databaseInitializer.Log("'" + serviceDb + "' database initialization failed.");
						
						return actionResult;
					}
					else if (actionResult == ActionResult.Success)
					{
						databaseInitializer.DatabaseAlreadyExists = false;
						// Passing the limited role as owner adds -O to createdb, so the services
						// that connect as that role own their databases.
						if ((actionResult = databaseInitializer.CreateDB(serviceDb, databaseInitializer.POSTGRESQL_LIMITEDUSER)) != ActionResult.Success)
						{
							databaseInitializer.Log("Database initialization failed.");
							
							return actionResult;
						}
					}
				}
				databaseInitializer.Log("Services databases initialization complete.");

				return ActionResult.Success;
			}
			catch (Exception e)
			{
				MsiHelper msiHelper = new MsiHelper(session);
				msiHelper.WriteLogEntry(e.ToString());
				return ActionResult.Failure;
			}
			finally
			{
				databaseInitializer.DeletePGPASSFile();
			}
		}
		
		private void Log(string log)
		{
			msi.WriteLogEntry(log);
		}

		/// <summary>
		/// Maps a psql listing of one database name to an outcome: SkipRemainingActions if the
		/// database exists, Success if it is absent, and Failure otherwise. Only exit code 2 with
		/// error output is retried, after a 5 s pause each time. The tenth such attempt raises the
		/// counter to 10, the loop ends, and the method returns Failure.
		/// </summary>
		private ActionResult HandleNoExistingDatabaseCheck(string dbName)
		{
			for (int retryCount = 0; retryCount < 10;)
			{
				Log("Verifying any existing databases exist.");
				List<string> stdOutput = new List<string>();
				List<string> errorOutput = new List<string>();
				int exitCode = NoExistingDatabaseCheck(stdOutput, errorOutput, dbName);

				Log("Exit code: " + exitCode);

				// Counts output lines other than the echo of the tuples-only switch. In
				// tuples-only mode, a present database adds a row line and an absent one adds
				// nothing.
				int linesWithError = stdOutput.Count(line => !line.StartsWith("Tuples only is on"));
				// For example, output ["Tuples only is on.", " QSR | postgres | UTF8 ..."] gives a
				// count of 1 and a line containing QSR, so the database exists. Output of only the
				// echo with exit code 0 reaches the Success branch below.
				if (linesWithError >= 1 && stdOutput.Any(line => line.Contains(dbName)))
				{
					Log("Database '" + dbName + "' already exists, will use existing database.");
					return ActionResult.SkipRemainingActions;
				}
				else if (linesWithError == 0 && exitCode == 0)
				{
					return ActionResult.Success;
				}
				else if (errorOutput.Count > 0)
				{
					Log("Validation of existing " + dbName + " database failed with error(s).");
					LogEntryList("Errors:", errorOutput);
					LogEntryList("Information messages:", stdOutput);
					if (retryCount < 10 && exitCode == 2)
					{
						Thread.Sleep(5000);
						Log(string.Format("Retry #{0} of {1}", ++retryCount, 10));
						continue;
					}
					else
					{
						return ActionResult.Failure;
					}
				}
				else
				{
					Log("Validation of existing " + dbName + " database failed with unexpected output:");
					LogEntryList("output", stdOutput);
					return ActionResult.Failure;
				}
			}
			Log("Unexpected behavior");
			return ActionResult.Failure;
		}

		/// <summary>
		/// Writes nothing, not even the header, when the list is empty. Callers can therefore pass
		/// both lists without checking them first.
		/// </summary>
		private void LogEntryList(string header, List<string> entries)
		{
			if (!entries.Any())
			{
				return;
			}
			Log(header);
			foreach (var e in entries)
			{
				Log(e);
			}
		}

		/// <summary>
		/// Runs psql as the superuser with cmd /c, feeds it the commands on standard input and
		/// returns psql's exit code. POSTGRESQL_DIR is joined directly to "psql.exe", so it must
		/// end with a path separator. For example, "C:\pg\bin\" with port 4432 and user postgres
		/// gives /c "C:\pg\bin\psql.exe" -p 4432 -U postgres -w.
		/// </summary>
		private int NoExistingDatabaseCheck(List<string> stdOutput, List<string> errorOutput, string dbName)
		{
			Log("Checking if database '" + dbName + "' exists.");
			using (Process process = new Process())
			{
				ProcessStartInfo startInfo = new ProcessStartInfo
				{
					FileName = "cmd",
					UseShellExecute = false,
					RedirectStandardInput = true,
					RedirectStandardOutput = true,
					RedirectStandardError = true,
					CreateNoWindow = true,
				};

				// -w stops psql from ever asking for a password, so it authenticates only through
				// the pgpass file set below. It is added only when a password is known.
				startInfo.Arguments = string.Format(
					@"/c ""{0}psql.exe"" -p {1} -U {2}{3}",
					POSTGRESQL_DIR,
					POSTGRESQL_PORT, //Port
					POSTGRESQL_SUPERUSER, //User
					string.IsNullOrEmpty(DBPASSWORD) ? "" : " -w"
				);

				if (!string.IsNullOrEmpty(DBPASSWORD))
				{
					//If we can read the password, let's feed it and avoid a prompt
					startInfo.EnvironmentVariables["PGPASSFILE"] = GetPgPassFilePath();
				}
				else
				{
					//No password can hang the installation for 5 minutes
					Log("DBPASSWORD is empty or cannot be read.");
				}

				string n = @"\t on"; //We use this to get "plain text" output
				string d = @"\l " + "\"" + dbName + "\""; //List databases with output filtered so that we only see our database 

				process.StartInfo = startInfo;
				process.OutputDataReceived += (sender, args) =>
				{
					if (!string.IsNullOrEmpty(args.Data)) stdOutput.Add(args.Data); //Add it to a list so that it's still logged in the event of an error
				};
				process.ErrorDataReceived += (sender, args) =>
				{
					if (!string.IsNullOrEmpty(args.Data)) errorOutput.Add(args.Data);
				};
				process.Start();

				// The commands are written before the readers start. psql reads them after
				// connecting, and \q makes it exit so that WaitForExit returns.
				process.StandardInput.WriteLine(n);
				process.StandardInput.WriteLine(d);
				process.StandardInput.WriteLine(@"\q");
				process.BeginOutputReadLine();
				process.BeginErrorReadLine();
				//Feed the commands we want to execute

				process.WaitForExit();

				return process.ExitCode;
				//0 success
				//1 failure, user error
				//2 failure, could not connect to database, check that PG is running
			}
		}

		/// <summary>
		/// Creates a database with createdb as the superuser. No standard input is redirected,
		/// because everything is passed as arguments. For example, owner null gives /c
		/// "C:\pg\bin\createdb.exe" -U postgres -p 4432 -w  QSR, with an empty slot where -O would
		/// be. Success depends only on exit code 0. On failure, standard output and then standard
		/// error are logged.
		/// </summary>
		private ActionResult CreateDB(string dbName, string owner = null)
		{
			var stdOutput = new List<string>();
			var errorOutput = new List<string>();

			int exitCode = -1;

			using (Process process = new Process())
			{
				ProcessStartInfo startInfo = new ProcessStartInfo();
				startInfo.FileName = "cmd";
				startInfo.Arguments = "/c \"" + POSTGRESQL_DIR + "createdb.exe\" -U " + POSTGRESQL_SUPERUSER + " -p " + POSTGRESQL_PORT + " " + (string.IsNullOrEmpty(DBPASSWORD) ? "" : "-w") + " " + (string.IsNullOrEmpty(owner) ? "" : "-O " + owner) + " " + dbName;
				startInfo.UseShellExecute = false;
				startInfo.RedirectStandardOutput = true;
				startInfo.RedirectStandardError = true;
				startInfo.CreateNoWindow = true;

				if (!string.IsNullOrEmpty(DBPASSWORD))
				{
					//If we can read the password, let's feed it and avoid a prompt
					startInfo.EnvironmentVariables["PGPASSFILE"] = GetPgPassFilePath();
				}
				else
				{
					//No password can hang the installation for 5 minutes
					Log("DBPASSWORD is empty or cannot be read.");
				}
				process.StartInfo = startInfo;
				process.OutputDataReceived += (sender, args) =>
				{
					if (!string.IsNullOrEmpty(args.Data)) stdOutput.Add(args.Data);
				};
				process.ErrorDataReceived += (sender, args) =>
				{
					if (!string.IsNullOrEmpty(args.Data)) errorOutput.Add(args.Data);
				};
				process.Start();

				process.BeginOutputReadLine();
				process.BeginErrorReadLine();

				process.WaitForExit();

				exitCode = process.ExitCode;
			}

			ActionResult retValue;

			if (exitCode == 0)
			{
				Log("Postgres '" + dbName + "' database was created successfully");
				retValue = ActionResult.Success;
			}
			else
			{
				foreach (var o in stdOutput)
				{
					Log(o);
				}

				Log("Failed creating database '" + dbName + "' with errors:");
				foreach (var o in errorOutput)
				{
					Log(o);
				}

				retValue = ActionResult.Failure;
			}
			return retValue;
		}

		/// <summary>
		/// Creates or alters the limited role through psql as the superuser, which sets its
		/// password to RANDOMPASSWORD. Quotes in the name and password are doubled. For example,
		/// role a"b with password it's gives CREATE USER "a""b" WITH PASSWORD 'it''s';. Success is
		/// judged only by an empty error stream; the exit code is not read.
		/// </summary>
		private ActionResult CreateUser()
		{
			Log("Generating DB user.");

			var stdOutput = new List<string>();
			var errorOutput = new List<string>();
			using (Process process = new Process())
			{
				ProcessStartInfo startInfo = new ProcessStartInfo();
				startInfo.FileName = "cmd";
				startInfo.UseShellExecute = false;
				startInfo.RedirectStandardInput = true;
				startInfo.RedirectStandardOutput = true;
				startInfo.RedirectStandardError = true;
				startInfo.CreateNoWindow = true;

				startInfo.Arguments = string.Format(
					@"/c ""{0}psql.exe"" -p {1} -U {2}{3}",
					POSTGRESQL_DIR,
					POSTGRESQL_PORT, //Port
					POSTGRESQL_SUPERUSER, //User
					string.IsNullOrEmpty(DBPASSWORD) ? "" : " -w"
				);
				// Set even when DBPASSWORD is empty. In that case no -w is passed, and the file at
				// this path may not exist.
				startInfo.EnvironmentVariables["PGPASSFILE"] = GetPgPassFilePath();

				string createOrAlterUserQuery = (!DatabaseAlreadyExists ? "CREATE USER" : "ALTER USER") + string.Format(" \"{0}\" WITH PASSWORD '{1}';", EscapeSqlIdentifier(POSTGRESQL_LIMITEDUSER), EscapeSqlLiteral(RANDOMPASSWORD));

				process.StartInfo = startInfo;
				process.OutputDataReceived += (sender, args) =>
				{
					if (!string.IsNullOrEmpty(args.Data)) stdOutput.Add(args.Data);
				};
				process.ErrorDataReceived += (sender, args) =>
				{
					if (!string.IsNullOrEmpty(args.Data)) errorOutput.Add(args.Data);
				};
				process.Start();

				process.StandardInput.WriteLine(createOrAlterUserQuery);
				process.StandardInput.WriteLine(@"\q");
				//Feed the commands we want to execute

				process.BeginOutputReadLine();
				process.BeginErrorReadLine();

				process.WaitForExit();
			}

			if (errorOutput.Count > 0)
			{
				Log("User generation failed with errors:");
				foreach (var error in errorOutput)
				{
					Log("\t" + error);
				}
				return ActionResult.Failure;
			}

			Log("User generation succeeded.");
			return ActionResult.Success;
		}

		/// <summary>
		/// Connects to the QSR database as the given role with -w and sends only \q. Exit code 0
		/// therefore proves that the server is reachable, that QSR exists and that the pgpass entry
		/// for this host, port and role is valid.
		/// </summary>
		public ActionResult ConnectToDatabase(string host, string port, string username)
		{
			var connectionArguments = string.Format("/c \"{0}{1}\" -h {2} -p {3} -U {4} -d QSR -w", POSTGRESQL_DIR, "psql.exe", host, port, username);

			var stdOutput = new List<string>();
			var errorOutput = new List<string>();
			var commands = new List<string> { @"\q" };

			int exitCode = RunCommandsUsingProgram(connectionArguments, commands, stdOutput, errorOutput);

			if (exitCode == 0)
			{
				Log(string.Format("Connected to database, user '{0}' validated", username));
				return ActionResult.Success;
			}
			else
			{
				Log(string.Format("Could not connect to database. Make sure that the database service is running and accepting connections, that database QSR exists and that the password for user '{0}' is correct", username));
				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Connects to the given host as the superuser and issues CREATE USER for the limited role.
		/// psql that reads statements from standard input can exit with 0 even when a statement
		/// fails. Success therefore also requires exactly one output line, the command tag, and no
		/// error output.
		/// </summary>
		private ActionResult CreateLimitedUser(string host, string port, string username, string password)
		{
			var connectionArguments = string.Format("/c \"{0}{1}\" -h {2} -p {3} -U {4}{5}", POSTGRESQL_DIR, "psql.exe", host, port, POSTGRESQL_SUPERUSER, string.IsNullOrEmpty(DBPASSWORD) ? "" : " -w "
				);

			var stdOutput = new List<string>();
			var errorOutput = new List<string>();
			var commands = new List<string> { $"CREATE USER \"{EscapeSqlIdentifier(username)}\" WITH PASSWORD \'{EscapeSqlLiteral(password)}\' ", @"\q" };

			int exitCode = RunCommandsUsingProgram(connectionArguments, commands, stdOutput, errorOutput);

			if (exitCode == 0)
			{
				if ((stdOutput.Count == 1) && (errorOutput.Count == 0))
				{
					Log(string.Format("User {0} created", username));
					
					return ActionResult.Success;
				}
				else
				{
					Log(string.Format("User {0} could not be created", username));
					
					return ActionResult.Failure;
				}

			}
			else
			{
				Log(string.Format("Could not connect to database. Make sure that the database is running and accepting connections, and that the super user password is correct"));
				
				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Connects as the given role with the credentials taken from the pgpass file. The
		/// superuser name follows the -U option as psql's positional database-name argument. Exit
		/// code 0 counts as validated.
		/// </summary>
		private ActionResult ValidateLimitedUser(string host, string port, string username)
		{
			var connectionArguments = string.Format("/c \"{0}{1}\" -h {2} -p {3} -U {4} {5}",
				POSTGRESQL_DIR, "psql.exe", host, port, username, POSTGRESQL_SUPERUSER);

			var stdOutput = new List<string>();
			var errorOutput = new List<string>();
			var commands = new List<string> { @"\q" };

			int exitCode = RunCommandsUsingProgram(connectionArguments, commands, stdOutput, errorOutput);

			if (exitCode == 0)
			{
				Log("Database user validated");

				return ActionResult.Success;
			}
			else
			{
				Log("Could not validate database user");

				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Splits "key=value;" pairs into a dictionary and sets Password, Host and Port as
		/// single-quoted values. Ssl Mode is replaced if present and otherwise added only when it
		/// is non-empty. User ID is set unquoted, and the pairs are joined again, each ending in
		/// ';'. Keys are matched case-sensitively. A duplicate key makes ToDictionary throw, and so
		/// does a segment with nothing after '='. For example, "User ID=postgres;Database=QSR;"
		/// with user u, password p, host h and port 4432 yields entries such as User ID=u,
		/// Database=QSR, Password='p', Host='h' and Port='4432'.
		/// </summary>
		public static string PopulateConnectionString(string connectionString, string username, string password, string dbHost, string dbPort, string dbSslMode = "")
		{
			var connectionItems = connectionString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
			Dictionary<string, string> conStringPer = connectionItems.Select(item => item.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries))
				.ToDictionary(s => s[0], s => s[1]);

			var quotedPassword = string.Format("'{0}'", password);

			if (conStringPer.ContainsKey("Password"))
			{
				conStringPer["Password"] = quotedPassword;
			}
			else
			{
				conStringPer.Add("Password", quotedPassword);
			}

			var quotedHost = string.Format("'{0}'", dbHost);
			if (conStringPer.ContainsKey("Host"))
			{
				conStringPer["Host"] = quotedHost;
			}
			else
			{
				conStringPer.Add("Host", quotedHost);
			}

			var quotedPort = string.Format("'{0}'", dbPort);
			if (conStringPer.ContainsKey("Port"))
			{
				conStringPer["Port"] = quotedPort;
			}
			else
			{
				conStringPer.Add("Port", quotedPort);
			}

			var quotedSslMode = string.Format("'{0}'", dbSslMode);
			if (conStringPer.ContainsKey("Ssl Mode"))
			{
				conStringPer["Ssl Mode"] = quotedSslMode;
			}
			else
			{

				// The empty default of dbSslMode therefore adds no key, while an existing Ssl Mode
				// key is overwritten even with ''.
				if (!string.IsNullOrEmpty(dbSslMode))
				{
					conStringPer.Add("Ssl Mode", quotedSslMode);
				}
			}

			// The indexer adds the key or replaces it, so the role name is always written whether
			// or not the original string had User ID.
			conStringPer["User ID"] = username;
			return conStringPer.Aggregate(string.Empty, (current, connectionStringElement) => current + string.Format("{0}={1};", connectionStringElement.Key, connectionStringElement.Value));
		}

		/// <summary>
		/// Rewrites the QSR connection string in the XML config at CONFIG_FILE_LOCATION. Empty
		/// properties fall back to the default role, localhost and the default port. A missing QSR
		/// element raises an exception, which is caught, logged and returned as Failure, and the
		/// file is left unsaved.
		/// </summary>
		[CustomAction]
		public static ActionResult WritePasswordToConfig(Session session)
		{
			MsiHelper msiHelper = new MsiHelper(session);

			try
			{
				var configFileLocation = msiHelper.GetProperty("CONFIG_FILE_LOCATION");
				var username = msiHelper.GetProperty("DBLIMITEDUSERNAME");
				var password = msiHelper.GetProperty("RANDOMPASSWORD", true);
				var dbHost = msiHelper.GetProperty("DBHOSTNAME");
				var dbPort = msiHelper.GetProperty("DBPORT");
				var dbSslMode = msiHelper.GetProperty("DBSSLMODE");

				if (string.IsNullOrEmpty(username))
				{
					username = POSTGRESQL_LIMITED_USER_DEFAULT;
				}

				if (string.IsNullOrEmpty(dbHost))
				{
					dbHost = LOCALHOST;
				}

				if (string.IsNullOrEmpty(dbPort))
				{
					dbPort = DEFAULT_PORT;
				}

				XmlDocument configDocument = new XmlDocument();
				configDocument.Load(configFileLocation);

				var connectionStringNode = configDocument.DocumentElement.SelectSingleNode("//configuration/connectionStrings/add[@name='QSR']");

				if (connectionStringNode == null)
				{
					throw new Exception("QSR connection string not found.");
				}

				var connectionStringAttribute = connectionStringNode.Attributes.GetNamedItem("connectionString");
				connectionStringAttribute.Value = PopulateConnectionString(connectionStringAttribute.Value, username, password, dbHost, dbPort, dbSslMode);

				configDocument.Save(configFileLocation);
			}
			catch (System.Exception e)
			{
				msiHelper.WriteLogEntry(e.ToString());
				return ActionResult.Failure;
			}

			msiHelper.WriteLogEntry("WritePasswordToConfig call successful.");
			return ActionResult.Success;
		}

		/// <summary>
		/// Rewrites the connection string named by DBNAME, or adds one built from a template when
		/// none exists, and saves the file. The property reads and defaults run before the try.
		/// Only errors from loading, editing and saving are logged with their message and turned
		/// into Failure. No SSL mode is passed, so an existing Ssl Mode key is set to ''.
		/// </summary>
		[CustomAction]
		public static ActionResult AddConnectionString(Session session)
		{
			var msiHelper = new MsiHelper(session);

			// Load connection string parameters from MSI
			var configFileLocation = msiHelper.GetProperty("CONFIG_FILE_LOCATION");
			var username = msiHelper.GetProperty("DBLIMITEDUSERNAME");
			var password = msiHelper.GetProperty("RANDOMPASSWORD", true);
			var dbHost = msiHelper.GetProperty("DBHOSTNAME");
			var dbPort = msiHelper.GetProperty("DBPORT");
			var dbName = msiHelper.GetProperty("DBNAME");

			//Set connection string parameter default values
			if (string.IsNullOrEmpty(username))
				username = POSTGRESQL_LIMITED_USER_DEFAULT;

			if (string.IsNullOrEmpty(dbHost))
				dbHost = LOCALHOST;

			if (string.IsNullOrEmpty(dbPort))
				dbPort = DEFAULT_PORT;


			try
			{
				msiHelper.WriteLogEntry("Writing connection string for " + dbName);

				XmlDocument configDocument = new XmlDocument();
				configDocument.Load(configFileLocation);

				// DBNAME is placed straight into the XPath literal, so the name must not contain a
				// single quote.
				var connectionStringNode = configDocument.DocumentElement.SelectSingleNode("//configuration/connectionStrings/add[@name='" + dbName + "']");

				if (connectionStringNode != null)
				{
					msiHelper.WriteLogEntry("Found connection string for " + dbName + ", populating");
					var connectionStringAttribute = connectionStringNode.Attributes.GetNamedItem("connectionString");
					connectionStringAttribute.Value = PopulateConnectionString(connectionStringAttribute.Value, username, password, dbHost, dbPort);
				}
				else
				{
					msiHelper.WriteLogEntry("No connection string for " + dbName + " exists, adding");

					var connectionStringsNode = configDocument.DocumentElement.SelectSingleNode("//configuration/connectionStrings");
					// Replace sets both the element's name and its Database value to DBNAME.
					// PopulateConnectionString then overrides the template's User ID, Host and
					// Port and adds the password.
					var connStringTemplate = @"<add name=""placeholder_database_name"" connectionString=""User ID=postgres;Host=localhost;Port=4432;Database=placeholder_database_name;Pooling=true;Min Pool Size=0;Max Pool Size=90;Connection Lifetime=3600;Unicode=true;"" providerName=""Devart.Data.PostgreSql""/>".Replace("placeholder_database_name", dbName);

					// The node is parsed in a separate document by GetXmlNode. It has to be
					// imported before AppendChild can put it into this document.
					var connectionString = configDocument.ImportNode(GetXmlNode(connStringTemplate), true);
					var tmp = connectionString.Attributes.GetNamedItem("connectionString");

					tmp.Value = PopulateConnectionString(tmp.Value, username, password, dbHost, dbPort);
					connectionStringsNode.AppendChild(connectionString);
				}

				configDocument.Save(configFileLocation);
			}
			catch (System.Exception e)
			{
				msiHelper.WriteLogEntry("Exception when writing connection string for " + dbName + ". Message: " + e.Message);
				return ActionResult.Failure;
			}

			return ActionResult.Success;
		}

		/// <summary>
		/// Protects the connectionStrings section of the config belonging to the executable at
		/// REPOSITORY_EXE_PATH, using the protection provider registered under the name given. A
		/// section that is already protected is left as it is. ForceSave together with Modified
		/// mode makes Save write the section even when nothing in it changed.
		/// </summary>
		[CustomAction]
		public static ActionResult EncryptConfigFile(Session session)
		{
			MsiHelper msiHelper = new MsiHelper(session);

			try
			{
				var connectionConfigFile = msiHelper.GetProperty("REPOSITORY_EXE_PATH");

				Configuration config = ConfigurationManager.OpenExeConfiguration(connectionConfigFile);

				ConfigurationSection section = config.GetSection("connectionStrings");
				if (!section.SectionInformation.IsProtected)
				{
					section.SectionInformation.ProtectSection("DPAPIProtection");
				}
				section.SectionInformation.ForceSave = true;
				config.Save(ConfigurationSaveMode.Modified);
			}
			catch (System.Exception e)
			{
				msiHelper.WriteLogEntry(e.ToString());
				return ActionResult.Failure;
			}

			return ActionResult.Success;
		}

		/// <summary>
		/// When CENTRALREPOSITORY is "1", serialises the cluster settings and folder properties to
		/// a file under common application data through FileDataAccess. When CREATESERVICECLUSTER
		/// is also "1", it creates an empty marker file next to it. With any other
		/// CENTRALREPOSITORY value nothing is written, and the action still returns Success.
		/// </summary>
		[CustomAction]
		public static ActionResult WriteSharedPersistenceSettingsToConfig(Session session)
		{
			MsiHelper msiHelper = new MsiHelper(session);
			msiHelper.WriteLogEntry("WriteSharedPersistenceSettingsToConfig");

			try
			{
				var isSharedPersistenceConfiguration = msiHelper.GetProperty("CENTRALREPOSITORY") == "1";

				var sharedPersistenceConfiguration = new InitialServiceClusterConfig
				{
					ServiceClusterName = "ServiceCluster",
					PersistenceType = "SharedPersistence",
					EnginePersistenceMode = "SingleQvf"
				};

				if (isSharedPersistenceConfiguration)
				{
					var sharedPersistenceRootFolder = msiHelper.GetProperty("SHAREDROOTFOLDER");
					var sharedPersistenceRootContentFolder = msiHelper.GetProperty("STATICCONTENTROOT");
					var sharedPersistenceRootArchivedLogsFolder = msiHelper.GetProperty("ARCHIVEDLOGSROOT");
					var appFolder = msiHelper.GetProperty("APPSROOT");

					sharedPersistenceConfiguration.RootFolder = sharedPersistenceRootFolder;
					sharedPersistenceConfiguration.StaticContentRootFolder = sharedPersistenceRootContentFolder;
					sharedPersistenceConfiguration.ArchivedLogsRootFolder = sharedPersistenceRootArchivedLogsFolder;
					sharedPersistenceConfiguration.AppFolder = appFolder;

					string programDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FileConstants.PROGRAM_DATA_CONFIGURATION_SUBDIR;

					var fileDataAccess = new FileDataAccess();
					fileDataAccess.SaveEntity(programDataFolder + FileConstants.INITIAL_SERVICE_CLUSER_CONFIGURATION_FILE_NAME,
						sharedPersistenceConfiguration);

					var setupForCreateNewSharedPersistenceServiceCluster = msiHelper.GetProperty("CREATESERVICECLUSTER");

					if (setupForCreateNewSharedPersistenceServiceCluster == "1")
					{
						var fileSystemManager = new FileSystemManager();
						// Only the file's existence matters here. The stream is closed straight
						// away, so the file stays empty.
						var stream = fileSystemManager.CreateFile(new FileInfo(programDataFolder + FileConstants.FORCE_CREATE_SERVICE_CLUSTERFILE_NAME));

						fileSystemManager.CloseFileStream(stream);
					}
				}
			}
			catch (Exception e)
			{
				msiHelper.WriteLogEntry(e.ToString());
				return ActionResult.Failure;
			}
			msiHelper.WriteLogEntry("Write SharedPersistence config call successful.");
			return ActionResult.Success;
		}

		/// <summary>
		/// Tests the shared persistence connection settings. Empty host and port fall back to
		/// localhost and the default port. A single-entry pgpass file for that host, port and role
		/// is written before the try, and it is deleted on the failure, exception and success
		/// paths. Unlike the other actions, an exception logs only a fixed message.
		/// </summary>
		[CustomAction]
		public static ActionResult ConnectToSharedPersistenceDb(Session session)
		{
			MsiHelper msiHelper = new MsiHelper(session);

			string host = msiHelper.GetProperty("DBHOSTNAME");
			string port = msiHelper.GetProperty("DBPORT");
			string username = msiHelper.GetProperty("DBLIMITEDUSERNAME");
			string password = msiHelper.GetProperty("RANDOMPASSWORD", true);

			host = !string.IsNullOrEmpty(host) ? host : LOCALHOST;
			port = !string.IsNullOrEmpty(port) ? port : DEFAULT_PORT;

			ActionResult result;
			DatabaseInitializer databaseInitializer = new DatabaseInitializer(session);
			databaseInitializer.CreatePGPASSFile(host, port, username, password);
			try
			{
				if ((result = databaseInitializer.ConnectToDatabase(host, port, username)) == ActionResult.Failure)
				{
					databaseInitializer.DeletePGPASSFile();
					return result;
				}
			}
			catch
			{
				databaseInitializer.DeletePGPASSFile();
				databaseInitializer.Log("Exception in CA_ConnectToSharedPersistenceDb");
				return ActionResult.Failure;
			}
			databaseInitializer.DeletePGPASSFile();
			return ActionResult.Success;
		}

		/// <summary>
		/// Edits postgresql.conf and pg_hba.conf in PG_CONFIG_LOCATION and returns Failure at once
		/// when that property is empty. Each of the three settings is applied only when its
		/// property is non-empty, and each appended line is skipped when a line starting with the
		/// same text already exists. Running the action again therefore adds no duplicates for
		/// unchanged values.
		/// </summary>
		[CustomAction]
		public static ActionResult ConfigureDbServiceListener(Session session)
		{
			var msiHelper = new MsiHelper(session);

			var dbListenAddresses = msiHelper.GetProperty("DBLISTENADDRESSES");
			var dbIpRanges = msiHelper.GetProperty("DBIPRANGE");
			var dbMaxConnections = msiHelper.GetProperty("DBMAXCONNECTIONS");
			var dbConfDirectory = msiHelper.GetProperty("PG_CONFIG_LOCATION");

			if (string.IsNullOrEmpty(dbConfDirectory))
			{
				return ActionResult.Failure;
			}

			//write out the setting with its value to config
			try
			{
				//write IP addresses
				if (!string.IsNullOrEmpty(dbListenAddresses))
				{
					var postgresqlFilePath = Path.Combine(dbConfDirectory, FileConstants.POSTGRESQL_CONF_FILE_NAME);

					var configText = BuildListenAddresses(dbListenAddresses);

					if (!EntryExistsInConfig(postgresqlFilePath, configText))
					{
						if (!AppendTextToFile(postgresqlFilePath, Environment.NewLine + configText))
						{
							msiHelper.WriteLogEntry("Could not write 'listen_addresses' to config");

							return ActionResult.Failure;
						}
					}
				}

				//write ip ranges
				if (!string.IsNullOrEmpty(dbIpRanges))
				{
					var pgHbafilePath = Path.Combine(dbConfDirectory, FileConstants.PG_HBA_CONF_FILE_NAME);

					var fail = false;
					var configLanes = dbIpRanges.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
					configLanes.ForEach(x =>
					{
						var configText = BuildIpRangeString(x.Trim());
						if (!EntryExistsInConfig(pgHbafilePath, configText))
						{
							if (!AppendTextToFile(pgHbafilePath, Environment.NewLine + configText))
							{
								msiHelper.WriteLogEntry("Could not write 'ip range' to config");
								fail = true;
							}
						}
					});
					if (fail)
					{
						return ActionResult.Failure;
					}
				}

				//write max connections
				if (!string.IsNullOrEmpty(dbMaxConnections))
				{
					const string maxConnectionsFormat = "max_connections = {0}";

					var configText = string.Format(maxConnectionsFormat, dbMaxConnections);
					var postgresqlFilePath = Path.Combine(dbConfDirectory, FileConstants.POSTGRESQL_CONF_FILE_NAME);

					// The existence check matches the key alone, not the full line. The replace
					// step that follows runs in both cases.
					if (!EntryExistsInConfig(postgresqlFilePath, "max_connections"))
					{
						if (AppendTextToFile(postgresqlFilePath, configText) == false)
						{
							msiHelper.WriteLogEntry("Could not write 'max_connections' to config");
							return ActionResult.Failure;
						}
					}
					// Removes every line starting with max_connections and appends the new entry
					// as the last line. A value of 100 gives "max_connections = 100". Commented
					// lines such as "#max_connections" are kept.
					if (ReplaceMaxConnections(postgresqlFilePath, configText) == false)
					{
						msiHelper.WriteLogEntry("Could not write 'max_connections' to config");
						return ActionResult.Failure;
					}
				}


				return ActionResult.Success;
			}
			catch (Exception e)
			{
				msiHelper.WriteLogEntry("Exception in ConfigureDbServiceListener: " + e.Message);
				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Starts the repository database service with a limit of 60, writes the pgpass file and
		/// runs a dump file through psql. There is no catch, so an exception propagates after the
		/// finally block has deleted the pgpass file. The dump file is removed only after a
		/// successful restore and when REMOVEDUMP is "1".
		/// </summary>
		[CustomAction]
		public static ActionResult RestoreDatabaseFromDumpFile(Session session)
		{
			var msiHelper = new MsiHelper(session);
			var databaseInitializer = new DatabaseInitializer(session);

			string databaseDumpFilePath = msiHelper.GetProperty("DBDUMPFILEPATH");
			var programFolder = msiHelper.GetProperty("POSTGRESQL_DIR");
			var databasePort = msiHelper.GetProperty("POSTGRESQL_PORT");

			var serviceHelper = new ServicesHelper(new SystemDependencyManager(logMessage => msiHelper.WriteLogEntry(logMessage)));

			// The whole command is wrapped in one extra pair of quotes, which cmd /c strips. For
			// example, folder "C:\pg\bin\", dump D:\d.sql and port 4432 give /c
			// ""C:\pg\bin\psql.exe" -U postgres -f "D:\d.sql" -p 4432 -w".
			string programAndArguments = @"/c """""
																		+ programFolder + @"psql.exe"" "
																		+ "-U postgres "
																		+ "-f \"" + databaseDumpFilePath + "\" "
																		+ "-p " + databasePort
																		+ " -w\"";

			try
			{
				serviceHelper.StartServiceAndWait("GarvovexSenseRepositoryDatabase", 60);
				databaseInitializer.CreatePGPASSFile();
				var commands = new List<string>();
				var stdOutput = new List<string>();
				var errorOutput = new List<string>();

				// With an empty command list, standard input is closed straight away, so psql
				// reads statements only from the -f file.
				var exitCode = RunCommandsUsingProgram(programAndArguments, commands, stdOutput, errorOutput);

				if (exitCode != 0)
				{
					foreach (var error in errorOutput)
					{
						msiHelper.WriteLogEntry(error);
					}

					return ActionResult.Failure;
				}
			}
			finally
			{
				databaseInitializer.DeletePGPASSFile();
			}

			var removeDump = msiHelper.GetProperty("REMOVEDUMP");
			if (removeDump.Equals("1"))
			{
				var fileSystemManager = new FileSystemManager();
				fileSystemManager.DeleteFileIfExist(databaseDumpFilePath);
			}

			return ActionResult.Success;
		}

		/// <summary>
		/// Starts the database service and dumps the database to DBDUMPFILEPATH with the binaries
		/// in the bin subfolder under INSTALLDIR. If the dumper returns false or throws, the target
		/// file is deleted so that no partial dump remains for a later restore.
		/// </summary>
		[CustomAction]
		public static ActionResult DumpDatabase(Session session)
		{
			var msiHelper = new MsiHelper(session);
			var databaseInitializer = new DatabaseInitializer(session);

			var databaseDumpFilePath = msiHelper.GetProperty("DBDUMPFILEPATH");
			var installFolder = msiHelper.GetProperty("INSTALLDIR");
			var pgBinFolder = Path.Combine(installFolder, FileConstants.RELATIVE_POSTGRE_93_BIN_SUBDIR);

			var fileSystemManager = new FileSystemManager();
			var databaseDumper = new PgDatabaseDumper("localhost",
				databaseInitializer.POSTGRESQL_PORT,
				databaseInitializer.DBPASSWORD,
				pgBinFolder,
				new ProgramRunner(),
				fileSystemManager,
				s => { msiHelper.WriteLogEntry(s); });

			var serviceHelper = new ServicesHelper(new SystemDependencyManager(logMessage => msiHelper.WriteLogEntry(logMessage)));
			try
			{
				serviceHelper.StartServiceAndWait("GarvovexSenseRepositoryDatabase", 60);
				var dumped = databaseDumper.DumpDatabase(databaseDumpFilePath);
				if (dumped)
				{
					msiHelper.WriteLogEntry("Database was succesfully dumped to " + databaseDumpFilePath);
					return ActionResult.Success;
				}
				msiHelper.WriteLogEntry("Error in DumpDatabase custom action: could not dump database.");
				fileSystemManager.DeleteFileIfExist(databaseDumpFilePath);
				return ActionResult.Failure;

			}
			catch (Exception e)
			{
				msiHelper.WriteLogEntry("Error in DumpDatabase custom action: " + e.Message);
				fileSystemManager.DeleteFileIfExist(databaseDumpFilePath);
				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Carries settings over from the older PostgreSQL data folder when it exists, and
		/// otherwise returns Success without changes. pg_hba.conf is replaced as a whole. Only the
		/// selected postgresql.conf lines are appended, and certificate files with relative paths
		/// are copied. An error before the certificate step returns Failure. CopyCertificates
		/// swallows its own errors.
		/// </summary>
		[CustomAction]
		public static ActionResult CopyPostgresSettings(Session session)
		{
			var msiHelper = new MsiHelper(session);
			var newPostgresFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FileConstants.POSTGRE_DATABASE_SUBDIR;
			var oldPostgresFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + FileConstants.POSTGRE_93_DATABASE_SUBDIR;
			var fileSystemManager = new FileSystemManager();

			if (!fileSystemManager.FolderExists(oldPostgresFolder)) return ActionResult.Success;

			try
			{
				var oldPgHbaConfPath = Path.Combine(oldPostgresFolder, FileConstants.PG_HBA_CONF_FILE_NAME);
				var newPgHbaConfPath = Path.Combine(newPostgresFolder, FileConstants.PG_HBA_CONF_FILE_NAME);

				fileSystemManager.DeleteFileIfExist(newPgHbaConfPath);
				File.Copy(oldPgHbaConfPath, newPgHbaConfPath);

				var oldPostgresqlConfPath = Path.Combine(oldPostgresFolder, FileConstants.POSTGRESQL_CONF_FILE_NAME);
				var newPostgresqlConfPath = Path.Combine(newPostgresFolder, FileConstants.POSTGRESQL_CONF_FILE_NAME);

				CopyPostgresConfigSettings(oldPostgresqlConfPath, newPostgresqlConfPath);
				CopyCertificates(oldPostgresqlConfPath, newPostgresqlConfPath);

				return ActionResult.Success;
			}
			catch (Exception e)
			{
				msiHelper.WriteLogEntry("Could not copy postgres settings: " + e.Message);
				return ActionResult.Failure;
			}
		}

		/// <summary>
		/// Every process built here receives PGPASSFILE. The file is used only if the caller wrote
		/// it beforehand.
		/// </summary>
		private static ProcessStartInfo GetProcessStartInfo(string programWithArguments)
		{
			var startInfo = new ProcessStartInfo
			{
				FileName = "cmd",
				UseShellExecute = false,
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				RedirectStandardError = true,
				CreateNoWindow = true,
				Arguments = programWithArguments,
			};
			startInfo.EnvironmentVariables["PGPASSFILE"] = GetPgPassFilePath();
			return startInfo;
		}

		/// <summary>
		/// Starts cmd with the given arguments, writes the commands to standard input as UTF-8 and
		/// returns the exit code. Disposing the writer closes standard input, which signals end of
		/// input. psql then ends after the last command even without \q. The output readers start
		/// only after that, and the pipes buffer the output until they do.
		/// </summary>
		private static int RunCommandsUsingProgram(string progamWithArguments, List<string> commands, List<string> stdOutput, List<string> errorOutput)
		{
			using (Process process = new Process())
			{
				process.StartInfo = GetProcessStartInfo(progamWithArguments);

				process.OutputDataReceived += (sender, args) =>
				{
					if (!string.IsNullOrEmpty(args.Data)) stdOutput.Add(args.Data);
				};

				process.ErrorDataReceived += (sender, args) =>
				{
					if (!string.IsNullOrEmpty(args.Data)) errorOutput.Add(args.Data);
				};

				process.Start();

				using (var outputWriter = new StreamWriter(process.StandardInput.BaseStream, Encoding.UTF8))
				{
					foreach (var command in commands)
					{
						outputWriter.WriteLine(command);
					}
				}

				process.BeginOutputReadLine();
				process.BeginErrorReadLine();

				process.WaitForExit();

				return process.ExitCode;
			}
		}

		/// <summary>
		/// localhost is always listed first, so remote addresses are added without dropping local
		/// access.
		/// </summary>
		public static string BuildListenAddresses(string addresses)
		{
			return "listen_addresses = 'localhost," + addresses + "'";
		}

		/// <summary>
		/// Builds a tab-separated pg_hba.conf row: connection type host, all databases, all users,
		/// the given address range and md5 password authentication.
		/// </summary>
		public static string BuildIpRangeString(string ipRange)
		{
			return "host\tall\tall\t" + ipRange + "\tmd5";
		}

		/// <summary>
		/// Turns any error from writing into false, so callers can log a message of their own
		/// instead of handling an exception.
		/// </summary>
		private static bool AppendTextToFile(string path, string text)
		{
			var fileSystemManager = new FileSystemManager();
			try
			{
				fileSystemManager.AppendTextToFile(path, text);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Rewrites the whole file: every line starting with max_connections is dropped and
		/// newEntry is added at the end. Any error, such as a missing or locked file, returns
		/// false.
		/// </summary>
		private static bool ReplaceMaxConnections(string path, string newEntry)
		{
			try
			{
				var newLines = new List<String>();
				var lines = File.ReadAllLines(path);
				foreach (var l in lines)
				{
					if (!l.StartsWith("max_connections"))
						newLines.Add(l);
				}
				newLines.Add(newEntry);
				File.WriteAllLines(path, newLines);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Prefix match only, so lines that are indented or commented out do not count as existing.
		/// A missing file makes ReadAllLines throw, and the caller's catch handles it.
		/// </summary>
		private static bool EntryExistsInConfig(string confPath, string entry)
		{
			var confLines = File.ReadAllLines(confPath);
			return confLines.Any(x => x.StartsWith(entry));
		}

		/// <summary>
		/// One fixed path shared by every instance and by the static helpers. Each write replaces
		/// the previous file, and every PGPASSFILE setting points to it.
		/// </summary>
		private static string GetPgPassFilePath()
		{
			return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
				   FileConstants.PROGRAM_DATA_CONFIGURATION_SUBDIR + @"\pgpass.conf";
		}

		/// <summary>
		/// Doubles single quotes so the value stays inside a quoted SQL string literal; null is
		/// returned unchanged.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Doubles double quotes so the name stays inside a quoted SQL identifier; null is returned
		/// unchanged.
		/// </summary>
		private static string EscapeSqlIdentifier(string value)
		{
			return value == null ? null : value.Replace("\"", "\"\"");
		}

		/// <summary>
		/// For each pattern, in list order, only the first matching line of the old file is
		/// appended to the new file. The patterns are anchored at the line start. "^ssl[\s]*="
		/// matches "ssl = on" but not ssl_cert_file, and indented or commented lines are not
		/// copied.
		/// </summary>
		private static void CopyPostgresConfigSettings(string oldPostgresqlConf, string newPostgresqlConf)
		{
			var neededSettingsRegexList = new List<string>
			{
				"^listen_addresses",
				"^ssl[\\s]*=",
				"^ssl_cert_file",
				"^ssl_key_file"
			};
			var oldLines = File.ReadAllLines(oldPostgresqlConf);
			neededSettingsRegexList.ForEach(r => FindAndProcessSetting(oldLines, r,
				x => File.AppendAllLines(newPostgresqlConf, new[] { x })));
		}

		private static void CopyCertificates(string oldPostgresqlConf, string newPostgresqlConf)
		{
			try
			{
				var certificateSettings = new List<string>
				{
					"^ssl_cert_file",
					"^ssl_key_file"
				};
				var oldLines = File.ReadAllLines(oldPostgresqlConf);
				certificateSettings.ForEach(r => FindAndProcessSetting(oldLines, r, x =>
				{
					// Takes the text after the first '=' and trims quotes, spaces and tabs.
					// "ssl_cert_file = 'server.crt'" thus gives server.crt.
					var fileName = x.Split(new[] { "=" }, StringSplitOptions.RemoveEmptyEntries)[1].Trim('"', '\'', ' ', '\t');
					var absolutePathRegex = new Regex("[A-Za-z]:\\\\");
					// Only relative names are copied, resolved against each config file's folder:
					// names that start with a backslash or contain a drive prefix such as C:\ are
					// skipped. For server.crt the old folder's file overwrites the new folder's
					// copy.
					if (!fileName.StartsWith(@"\") && !fileName.StartsWith(@"\\") && !absolutePathRegex.Match(fileName).Success)
					{
						var from = Path.Combine(Path.GetDirectoryName(oldPostgresqlConf), fileName);
						var to = Path.Combine(Path.GetDirectoryName(newPostgresqlConf), fileName);
						if (!Directory.Exists(to))
						{
							Directory.CreateDirectory(Path.GetDirectoryName(to));
						}
						File.Copy(from, to, true);
					}
				}));
			}
			catch
			{
				// Swallowing any exception
			}
		}

		/// <summary>
		/// Calls onFound with the first matching line only. When nothing matches, the callback is
		/// not called.
		/// </summary>
		private static void FindAndProcessSetting(string[] origin, string regex, Action<string> onFound)
		{
			var rx = new Regex(regex);
			var result = origin.FirstOrDefault(x => rx.Match(x).Success);

			if (!string.IsNullOrEmpty(result)) onFound(result);
		}

		private enum QSRStatus
		{
			Present, //db is present
			NotPresent
		}

		private enum LimitedUserStatus
		{
			Present,
			NotPresent
		}

		/// <summary>
		/// Parses an XML fragment in a throwaway document and returns its root element. Callers
		/// must import the element before they add it to another document.
		/// </summary>
		private static XmlNode GetXmlNode(string content)
		{
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(content);
			return doc.DocumentElement;
		}
	}
}
