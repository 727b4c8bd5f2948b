/*
 * Captures console output while logging five entries through IikoSink, and restores the console in
 * finally even if logging throws.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        [Fact]
        public void EachLevelReachesItsLogMethodRenderedWithTheFormatProvider()
        {
            var output = new StringWriter();
            var original = Console.Out;
            Console.SetOut(output);
            try
            {
                var formatProvider = new NumberFormatInfo { NumberDecimalSeparator = "," };
                // The Debug minimum is needed because Serilog drops Debug entries by default,
                // which would remove the expected WARN Debug line.
                var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink(formatProvider).CreateLogger();
                logger.Information("Total {Total}", 1.5);
                logger.Error("Failed {Code}", 2.5);
                logger.Error(new InvalidOperationException("boom"), "Crashed");
                logger.Debug("Debug {Value}", 3.5);
                logger.Fatal("Down");
            }
            finally
            {
                Console.SetOut(original);
            }

            // Expected mapping: Debug shows as WARN, Fatal as ERROR, and the exception message
            // follows the rendered text, as in Crashed boom; 1.5 renders as 1,5 through the comma
            // provider.
            var expected = "INFO Total 1,5\nERROR Failed 2,5\nERROR Crashed boom\nWARN Debug 3,5\nERROR Down\n";
            Assert.Equal(expected.Replace("\n", Environment.NewLine), output.ToString());
        }
    }
}
