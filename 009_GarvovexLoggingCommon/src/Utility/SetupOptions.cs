/*
 * Declares the options a setup run accepts and validates them. The Option attribute tags each
 * property with a short name, long names and a required flag; OptionsBase supplies port and
 * integer checks, and SetupOptions.Validate fills defaults for the optional names before checking
 * the port.
 */
using Garvovex.Logging.Common.Properties;
using System;

namespace Garvovex.Logging.Common.Utility
{
    public class Option : Attribute
    {
        public char ShortName { get; }
        public string LongName { get; }
        public string AltLongName { get; }
        public bool Required { get; set; }

        public Option(char shortName, string longName, bool required, string altLongName = "")
        {
            ShortName = shortName;
            LongName = longName;
            Required = required;
            // A null or empty altLongName falls back to longName, so AltLongName is empty only
            // when longName is.
            AltLongName = string.IsNullOrEmpty(altLongName) ? LongName : altLongName;
        }

        public Option(char shortName, string longName) : this(shortName, longName, false) { }

        /// <summary>
        /// Stores '\0' as the short name when only a long name is given.
        /// </summary>
        public Option(string longName) : this('\0', longName, false) { }
    }

    public abstract class OptionsBase
    {
        public abstract bool Validate(out string errorMessage);
        protected OptionsBase()
        {
        }

        /// <summary>
        /// Null or non-numeric text fails with InvalidIntTypeProvided, and an integer below 1 fails
        /// with InvalidPortValue; any int of 1 or more passes, so "0" fails and "5432" passes.
        /// </summary>
        public static bool IsValidPort(string port, out string errorMessage)
        {
            errorMessage = string.Empty;
            if (!int.TryParse(port, out int iPort))
            {
                errorMessage = Resources.InvalidIntTypeProvided;
                return false;
            }

            if (iPort < 1)
            {
                errorMessage = Resources.InvalidPortValue;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Null or empty counts as valid; otherwise the text must parse as an int of zero or more,
        /// so "0" passes while "-3" and "1.5" fail.
        /// </summary>
        public static bool IsValidPositiveIntegralSettings(string stringValue)
        {
            if (!string.IsNullOrEmpty(stringValue))
            {
                if(!int.TryParse(stringValue, out int value))
                {
                    return false;
                }

                if (value < 0)
                {
                    return false;
                }
            }
            return true;
        }
    }

    public class SetupOptions : OptionsBase
    {
        [Option('h', "hostname", true)]
        public string HostName { get; set; }

        [Option('p', "port", true)]
        public string Port { get; set; }

        [Option('u', "postgres_user", true, "super_user")]
        public string SuperUser { get; set; }

        [Option('x', "postgres_pswd", true, "super_pswd")]
        public string SuperUserPswd { get; set; }

        [Option('r', "reader_pswd", true)]
        public string ReaderPswd { get; set; }

        [Option('w', "writer_pswd", true)]
        public string WriterPswd { get; set; }

        [Option('n', "db_name", false)]
        public string DBName { get; set; }

        [Option('m', "master_db_name", false)]
        public string MasterDBName { get; set; }

        [Option('\0', "reader_user", false)]
        public string ReaderUser { get; set; }

        [Option('\0', "writer_user", false)]
        public string WriterUser { get; set; }

        public override bool Validate(out string errorMessage)
        {
            // Defaults are filled before the port check, so they are applied even when validation
            // fails. MasterDBName falls back to the SuperUser value, which may itself be null or
            // empty. The result and error message come only from IsValidPort.
            DBName = string.IsNullOrEmpty(DBName) ? "QLogs" : DBName;
            ReaderUser = string.IsNullOrEmpty(ReaderUser) ? "qlogs_reader" : ReaderUser;
            WriterUser = string.IsNullOrEmpty(WriterUser) ? "qlogs_writer" : WriterUser;
            MasterDBName = string.IsNullOrEmpty(MasterDBName) ? SuperUser: MasterDBName;
            return IsValidPort(Port, out errorMessage);
        }

        [Option('\0', "force", false)]
        public string Force { get; set; } = "";
    }
}
