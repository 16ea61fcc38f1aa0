/*
 * Tests logger naming, the per-call switch between GW- and GWD- gateway names, and the GWPrefix
 * formats.
 */
using JalneTec.Common.Logging;
using Xunit;

public class ApplicationLoggingTests
{
    [Fact]
    public void CreateLoggerNamesTheLogger() => Assert.Equal("Orders", ApplicationLogging.CreateLogger("Orders").Name);

    [Fact]
    public void GatewayLoggerIsVerboseOnlyWhileListed()
    {
        Assert.Equal("GW-7", ApplicationLogging.CreateGatewayLogger(7).Name);
        ApplicationLogging.VerboseLoggingGateways[7] = 7;
        Assert.Equal("GWD-7", ApplicationLogging.CreateGatewayLogger(7).Name);
        // The verbose set is static and shared, so the entry is removed to leave other tests
        // unaffected.
        ApplicationLogging.VerboseLoggingGateways.TryRemove(7, out _);
        Assert.Equal("GW-7", ApplicationLogging.CreateGatewayLogger(7).Name);
    }

    [Fact]
    public void GWPrefixFormatsEachIdKind()
    {
        // An omitted second argument shows as -1, and a null id prints as null.
        Assert.Equal("<GW:5,-1>", ApplicationLogging.GWPrefix(5L));
        Assert.Equal("<GW:9,-1>", ApplicationLogging.GWPrefix((long?)9));
        Assert.Equal("<GW:null,3>", ApplicationLogging.GWPrefix((long?)null, 3));
        Assert.Equal("<GW:abc,2>", ApplicationLogging.GWPrefix("abc", 2));
    }
}
