/*
 * Tests the sink by sending Serilog events into this class, which stands in for the host log and
 * records each call as its level word plus the message, then compares the recorded list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Resto.Front.Api;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    // Each test puts this recording log into PluginContext.Log; one class, so they never run at once.
    public class IikoSinkTests : ILog
    {
        private readonly List<string> _entries = new List<string>();

        /// <summary>
        /// xUnit builds a new instance for each test, so each test starts with an empty list
        /// installed as the host log.
        /// </summary>
        public IikoSinkTests() => PluginContext.Log = this;

        void ILog.Info(string message) => _entries.Add("Info " + message);
        void ILog.Warn(string message) => _entries.Add("Warn " + message);
        void ILog.Error(string message) => _entries.Add("Error " + message);
        /// <summary>
        /// Only the exception's Message is appended, so the expected entry reads "Error f disk
        /// full".
        /// </summary>
        void ILog.Error(string message, Exception exception) => _entries.Add("Error " + message + " " + exception.Message);

        [Fact]
        public void InformationReachesHostInfoRenderedInCulture()
        {
            new LoggerConfiguration().WriteTo.IikoSink(CultureInfo.GetCultureInfo("ru-RU")).CreateLogger()
                .Information("Sum {Value}", 1.5);
            // ru-RU writes decimals with a comma, so 1.5 must come out as 1,5.
            Assert.Equal(new[] { "Info Sum 1,5" }, _entries);
        }

        [Fact]
        public void EachLevelReachesMatchingHostLogMember()
        {
            // The Verbose minimum lets Debug through; Debug is expected at Info, and Fatal with
            // its exception at Error.
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
            logger.Debug("d");
            logger.Warning("w");
            logger.Error("e");
            logger.Fatal(new Exception("disk full"), "f");
            Assert.Equal(new[] { "Info d", "Warn w", "Error e", "Error f disk full" }, _entries);
        }
    }
}
