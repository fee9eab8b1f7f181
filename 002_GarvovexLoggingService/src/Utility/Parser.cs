using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;
using Garvovex.Logging.Service.Properties;
using Garvovex.Logging.Common.Logging;
using Garvovex.Logging.Common.Utility;

namespace Garvovex.Logging.Service.Utility
{
  /// <summary>
  /// Defines the various commands
  /// </summary>
  public enum CommandType
  {
    Invalid,
    Help,
    Setup,
    Update,
    Validate,
    Standalone,
    Archive,
    Purge,
    Version,
    Export,
    Import,
    Uncompress
  }

  /// <summary>
  /// Defines the parse results
  /// </summary>
  public enum ParserResult
  {
    Success,
    ErrorUnknown,
    ErrorInvalidCommand,
    ErrorInvalidArgument,
    ErrorMissingValue,
    ErrorMissingArgument,
    ErrorInvalidValue,
    // Other spelling the callers use
    SUCCESS = Success
  }

  public interface IParser
  {
    /// <summary>
    /// Parse the specified arguments
    /// </summary>
    /// <param name="args">The full list of arguments to parse</param>
    /// <returns>True if parsing was successful else false</returns>
    bool ParseArguments(string[] args);
  }

  /// <summary>
  /// Parses a command line to collect a command and its arguments
  /// </summary>
  public class Parser : IParser
  {
    private const string _dash = "-";
    private const string _dashDash = "--";
    
    public ParserResult Result { get; private set; }
    public CommandType Command { get; private set; }
    public OptionsBase Options { get; private set; }
    private readonly IQLLogger _logger;

    /// <summary>
    /// Constructor for Parser class
    /// </summary>
    public Parser (IQLLogger logger)
    {
      // Starts in a failed state until ParseArguments succeeds.
      Result = ParserResult.ErrorUnknown;
      Command = CommandType.Invalid;
      Options = null;
      _logger = logger;
    }

    /// <summary>
    /// Parses a command and its arguments
    /// </summary>
    /// <param name="args">The command to parse</param>
    /// <returns>A collection of arguments with values</returns>
    public bool ParseArguments(string[] args)
    {
      if (null != args && 0 < args.Length)
      {
        // the first argument is the command
        var command = args[0].Trim().ToLowerInvariant();
        ParseCommand(command);

        // if parse error then just exit
        if (ParserResult.Success != Result)
        {
          return false;
        }

        // commands that take no arguments are done here
        if (CommandType.Help == Command ||
            CommandType.Validate == Command ||
            CommandType.Standalone == Command ||
            CommandType.Version == Command)
        {
          return true;
        }

        // verify number of args passed in
        if ((args.Length < 2) && (CommandType.Archive != Command) && (CommandType.Purge != Command))
        {
          Result = ParserResult.ErrorInvalidCommand;
          _logger.Log(QLLoggerLevel.Error, String.Format(Resources.MissingArguments, Command.ToString()), null);
          return false;
        }

        var arguments = ParseArgumentsHelper(args);
        if ((ParserResult.Success == Result) && IsValidArguments(arguments))
        {
          return true;
        }
      }
      else
      {
        // An empty or null argument list fails without logging anything.
        Result = ParserResult.ErrorMissingArgument;
      }
      return false;
    }

    /// <summary>
    /// Parses a command into a well-known type
    /// </summary>
    /// <param name="command">The command to parse</param>
    private void ParseCommand(string command)
    {
      Result = ParserResult.Success;
      switch (command)
      {
        case "setup":
          Command = CommandType.Setup;
          break;
        case "update":
          Command = CommandType.Update;
          break;
        case "validate":
          Command = CommandType.Validate;
          break;
        case "help":
          Command = CommandType.Help;
          break;
        case "standalone":
          Command = CommandType.Standalone;
          break;
        case "archive":
          Command = CommandType.Archive;
          break;
        case "purge":
          Command = CommandType.Purge;
          break;
        case "version":
          Command = CommandType.Version;
          break;
        case "export":
          Command = CommandType.Export;
          break;
        case "import":
          Command = CommandType.Import;
          break;
        case "uncompress":
          Command = CommandType.Uncompress;
          break;
        default:
          Result = ParserResult.ErrorInvalidCommand;
          _logger.Log(QLLoggerLevel.Error, String.Format(Resources.InvalidCommand, command), null);
          break;
      }
    }

