// Stand-in for the POS front host's plugin API, with only what this library calls. The host
// sets PluginContext.Log; by default entries go to the console, as the host writes its log.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }

    public static class PluginContext
    {
        public static ILog Log { get; set; } = new ConsoleLog();

        private class ConsoleLog : ILog
        {
            public void Info(string message) => Console.WriteLine("INFO  " + message);
            public void Warn(string message) => Console.WriteLine("WARN  " + message);
            public void Error(string message) => Console.WriteLine("ERROR " + message);
            public void Error(string message, Exception exception) => Error(message + Environment.NewLine + exception);
        }
    }
}
