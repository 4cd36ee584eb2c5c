/*
 * Redirects standard output, where the stubbed host log writes, so each test can compare the exact
 * lines that reach the host log.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

namespace Plugin.Tests
{
    public class HostLogTests
    {
        private readonly StringWriter _output = new StringWriter();

        public HostLogTests()
        {
            // xUnit creates a new instance for each test, so each test starts with its own empty
            // writer.
            Console.SetOut(_output);
        }

        [Fact]
        public void SinkHandsEachLevelToHostLogRenderedWithFormatProvider()
        {
            // A comma separator shows the provider reaches rendering: 1.5 must appear as 1,5.
            var format = new NumberFormatInfo { NumberDecimalSeparator = "," };
            using (var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink(format).CreateLogger())
            {
                logger.Fatal(new Exception("offline"), "Sum {Sum}", 1.5);
                logger.Error("Sum {Sum}", 2.5);
                logger.Debug("Sum {Sum}", 3.5);
                logger.Warning("Sum {Sum}", 4.5);
            }

            // Fatal maps to ERROR with the exception message appended, and Debug maps to INFO.
            Assert.Equal(
                new[] { "ERROR Sum 1,5 offline", "ERROR Sum 2,5", "INFO Sum 3,5", "WARN Sum 4,5" },
                _output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void PluginLogsItsStartToHostLog()
        {
            new IxtanoPlugin().Dispose();

            Assert.Equal("INFO IxtanoPlugin 0.5.41 started" + Environment.NewLine, _output.ToString());
        }
    }
}
