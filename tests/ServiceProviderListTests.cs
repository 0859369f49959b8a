using System;
using System.IO;
using System.Text;
using Nortalia.PageMaster;
using Xunit;

public class ServiceProviderListTests
{
    /// <summary>
    /// Under MONO_IOMAP a UNC path \\server\share names the local folder /server/share, so a server
    /// name that is a temporary folder's path makes the share a folder the test owns.
    /// </summary>
    static string NewShare(out string serverName)
    {
        string root = Path.Combine(Path.GetTempPath(), "pmshare-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "PageMasterEX"));
        serverName = root.TrimStart('/');
        return Path.Combine(Path.Combine(root, "PageMasterEX"), "Services.dat");
    }

    static void Str(BinaryWriter w, string s)
    {
        w.Write((short)(s.Length + 1));
        w.Write(Encoding.ASCII.GetBytes(s + "\0"));
    }

    static void Record(BinaryWriter w, short version, string name, string address)
    {
        w.Write(version);
        if (version >= 3) w.Write(2);              // pages per call
        if (version >= 2) Str(w, "P");              // numeric PIN delay
        Str(w, ",");                                // numeric separator
        Str(w, "secret");                           // alpha password
        w.Write((short)160);                        // max length
        Str(w, name);
        Str(w, "1200");                             // alpha baud rate
        Str(w, "3");                                // numeric delay
        Str(w, "Alpha");                            // service type
        Str(w, address);
        w.Write((short)7);                          // code
    }

    [Fact]
    public void ADLoadList_ReadsEachRecordVersionAndSkipsDuplicateNames()
    {
        string server;
        string file = NewShare(out server);
        using (BinaryWriter w = new BinaryWriter(File.Create(file)))
        {
            Record(w, 3, "Paging Co", "TAP:5551234");
            Record(w, 1, "Old Paging", "TAP:5550000");
            Record(w, 3, "Paging Co", "TAP:5559999");
            w.Write((short)3);                      // a partial last record is dropped
        }

        ServiceProviderList list = new ServiceProviderList(null);
        Assert.Equal(0, list.ADLoadList(server, null));

        Assert.Equal(2, list.Count);
        ServiceProvider first = list.FindServiceProviderByName("Paging Co");
        Assert.Equal("TAP:5551234", first.address);
        Assert.Equal(2, first.legacyEXPagesPerCall);
        Assert.Equal("P", first.legacyEXNumericPINDelay);
        Assert.Equal(160, first.legacyEXMaxLength);
        Assert.Equal(7, first.legacyEXCode);
        ServiceProvider old = list.FindServiceProviderByName("Old Paging");
        Assert.Equal("TAP:5550000", old.address);
        Assert.Null(old.legacyEXNumericPINDelay);
        Assert.Equal("secret", old.legacyEXAlphaPassword);
    }

    [Fact]
    public void ADLoadList_MissingFileReturnsTheErrorsHResult()
    {
        string server;
        NewShare(out server);
        Assert.NotEqual(0, new ServiceProviderList(null).ADLoadList(server, null));
    }
}
