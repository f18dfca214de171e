/*
 * Configures Serilog's global static logger from a file path, a base file name, a minimum level
 * and a list of sink kinds. RegisterLoggerService validates its arguments, builds the log file
 * name and removes duplicate sinks through NormalizeSinks. It then maps the level and each sink
 * onto a LoggerConfiguration and replaces Log.Logger. It should run before other code logs, since
 * calls such as the repository's Log.Debug go to whatever Log.Logger holds at that moment.
 */
using Serilog;
using Serilog.Sinks.MSSqlServer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BRILAZO.Utility.Services
{
    public class LoggingService
    {
        /// <summary>
        /// Use this method to register the logging service for the application.
        /// </summary>
        /// <param name="server">Connection string of the database to store logs.</param>
        /// <param name="path">Path to store log files</param>
        /// <param name="baseFileName">Name of log file</param>
        /// <param name="logLevel">Level of Severity</param>
        /// <param name="sinks">One or more</param>
        /// <param name="columnOptions">Used for persisting additional columns</param>
        public static void RegisterLoggerService(string path, string baseFileName, LogLevel logLevel, List<LogSink> sinks, string server = "", ColumnOptions columnOptions = null)
        {
            // Validation throws before anything is built, so a failed call leaves the previous
            // logger in place. Path and file name are required even when no File sink is
            // requested.
            if (string.IsNullOrEmpty(path))
            {
                throw new Exception("Must supply path parameter.");
            }

            if (string.IsNullOrEmpty(baseFileName))
            {
                throw new Exception("Must supply baseFileName parameter.");
            }

            if (sinks == null || sinks.Count == 0)
            {
                throw new Exception("Must supply at least one sink.");
            }

            //Append date to baseFileName
            baseFileName += string.Format("-{0:yyyMMdd}", DateTime.Now);
            // One trailing backslash is removed and one is added back, so C:\Logs and C:\Logs\
            // both give C:\Logs\ followed by the dated name and .log. The name is fixed at
            // registration, and the File sink here has no rolling interval.
            var fullFilePath = path.EndsWith("\\") ? path.Substring(0, path.Length - 1) + "\\" + baseFileName + ".log" : path + "\\" + baseFileName + ".log";

            //data clean up - want to be sure we don't register the same sink more than once
            var normalizedSinks = NormalizeSinks(sinks);
           
            var loggerConfiguration = new LoggerConfiguration();
            // Lets properties pushed through LogContext be attached to each event.
            loggerConfiguration.Enrich.FromLogContext();

            // Each LogLevel member maps to the Serilog minimum level of matching severity; an
            // undefined value throws before any sink is added.
            switch (logLevel)
            {
                case LogLevel.Debug:
                    loggerConfiguration.MinimumLevel.Debug();
                    break;
                case LogLevel.Info:
                    loggerConfiguration.MinimumLevel.Information();
                    break;
                case LogLevel.Verbose:
                    loggerConfiguration.MinimumLevel.Verbose();
                    break;
                case LogLevel.Warn:
                    loggerConfiguration.MinimumLevel.Warning();
                    break;
                case LogLevel.Error:
                    loggerConfiguration.MinimumLevel.Error();
                    break;
                case LogLevel.Fatal:
                    loggerConfiguration.MinimumLevel.Fatal();
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(logLevel), logLevel, null);
            }

            foreach (var sink in normalizedSinks)
            {
                switch (sink)
                {
                    case LogSink.Console:
                        loggerConfiguration.WriteTo.Console(
                            outputTemplate: "[{Timestamp:HH:mm:ss} {Level:u3}] {Message:lj}{NewLine}{Exception}");
                        break;
                    case LogSink.File:
                        loggerConfiguration.WriteTo.File(fullFilePath,
                            outputTemplate: "{Timestamp:yyyy-MM-dd HH:mm:ss.fff zzz} [{Level:u3}] {Message:lj}{NewLine}{Exception}");
                        break;
                    case LogSink.SqlServer:
                        // A SqlServer sink without a connection string is skipped silently. If it
                        // is the only sink requested, the logger ends up with no sinks.
                        if (string.IsNullOrEmpty(server))
                        {
                            break;
                        }

                        if (columnOptions != null)
                        {
                            // Events go to a table named Logs, using the supplied column options
                            // when given and the sink's default columns otherwise.
                            loggerConfiguration.WriteTo.MSSqlServer(connectionString: server, tableName: "Logs", columnOptions: columnOptions);
                        }
                        else
                        {
                            loggerConfiguration.WriteTo.MSSqlServer(connectionString: server, tableName: "Logs");
                        }
                        break;
                    default:
                        // Reached only for a LogSink value outside the handled members.
                        throw new ArgumentOutOfRangeException();
                }
            }

            // Replacing the global logger affects every later call made through the static Log
            // class.
            Log.Logger = loggerConfiguration.CreateLogger();
            // This confirmation is written only when the chosen level is Debug or Verbose.
            Log.Debug("Logger service registered.");
        }

        /// <summary>
        /// Keeps each sink value once, so File, Console, File becomes File and Console and each
        /// sink is configured a single time.
        /// </summary>
        private static List<LogSink> NormalizeSinks(List<LogSink> sinks)
        {
            var dictionary = new Dictionary<LogSink, bool>();
            foreach (var sink in sinks)
            {
                if (!dictionary.ContainsKey(sink))
                {
                    dictionary[sink] = true;
                }
            }

            return dictionary.Keys.ToList();
        }
    }
}
