/*
 * Checks how Connector reads PageMaster connectors from directory entries under the Connections
 * container and the local SV server from the registry, and how FrmMainWindow lists them. Tests
 * that change shared data undo the change in finally, so the seeded state holds for the next test;
 * this covers a routingList value, a connector's saved properties and the SV registry values. The
 * main-window test runs the window twice with Application.Run, closing it from Shown each time.
 * This checks that a hidden grid column is saved to a layout file and restored.
 */
using System;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using PMServerAdmin;
using Telerik.WinControls.UI;
using Xunit;
using static PageMaster.Tests.FormMembers;

/// <summary>
/// The server administrator's start-up jobs: connectors read from the directory stand-in, the local
/// PageMaster/sv server from the registry, and the main window that lists them.
/// </summary>
public class ServerAdminTests
{
    /// <summary>
    /// This suffix is joined to a connector's CN to form its distinguished name.
    /// </summary>
    const string Connections = ",CN=Connections,CN=Exchange Routing Group,CN=Routing Groups,CN=Exchange Administrative Group,CN=Administrative Groups,CN=PageMaster,CN=Microsoft Exchange,CN=Services,CN=Configuration,DC=pagemaster,DC=test";
    const string SVKey = @"System\CurrentControlSet\Services\PageMasterSV\Configuration";

    [Fact]
    public void ConnectorDN_ReadsTypeVersionRoutesAndEIT()
    {
        // One read of the seeded 2010 v2 entry fills the type, names, version, routes, modems,
        // message format and WCTP lifetime checked below.
        Connector c = new Connector("CN=PageMasterEX2010 v2" + Connections);

        Assert.Equal(Connector.CONNECTOR_TYPE_EX2010, c.type);
        Assert.Equal("PageMasterEX 2010", c.serviceName);
        Assert.Equal("PageMaster/ex 2010 v2", c.displayName);
        Assert.Equal("localhost", c.computerName);
        Assert.Equal("2.0", c.getVersion());
        Assert.Equal(new[] { "*;1", "%m@pager.example;2" }, c.routingList.Select(r => r.addressTemplate + ";" + r.cost));
        Assert.Equal("PAGE", c.addressType);
        Assert.Equal("localhost", c.primaryServer);
        Assert.Equal(3, c.retries);
        Assert.Equal(new[] { "COM1 Hayes ATZ", "COM2 Generic AT&F" }, c.modemList.Select(m => m.port + " " + m.type + " " + m.initializationString));
        Assert.Equal("From %f Sub:%s Msg:%m", c.messageFormat);
        Assert.Equal(1440, c.twoWayRepliesLifetimeWCTP);
    }

    [Fact]
    public void ConnectorDN_SkipsARouteWithACostThatIsNoNumberAndStillReadsTheEIT()
    {
        string dn = "CN=PageMasterEX2010 v2" + Connections;
        DirectoryEntry entry = new DirectoryEntry("LDAP://" + dn);
        // The added value's cost, x, is not a number; the assertions below require that route to
        // be left out while retries is still read.
        entry.Properties["routingList"].Add("PAGE:9*;x");
        entry.CommitChanges();
        try
        {
            Connector c = new Connector(dn);
            Assert.Equal(new[] { "*;1", "%m@pager.example;2" }, c.routingList.Select(r => r.addressTemplate + ";" + r.cost));
            Assert.Equal(3, c.retries);
        }
        finally
        {
            // Removing the same value and committing again restores the entry for the other tests.
            entry.Properties["routingList"].Remove("PAGE:9*;x");
            entry.CommitChanges();
        }
    }

    [Fact]
    public void SaveProperties_ReadsBackARouteWithSemicolonsAndAModemWithoutInitString()
    {
        string dn = "CN=PageMasterEX2010 v2" + Connections;
        // The entry is read twice: c is edited and saved, while original keeps the starting values
        // and is saved in finally to put them back.
        Connector original = new Connector(dn);
        Connector c = new Connector(dn);
        try
        {
            // A template holding a semicolon checks that the saved form keeps it apart from the
            // cost: the last route must read back as 519;555* with cost 2.
            c.routingList.Add(new Route { addressTemplate = "519;555*", cost = 2 });
            c.modemList.Clear();
            // An empty init string on the first modem must survive the save and come back empty.
            c.modemList.Add(new Modem { port = "COM1", type = "Hayes", initializationString = "" });
            c.modemList.Add(new Modem { port = "COM2", type = "Generic", initializationString = "ATZ" });
            c.SaveProperties();

            Connector reread = new Connector(dn);
            Assert.Equal("519;555*;2", reread.routingList.Select(r => r.addressTemplate + ";" + r.cost).Last());
            Assert.Equal(new[] { "COM1 Hayes ", "COM2 Generic ATZ" }, reread.modemList.Select(m => m.port + " " + m.type + " " + m.initializationString));
        }
        finally
        {
            original.SaveProperties();
        }
    }

