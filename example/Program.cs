/*
 * Configures NLog console output, then shows that a gateway's Debug line prints only once its id
 * is in the verbose set.
 */
#:project ../src/JalneTec.Common.Logging.csproj
using JalneTec.Common.Logging;
using NLog;

// The application's part: GWD-* loggers write every level, the others from Info up.
var config = new NLog.Config.LoggingConfiguration();
var console = new NLog.Targets.ConsoleTarget("console") { Layout = "${level} ${logger} ${message}" };
// Final is true, so GWD-* events skip the rule below and print once.
config.AddRule(LogLevel.Trace, LogLevel.Fatal, console, "GWD-*", true);
config.AddRule(LogLevel.Info, LogLevel.Fatal, console);
LogManager.Configuration = config;

ApplicationLogging.CreateLogger("Example").Info("normal line");
// This logger is still named GW-42, so Debug falls below Info and is dropped.
ApplicationLogging.CreateGatewayLogger(42).Debug($"{ApplicationLogging.GWPrefix(42)} left out");
ApplicationLogging.VerboseLoggingGateways[42] = 42;
ApplicationLogging.CreateGatewayLogger(42).Debug($"{ApplicationLogging.GWPrefix(42)} verbose");
