/*
 * A Serilog sink that renders each event's message and writes it to the iiko front API log,
 * folding Serilog's levels into Error, Info and Warn.
 */
using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        public void Emit(LogEvent logEvent)
        {
            var message = logEvent.RenderMessage(_formatProvider);
            switch (logEvent.Level)
            {
                // Cases are matched in order, so Error and Fatal events carrying an exception take
                // this branch before the plain Error case below.
                case >= LogEventLevel.Error when logEvent.Exception != null:
                    PluginContext.Log.Error(message, logEvent.Exception);
                    break;
                case >= LogEventLevel.Error:
                    PluginContext.Log.Error(message);
                    break;
                // Verbose, Debug and Information all go to Info, so only Warning reaches the
                // default Warn branch.
                case <= LogEventLevel.Information:
                    PluginContext.Log.Info(message);
                    break;
                default:
                    PluginContext.Log.Warn(message);
                    break;
            }
        }
    }
}