    /// <summary>
    /// Writes one value under the SV configuration key or a subkey of it, creating the key if
    /// needed.
    /// </summary>
    static void SetSV(string subKey, string name, object value)
    {
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SVKey + subKey))
        {
            key.SetValue(name, value);
        }
    }

    [Fact]
    public void ConnectorSV_ReadsTheRegistryAndLoadsModemsOnlyFromListsOfOneLength()
    {
        // Version 0x201 reads back as "2.1".
        SetSV("", "Version", 0x201);
        // The three modem lists are ~-separated and paired by position: COM1 gets Hayes with an
        // empty init string, and COM2 gets Generic with ATZ.
        SetSV(@"\Modems", "TypeList", "Hayes~Generic");
        SetSV(@"\Modems", "PortList", "COM1~COM2");
        SetSV(@"\Modems", "InitStringList", "~ATZ");
        SetSV(@"\2Way", "RepliesLifetimeSNPP", 720);
        try
        {
            Connector c = new Connector();
            Assert.Equal(Connector.CONNECTOR_TYPE_SV, c.type);
            Assert.Equal("2.1", c.getVersion());
            Assert.Equal(new[] { "COM1 Hayes ", "COM2 Generic ATZ" }, c.modemList.Select(m => m.port + " " + m.type + " " + m.initializationString));
            Assert.Equal(720, c.twoWayRepliesLifetimeSNPP);

            // With one init string against two types and two ports, the lists differ in length and
            // no modem is loaded.
            SetSV(@"\Modems", "InitStringList", "ATZ");
            Assert.Empty(new Connector().modemList);
        }
        finally
        {
            // The finally block writes back version 0x300 and two init strings.
            SetSV("", "Version", 0x300);
            SetSV(@"\Modems", "InitStringList", "ATZ~AT&F");
        }
    }

    [Fact]
    public void MainWindow_ListsTheConnectorsAndKeepsTheGridLayout()
    {
        // The window keeps its grid layout in this file under the application data folder;
        // deleting it first makes the first run start from the default layout.
        string layout = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)
            + "/Nortalia/Unified Server Administrator/ConnectorViewSettings.xml";
        File.Delete(layout);
        string[] names = null;
        string status = null;

        FrmMainWindow window = new FrmMainWindow();
        // The handler copies the names and one status from the filled grid, hides the Version
        // column, then closes the window so Application.Run returns.
        window.Shown += delegate
        {
            RadGridView grid = Field<RadGridView>(window, "radGridView1");
            names = grid.Rows.Select(r => (string)r.Cells["NameColumn"].Value).ToArray();
            // The 2013 v1 connector's status must read Running.
            status = (string)grid.Rows.First(r => r.Cells["NameColumn"].Value.Equals("PageMaster/ex 2013 v1")).Cells["StatusColumn"].Value;
            grid.Columns["VersionColumn"].IsVisible = false;
            window.Close();
        };
        Application.Run(window);

        Assert.Contains("PageMaster/ex 2003 v10", names);
        Assert.Contains("PageMaster/ex 2010 v2", names);
        Assert.Contains(names, n => n.StartsWith("PageMaster/sv Text Messaging Server"));
        Assert.Equal("Running", status);
        // The layout file was deleted before the run, so its presence shows the first window wrote
        // it.
        Assert.True(File.Exists(layout));

        bool? versionVisible = null;
        // A second window reads the saved layout, so the Version column hidden in the first run
        // must start hidden here.
        window = new FrmMainWindow();
        window.Shown += delegate
        {
            versionVisible = Field<RadGridView>(window, "radGridView1").Columns["VersionColumn"].IsVisible;
            window.Close();
        };
        Application.Run(window);
        // The file is deleted before the assertion, so a failing check still leaves no hidden
        // column for later runs.
        File.Delete(layout);
        Assert.False(versionVisible);
    }
}
