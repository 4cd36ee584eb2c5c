/*
 * Points Serilog's global logger at the host through IikoSink when the host creates the plug-in,
 * logs the start, and flushes on Dispose.
 */
using Plugin.Extension;
using Resto.Front.Api;
using Serilog;

namespace Plugin
{
    public sealed class IxtanoPlugin : IFrontPlugin
    {
        public IxtanoPlugin()
        {
            Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
            Log.Information("{Name:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
        }

        public void Dispose()
        {
            Log.CloseAndFlush();
        }
    }
}
