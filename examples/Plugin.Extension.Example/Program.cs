/*
 * Builds a Serilog logger over the IikoSink extension, then logs a startup entry with the plugin
 * name and release version, one warning per command-line argument and an error carrying an
 * exception.
 */
using System;
using Serilog;

namespace Plugin.Extension.Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
            logger.Information("{PluginName} {ReleaseVersion} started", Consts.PluginName, Consts.ReleaseVersion);
            foreach (var arg in args)
            {
                logger.Warning("Argument {Argument}", arg);
            }

            logger.Error(new InvalidOperationException("example failure"), "Stopped");
        }
    }
}
