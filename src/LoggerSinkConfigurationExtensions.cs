/*
 * Lets Serilog configuration register the plugin-log sink fluently, as WriteTo.IikoSink(). The
 * optional format provider, null by default, goes straight to the sink.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null
        )
            =>
                loggerConfiguration.Sink(
                    new IikoSink(formatProvider)
                );
    }
}