    /// <summary>
    /// Parses arguments into a collection for validation
    /// </summary>
    /// <param name="args">The arguments to parse</param>
    /// <returns>A collection of arguments and their associated values</returns>
    private Dictionary<string, string> ParseArgumentsHelper(string[] args)
    {
      var arguments = new Dictionary<string, string>();
      var arg = string.Empty;
      var isArgName = true;

      // the fist argument was the command so skip that one
      var i = 1;
      while ((i < args.Length) && (ParserResult.Success == Result))
      {
        var val = args[i].Trim();

        if (isArgName) // this is an argument name for a value pair
        {
          if (val.StartsWith(_dash))
          {
            // The check has already set Result to ErrorInvalidArgument, which makes ParseArguments
            // fail after this loop.
            if (!IsValidShortOrLongNameArgument(val))
            {
              break;
            }

            // all supported and required arguments must have a '-' or '--' prefix
            if (val.StartsWith(_dashDash))
            {
              // Strips the leading "--", so "--db_name" becomes the key "db_name".
              arg = val.Substring(val.IndexOf(_dashDash, System.StringComparison.InvariantCulture) + _dashDash.Length);
            }
            else if (2 == val.Length)
            {
              // A short name is the letter after the dash, so "-h" becomes the key "h".
              arg = val.ElementAt(1).ToString();
            }
          }
          else // no '-' or '--' found!
          {
            Result = ParserResult.ErrorInvalidArgument;
            _logger.Log(QLLoggerLevel.Error, String.Format(Resources.InvalidArgument, val), null);
            break;
          }
        }
        else // this should be the value for an argument name
        {
          if (val.StartsWith(_dash))
          {
            // special case for arguments that do not require an associated value (i.e. --no_compression)
            // the current item is examined again as an argument name
            arguments[arg] = "true";
            arg = string.Empty;
            isArgName = true;
            continue;
          }

          // save the argument and value pair
          arguments[arg] = args[i];
          arg = string.Empty;
        }

        // next iteration alternate between expected names and expected values
        isArgName = !isArgName;
        ++i;
      }

      // set any last argument to true
      if (!string.IsNullOrEmpty(arg))
      {
        arguments[arg] = "true";
      }

      return arguments;
    }

    /// <summary>
    /// Validates required arguments are valid for the parsed command
    /// </summary>
    /// <param name="arguments">The collection of arguments and valus to validate</param>
    /// <returns>True if all required commands exist else false</returns>
    private bool IsValidArguments(IReadOnlyDictionary<string, string> arguments)
    {
      switch (Command)
      {
        case CommandType.Setup:
          Options = new SetupOptions();
          break;
        case CommandType.Update:
          Options = new UpdateOptions();
          break;
        case CommandType.Purge:
        case CommandType.Archive:
          Options = new ArchivePurgeOptions();
          break;
        case CommandType.Export:
          Options = new ExportOptions();
          break;
        case CommandType.Import:
          Options = new ImportOptions();
          break;
        case CommandType.Uncompress:
          Options = new UncompressOptions();
          break;
        default:
          // Commands without an options type pass with no argument checks.
          Result = ParserResult.Success;
          return true;
      }

      // first make sure all the required arguments are there
      foreach (var p in Options.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
      {
        foreach (var a in p.GetCustomAttributes(typeof(Option), true))
        {
          var option = a as Option;
          if (null != option)
          {
            // An option counts as present under its long name, alternate long name or short
            // letter.
            bool hasValue = arguments.ContainsKey(option.LongName) || arguments.ContainsKey(option.AltLongName) || arguments.ContainsKey(option.ShortName.ToString());
            if (option.Required && !hasValue)
            {
              // missing required argument
              Result = ParserResult.ErrorMissingArgument;
              _logger.Log(QLLoggerLevel.Error, String.Format(Resources.MissingRequiredArgument, option.LongName), null);
              return false;
            }

            if (hasValue)
            {
              // If more than one spelling was given, the long name wins, then the alternate, then
              // the short letter.
              var optionValue = arguments.ContainsKey(option.LongName) ? arguments[option.LongName] :
                                arguments.ContainsKey(option.AltLongName) ? arguments[option.AltLongName] : arguments[option.ShortName.ToString()];
              p.SetValue(Options, optionValue.Trim()); // trim for "validation"
            }
          }
        }
      }

      // now validate each value
      string error;
      // Range and format checks live in each options type; this only reports the first error it
      // returns.
      if (!Options.Validate(out error))
      {
        Result = ParserResult.ErrorInvalidValue;
        _logger.Log(QLLoggerLevel.Error, error, null);
        return false;
      }

      Result = ParserResult.Success;
      return true;
    }

    /// <summary>
    /// Checks to see if the specified argument is a known argument name
    /// </summary>
    /// <param name="arg">The value to test is a known argument name</param>
    /// <returns>True if the argument is a well-known name else false</returns>
    private bool IsValidShortOrLongNameArgument(string arg)
    {
      // Result is reset first, so a known name clears an earlier state and an unknown one sets the
      // error.
      Result = ParserResult.Success;
      var argTrimmed = arg.Trim();
      switch (argTrimmed)
      {
        case "-h":
        case "--hostname":
        case "-p":
        case "--port":
        case "-u":
        case "--postgres_user":
        case "-x":
        case "--super_user":
        // The password options have no short form.
        case "--postgres_pswd":
        case "--super_pswd":
        case "-r":
        case "--reader_pswd":
        case "-w":
        case "--writer_pswd":
        case "-a":
        case "--archive_age":
        case "-q":
        case "--purge_age":
        case "-f":
        case "--file_logging":
        case "-d":
        case "--database_logging":
        case "-c":
        case "--cutoff":
        case "-s":
        case "--maximum_db_size_in_gb":
        case "-l":
        case "--level":
        case "-o":
        case "--output_file":
        case "-i":
        case "--input_file":
        case "-n":
        case "--db_name":
        case "-m":
        case "--master_db_name":
        case "--reader_user":
        case "--writer_user":
        // These options have only a long form.
        case "--hours":
        case "--force":
        case "--process_name":
        case "--to_timestamp":
        case "--from_timestamp":
        case "--no_compression":
          return true;
        default:
          Result = ParserResult.ErrorInvalidArgument;
          _logger.Log(QLLoggerLevel.Warning, String.Format(Resources.InvalidArgument, arg), null);
          return false;  
      }
    }
  }
}
