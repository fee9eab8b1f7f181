/*
 * Command-line options for changing database connection values, archive and purge ages, maximum
 * database size and the file and database logging switches. Validate first fills defaults for the
 * database name and the reader and writer user names. It then checks port, purge age, archive age,
 * size and logging switches in that order, stopping at the first failure with its resource
 * message. Fields defaulting to an empty string count as not supplied wherever callers test them
 * with string.IsNullOrEmpty.
 */
using System;
using Garvovex.Logging.Common.Properties;

namespace Garvovex.Logging.Common.Utility
{
    public class UpdateOptions : OptionsBase
    {
        [Option('h', "hostname")]
        public string HostName { get; set; } = "";

        [Option('p', "port")]
        public string Port { get; set; } = "";

        [Option('r', "reader_pswd")]
        public string ReaderPswd { get; set; } = "";

        [Option('w', "writer_pswd")]
        public string WriterPswd { get; set; } = "";

        [Option('s', "maximum_db_size_in_gb")]
        public string MaximumDBSizeInGB { get;  set; }

        [Option('n', "db_name")]
        public string DBName { get; set; }

        [Option('a', "archive_age")]
        public string ArchiveAge { get; set; } = "";

        [Option('q', "purge_age")]
        public string PurgeAge { get; set; } = "";

        [Option('f', "file_logging")]
        public string FileLogging { get; set; } = "";

        [Option('d', "database_logging")]
        public string DatabaseLogging { get; set; } = "";

        [Option("hours")]
        public string Hours { get; set; } = "";

        [Option("reader_user")]
        public string ReaderUser { get; set; }

        [Option("writer_user")]
        public string WriterUser { get; set; }

        /// <summary>
        /// A null or empty value passes, meaning the switch is left unchanged. Any other value must
        /// be ON or OFF in any letter case; e.g. "Off" passes and "1" fails, and the file switch is
        /// checked before the database switch.
        /// </summary>
        public static bool IsValidLogSettings(string fileLogging, string databaseLogging, out string errorMessage)
        {
            errorMessage = "";
            if (!string.IsNullOrEmpty(fileLogging) && !fileLogging.Equals("ON", StringComparison.InvariantCultureIgnoreCase) && !fileLogging.Equals("OFF", StringComparison.InvariantCultureIgnoreCase))
            {
                errorMessage = Resources.InvalidFileLoggingValue;
                return false;
            }

            if (!string.IsNullOrEmpty(databaseLogging) && !databaseLogging.Equals("ON", StringComparison.InvariantCultureIgnoreCase) && !databaseLogging.Equals("OFF", StringComparison.InvariantCultureIgnoreCase))
            {
                errorMessage = Resources.InvalidDatabaseLoggingValue;
                return false;
            }

            return true;
        }

        public override bool Validate(out string errorMessage)
        {
            // Defaults are applied before any check can fail, so they are in place even when
            // Validate returns false.
            DBName = string.IsNullOrEmpty(DBName) ? "QLogs" : DBName;
            ReaderUser = string.IsNullOrEmpty(ReaderUser) ? "qlogs_reader" : ReaderUser;
            WriterUser = string.IsNullOrEmpty(WriterUser) ? "qlogs_writer" : WriterUser;

            if (!string.IsNullOrEmpty(Port) && !IsValidPort(Port, out errorMessage))
            {
                return false;
            }

            // Unlike the port check, the age and size checks run on empty values too, so whether
            // an empty value passes is decided by IsValidPositiveIntegralSettings.
            if (!IsValidPositiveIntegralSettings(PurgeAge))
            {
                errorMessage = Resources.InvalidPurgeAgeValue;
                return false;
            }

            if (!IsValidPositiveIntegralSettings(ArchiveAge))
            {
                errorMessage = Resources.InvalidArchiveAgeValue;
                return false;
            }

            if (!IsValidPositiveIntegralSettings(MaximumDBSizeInGB))
            {
                errorMessage = Resources.InvalidMaxDBSizeValue;
                return false;
            }

            return IsValidLogSettings(FileLogging, DatabaseLogging, out errorMessage);
        }

    }
}
