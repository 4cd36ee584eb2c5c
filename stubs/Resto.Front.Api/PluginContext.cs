// Stands in for iiko Front's plug-in API (Resto.Front.Api): the plug-in log writes each call to standard output.
using System;

namespace Resto.Front.Api
{
    public interface IFrontPlugin : IDisposable
    {
    }

    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    public sealed class PluginLog
    {
        public void Info(string message) => Write("INFO", message);

        public void Warn(string message) => Write("WARN", message);

        public void Error(string message) => Write("ERROR", message);

        public void Error(string message, Exception exception) => Write("ERROR", message + " " + exception.Message);

        private static void Write(string level, string message) => Console.WriteLine(level + " " + message);
    }
}
