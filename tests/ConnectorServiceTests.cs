using System;
using System.IO;
using PMServerAdmin;
using Xunit;

/// <summary>
/// Statistics, queue and service status of the local PageMaster/sv connector, on the service-control and
/// gateway stand-ins kept in a state folder of the test's own.
/// </summary>
public class ConnectorServiceTests : IDisposable
{
    readonly string state = Path.Combine(Path.GetTempPath(), "pmstate-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// Kept so Dispose can restore the variable; if it was unset this is null, and setting null
    /// removes the variable again.
    /// </summary>
    readonly string savedState = Environment.GetEnvironmentVariable("PAGEMASTER_STUB_STATE");

    public ConnectorServiceTests()
    {
        Environment.SetEnvironmentVariable("PAGEMASTER_STUB_STATE", state);
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("PAGEMASTER_STUB_STATE", savedState);
    }

    void SetService(string status)
    {
        string folder = Path.Combine(Path.Combine(state, "services"), "localhost");
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "PageMasterSV"), status);
    }

    /// <summary>
    /// The file starts with a 16-bit value 1, then holds each counter as a 32-bit little-endian int
    /// in the order given.
    /// </summary>
    static void WriteStats(string file, params int[] counters)
    {
        using (BinaryWriter w = new BinaryWriter(File.Create(file)))
        {
            w.Write((short)1);
            foreach (int c in counters) w.Write(c);
        }
    }

    [Fact]
    public void LoadStats_ReadsTheCountersAndKeepsAnyPageTimeBelowFullyIdle()
    {
        // Under MONO_IOMAP the primary server's share \\server\PageMasterSV is the folder /server/PageMasterSV.
        string share = Path.Combine(state, "PageMasterSV");
        Directory.CreateDirectory(share);
        Connector c = new Connector();
        // Dropping the leading slash turns the state path into a server name whose share is the
        // PageMasterSV folder created above.
        c.primaryServer = state.TrimStart('/');
        string file = Path.Combine(share, c.computerName + ".std");

        // The idle share is idle time over page plus idle time: 300 / (100 + 300) gives the
        // expected 75.
        WriteStats(file, 12, 10, 2, 100, 300);
        c.LoadStats();
        Assert.Equal(new[] { 12, 10, 2, 100, 300, 75 },
            new[] { c.statsTotalSent, c.statsSuccessful, c.statsFailed, c.statsPageTime, c.statsIdleTime, c.statsIdlePercentage });

        // 300 / 301 is about 99.7, yet 99 is expected, so a single unit of page time must not show
        // as fully idle.
        WriteStats(file, 1, 1, 0, 1, 300);
        c.LoadStats();
        Assert.Equal(99, c.statsIdlePercentage);

        c.ResetStats();
        Assert.False(File.Exists(file));
        Assert.Equal(0, c.statsTotalSent);
        Assert.Equal(100, c.statsIdlePercentage);
    }

    [Fact]
    public void LoadQueue_ReadsTheGatewaysCallList()
    {
        SetService("Running");
        string gateway = Path.Combine(Path.Combine(state, "gateway"), "localhost");
        Directory.CreateDirectory(gateway);
        // Fields on each line are split by tabs and read in this order: address, port, message
        // count, format.
        File.WriteAllLines(Path.Combine(gateway, "queue"), new[] { "5551234\tCOM1\t3\t1", "5559876\tCOM2\t1\t0" });

        Connector c = new Connector();
        c.LoadQueue();

        Assert.Equal(2, c.queue.Count);
        Assert.Equal("5551234", c.queue[0].protocolAddress);
        Assert.Equal("COM1", c.queue[0].port);
        Assert.Equal(3, c.queue[0].messages);
        Assert.Equal(1, c.queue[0].format);
        Assert.Equal("COM2", c.queue[1].port);
    }

    [Fact]
    public void StoppedService_IsReportedAndRefusesQueueAndReminders()
    {
        SetService("Stopped");
        Connector c = new Connector();

        Assert.Equal("Stopped", c.getServiceStatus());
        InvalidOperationException queue = Assert.Throws<InvalidOperationException>(() => c.LoadQueue());
        Assert.Contains("service on " + c.computerName + " is not running", queue.Message);
        Assert.Throws<InvalidOperationException>(() => c.RescanReminders());
        // The refused rescan must leave no reminders-scans file in the gateway folder.
        Assert.False(File.Exists(Path.Combine(Path.Combine(Path.Combine(state, "gateway"), "localhost"), "reminders-scans")));
    }
}
