/*
 * Tests of the usage reports: each is received by an HttpListener on 127.0.0.1 that
 * DESIGN_TELEMETRY_URL points at. They set that process-wide variable, so they run alone.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Microsoft.Windows.Design.Features;
using Microsoft.Windows.Design.Metadata;
using Microsoft.Windows.Design.Model;
using Xunit;

/// <summary>
/// These tests change a process-wide environment variable, so this collection does not run
/// alongside the others.
/// </summary>
[CollectionDefinition("Telemetry", DisableParallelization = true)]
public class TelemetryCollection
{
}

[Collection("Telemetry")]
public class TelemetryTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own listener and port
    /// through this constructor and Dispose.
    /// </summary>
    private readonly HttpListener listener = new HttpListener();

    public TelemetryTests()
    {
        // HttpListener prefixes must end in "/". SendWebRequest then appends "?assembly=...", so
        // requests arrive at the root path.
        string url = "http://127.0.0.1:" + FreePort() + "/";
        this.listener.Prefixes.Add(url);
        this.listener.Start();
        Environment.SetEnvironmentVariable("DESIGN_TELEMETRY_URL", url);
    }

    public void Dispose()
    {
        // The variable is cleared first, so later reads of the table in the process send nothing.
        Environment.SetEnvironmentVariable("DESIGN_TELEMETRY_URL", null);
        this.listener.Close();
    }

    private static int FreePort()
    {
        // Port 0 lets the operating system pick a free port, which is read back and then released.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    /// <summary>
    /// Receive waits at most 10 seconds in total. It closes and skips each request whose "what"
    /// differs, such as a "Read attributes" that arrives while waiting for "XamNetworkNode".
    /// </summary>
    private NameValueCollection Receive(string what)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(10);
        while (DateTime.UtcNow < end)
        {
            Task<HttpListenerContext> next = this.listener.GetContextAsync();
            if (!next.Wait(end - DateTime.UtcNow))
            {
                break;
            }
            NameValueCollection query = next.Result.Request.QueryString;
            // Closing the response lets the sender's GetResponse return, which ends its thread.
            next.Result.Response.Close();
            // QueryString holds unescaped values, so the plain text compares equal to what
            // Uri.EscapeDataString encoded.
            if (query["what"] == what)
            {
                return query;
            }
        }
        throw new Xunit.Sdk.XunitException("no request for " + what);
    }

    [Fact]
    public void ReadingTheTableSendsReadAttributesWithTheControlLibrary()
    {
        Designer.ReadTable();

        NameValueCollection query = this.Receive("Read attributes");
        // The reported assembly is the control library, not the design assembly, whose name adds
        // ".Design.VS2012".
        Assert.Equal("LordeDex.Controls.Maps.XamNetworkNode.v19.1", query["assembly"]);
        Assert.False(String.IsNullOrEmpty(query["version"]));
    }

    [Fact]
    public void ReadingAMembersCategorySendsTheControlAndGivesTheText()
    {
        CategoryAttribute category = Designer.Attribute<CategoryAttribute>(Designer.ReadTable(), "XamNetworkNode", "Nodes");

        Assert.Equal("The properties of the xamNetworkNode.", category.Category);
        // The report's "what" is the bare control name passed to CategoryAttributeAnalytics.
        Assert.Equal("LordeDex.Controls.Maps.XamNetworkNode.v19.1", this.Receive("XamNetworkNode")["assembly"]);
    }

    [Fact]
    public void DroppingTheControlRunsTheInitializerThatSendsTheAddedReport()
    {
        AttributeTable table = Designer.ReadTable();
        FeatureAttribute feature = Designer.Attribute<FeatureAttribute>(table, "XamNetworkNode");

        var initializer = (DefaultInitializer)Activator.CreateInstance(feature.FeatureProviderType);
        initializer.InitializeDefaults(new ModelItem(Designer.Control(table, "XamNetworkNode")));

        // The "what" is "Added " plus the ItemType name, and the assembly is that type's own
        // library.
        Assert.Equal("LordeDex.Controls.Maps.XamNetworkNode.v19.1", this.Receive("Added XamNetworkNode")["assembly"]);
    }

    [Fact]
    public void AClosedPortStillGivesTheTable()
    {
        // A freshly probed port has no listener, so the send fails. Send drops the failure on its
        // own thread, and the table is still returned.
        Environment.SetEnvironmentVariable("DESIGN_TELEMETRY_URL", "http://127.0.0.1:" + FreePort() + "/");

        AttributeTable table = Designer.ReadTable();

        Assert.Contains(table.AttributedTypes, type => type.Name == "XamNetworkNode");
    }
}
