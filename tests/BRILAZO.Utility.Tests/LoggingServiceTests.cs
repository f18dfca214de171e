/*
 * Tests LoggingService.RegisterLoggerService by registering sinks and then writing through
 * Serilog's static Log. Each test instance gets its own temp folder name from a new GUID, so one
 * test's log file is never read by another. LoggedLines closes and flushes the logger before
 * reading, so buffered events reach the file first.
 */
using BRILAZO.Utility.Services;
using Serilog;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace BRILAZO.Utility.Tests
{
    public class LoggingServiceTests
    {
        private readonly string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The log file as the service names it: path, a backslash, then baseFileName-yyyyMMdd.log.
        /// </summary>
        private string[] LoggedLines()
        {
            Log.CloseAndFlush();
            return File.ReadAllLines($"{path}\\app-{DateTime.Now:yyyyMMdd}.log");
        }

        [Fact]
        public void RegisteredFileSinkWritesTheEvent()
        {
            LoggingService.RegisterLoggerService(path, "app", LogLevel.Debug, new List<LogSink> { LogSink.Console, LogSink.File });
            Log.Information("Shipment {Pro} looked up", 900001);

            // Only the end of the line is checked, because it begins with a timestamp; an
            // Information event prints as [INF].
            Assert.Contains(LoggedLines(), line => line.EndsWith("[INF] Shipment 900001 looked up"));
        }

        [Fact]
        public void MissingArgumentsAreRefused()
        {
            var sinks = new List<LogSink> { LogSink.Console };

            // An empty path, a null base name and an empty sink list each throw a plain Exception;
            // Assert.Throws requires that exact type.
            Assert.Throws<Exception>(() => LoggingService.RegisterLoggerService("", "app", LogLevel.Info, sinks));
            Assert.Throws<Exception>(() => LoggingService.RegisterLoggerService(path, null, LogLevel.Info, sinks));
            Assert.Throws<Exception>(() => LoggingService.RegisterLoggerService(path, "app", LogLevel.Info, new List<LogSink>()));
        }

        [Fact]
        public void TheMinimumLevelDropsLowerEvents()
        {
            LoggingService.RegisterLoggerService(path, "app", LogLevel.Warn, new List<LogSink> { LogSink.File });
            Log.Information("dropped");
            Log.Warning("kept");

            // Everything after the first "] " is the message, so the Information event is missing
            // and only "kept" remains.
            Assert.Equal(new[] { "kept" }, Array.ConvertAll(LoggedLines(), line => line.Substring(line.IndexOf("] ") + 2)));
        }

        [Fact]
        public void ASinkNamedTwiceWritesOnce()
        {
            LoggingService.RegisterLoggerService(path, "app", LogLevel.Info, new List<LogSink> { LogSink.File, LogSink.File });
            Log.Information("once");

            // Listing File twice still writes a single line, so a duplicate sink is registered
            // only once.
            Assert.Single(LoggedLines());
        }

        [Theory]
        [InlineData("")]
        [InlineData("Server=localhost;Database=Logs;Integrated Security=true")]
        public void TheSqlServerSinkRegistersAndIsSkippedWithoutAServer(string server)
        {
            // This test has no assertion: registering SqlServer with an empty or a sample
            // connection string, and then flushing, must not throw.
            LoggingService.RegisterLoggerService(path, "app", LogLevel.Info, new List<LogSink> { LogSink.SqlServer }, server);
            Log.CloseAndFlush();
        }
    }
}
