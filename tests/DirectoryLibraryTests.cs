using System;
using System.Linq;
using Nortalia.PageMaster;
using Xunit;

/// <summary>
/// Nortalia.PageMaster against the directory stand-in and its seed (stubs/ldap).
/// </summary>
public class DirectoryLibraryTests
{
    static Guid Seeded(int n)
    {
        // Appends n to the last group. Seeded(101) gives the GUID ending in 000000000101, which
        // identifies Alice in the seed.
        return new Guid("5eed0000-0000-4000-8000-000000000" + n);
    }

    static Database Load()
    {
        Database db = new Database();
        // Both loads must return 0. Providers are loaded first, and the check on Alice's provider
        // looks it up by name in this list.
        Assert.Equal(0, db.serviceProviders.ADLoadList("localhost", null));
        Assert.Equal(0, db.devices.ADLoad("PAGE", "telephoneNumber", "homePhone", null, null));
        return db;
    }

    [Fact]
    public void ADLoad_ReadsThePageDevicesWithGroupsCopiesAndExtensionData()
    {
        Database db = Load();

        Assert.Equal("CN=Users,DC=pagemaster,DC=test", db.defaultDeviceADOU);
        Assert.Equal(new[] { "Alice Alpha", "Bob Numeric", "Carol Twoway", "Dave Copies" }, db.devices.Select(d => d.ADcn).OrderBy(n => n));
        Assert.Equal(new[] { "On Call Rota", "Pager Team" }, db.groups.Select(g => g.displayName).OrderBy(n => n));

        Device alice = db.devices.Single(d => d.guid == Seeded(101));
        Assert.Equal(db.serviceProviders.FindServiceProviderByName("Metro Paging").guid, alice.serviceProviderGUID);
        Assert.Equal(7, alice.counterValue);
        Assert.Equal(840, alice.ADcountryCode);
        Assert.Equal(new[] { "Pager Team" }, alice.groupMembership.Select(g => g.displayName));

        Device carol = db.devices.Single(d => d.guid == Seeded(103));
        Assert.Equal(Device.PM_DEVICE_TYPE_PAGER_ALPHA_TWOWAY, carol.deviceType);
        Assert.Equal(2, carol.groupMembership.Count);

        Device dave = db.devices.Single(d => d.guid == Seeded(104));
        // Assert.Equal compares sequences in order, so the forwarding list must keep the seed's
        // order as well as its members.
        Assert.Equal(new[] { Seeded(101), Seeded(102) }, dave.forwardingAddresses);
        Assert.Equal("OU=Devices,DC=pagemaster,DC=test", dave.ADparentDN);
    }

    [Fact]
    public void ADWrite_WritesChangedAttributesThatAReloadShows()
    {
        Device bob = Load().devices.Single(d => d.guid == Seeded(102));
        string title = bob.ADtitle;
        bob.ADtitle = "Night Dispatcher";
        bob.forwardingAddresses.Add(Seeded(101));
        try
        {
            Assert.Equal(0, bob.ADWrite());

            Device reread = Load().devices.Single(d => d.guid == Seeded(102));
            Assert.Equal("Night Dispatcher", reread.ADtitle);
            Assert.Equal(new[] { Seeded(101) }, reread.forwardingAddresses);
            Assert.Equal(new[] { "Pager Team" }, reread.groupMembership.Select(g => g.displayName));
        }
        finally
        {
            bob.ADtitle = title;
            bob.forwardingAddresses.Clear();
            bob.ADWrite();
        }
    }
}
