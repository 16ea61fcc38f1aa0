/*
 * Returns NLog loggers by name, picking a "GWD-" or "GW-" logger name for each gateway id
 * depending on whether that id is a key in the shared concurrent dictionary, and builds
 * "<GW:id,connection>" prefixes for log lines.
 */
using System.Collections.Concurrent;
using NLog;

namespace JalneTec.Common.Logging
{
    public static class ApplicationLogging
    {
        public static ILogger CreateLogger(string name)
        {
            return NLog.LogManager.GetLogger(name);
        }

        public static ILogger CreateGatewayLogger(long gatewayId)
        {
            // Only the presence of the key is checked; the stored value is ignored, and a logger
            // already obtained keeps its name after the dictionary changes.
            if (VerboseLoggingGateways.ContainsKey(gatewayId))
            {
                // Create logger that logs everything
                return NLog.LogManager.GetLogger($"GWD-{gatewayId}");
            }

            // Normal logger with application settings.
            return NLog.LogManager.GetLogger($"GW-{gatewayId}");
        }

        public static string GWPrefix(long gwId, int connectionId = -1) => $"<GW:{gwId},{connectionId}>";
        /// <summary>
        /// A null id prints literally, so GWPrefix((long?)null) gives "&lt;GW:null,-1&gt;".
        /// </summary>
        public static string GWPrefix(long? gwId, int connectionId = -1) => gwId == null ? $"<GW:null,{connectionId}>" : $"<GW:{gwId.Value},{connectionId}>";
        public static string GWPrefix(string stringGatewayId, int connectionId = -1) => $"<GW:{stringGatewayId},{connectionId}>";

        /// <summary>
        /// Contains list of gateways which should have very verbose logging output
        /// </summary>
        public static ConcurrentDictionary<long, long> VerboseLoggingGateways { get; set; } = new ConcurrentDictionary<long, long>();
    }
}
