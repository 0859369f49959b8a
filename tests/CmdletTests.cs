/*
 * Runs the GetDevice and NewDevice cmdlets in-process through a shared Run helper that collects
 * error records instead of throwing and discards verbose output. The export test checks the CSV
 * header, the order of the seeded rows and the quoting of multi-valued fields. The
 * unreachable-server test expects an error and no file. The import test reads the created
 * directory entries back and deletes them afterwards.
 */
using System;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Management.Automation;
using Nortalia.PageMaster.Management;
using Xunit;

/// <summary>
/// The cmdlets Get-Device and New-Device, run as the PowerShell stand-in host runs them, against the
/// directory stand-in and its seed.
/// </summary>
public class CmdletTests
{
    /// <summary>
    /// Returns the text of every error record the cmdlet wrote, so an empty array means the run
    /// succeeded.
    /// </summary>
    static string[] Run(Cmdlet cmdlet)
    {
        var errors = new System.Collections.Generic.List<string>();
        cmdlet.ErrorHandler = e => errors.Add(e.ToString());
        cmdlet.VerboseHandler = s => { };
        // ToList forces the lazy Invoke enumeration; without it the cmdlet body would not run and
        // no errors would be collected.
        cmdlet.Invoke().Cast<object>().ToList();
        return errors.ToArray();
    }

    [Fact]
    public void GetDevice_ExportsTheSeededDevicesAsCSV()
    {
        string file = Path.GetTempFileName();
        Assert.Empty(Run(new GetDevice { PrimaryServer = "localhost", ExportTo = file, ExportFormat = "csv" }));

        string[] lines = File.ReadAllLines(file);
        Assert.StartsWith("displayName,alias,cn,parentDN,addressType,", lines[0]);
        // Only the first field of each data row is compared, which fixes the order of the four
        // seeded devices.
        Assert.Equal(new[] { "Alice Alpha", "Bob Numeric", "Carol Twoway", "Dave Copies" }, lines.Skip(1).Select(l => l.Split(',')[0]));
        Assert.Contains("\"CN=Pager Team,CN=Users,DC=pagemaster,DC=test\"", lines[1]);
        Assert.Contains(",Metro Paging,5551001,1001,", lines[1]);
        // The last row shows one attribute's multiple values joined by ";;" inside a single quoted
        // field.
        Assert.EndsWith(",\"CN=Alice Alpha,CN=Users,DC=pagemaster,DC=test;;CN=Bob Numeric,CN=Users,DC=pagemaster,DC=test\"", lines[4]);
    }

    [Fact]
    public void GetDevice_WithoutTheProvidersShareWritesAnErrorAndNoFile()
    {
        // A fresh GUID name is used because GetTempFileName creates the file, so the final
        // File.Exists check would otherwise prove nothing.
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
        string[] errors = Run(new GetDevice { PrimaryServer = "no-such-server", ExportTo = file });

        Assert.Contains(errors, e => e.Contains("no-such-server") && e.Contains("Services.dat"));
        Assert.False(File.Exists(file));
    }

    [Fact]
    public void NewDevice_ImportsCSVRowsAsContactsWithTargetAddressGroupsAndCopies()
    {
        string file = Path.GetTempFileName();
        // Hank's ccTo names no seeded entry and the run must still report no errors, leaving his
        // forwardingAddress empty; Frank's ccTo points at a seeded entry.
        File.WriteAllLines(file, new[] {
            "displayName,cn,parentDN,serviceProvider,primaryPIN,memberOf,ccTo",
            "Hank Import,Hank Import,\"CN=Users,DC=pagemaster,DC=test\",Metro Paging,7003,,\"CN=Nobody Here,CN=Users,DC=pagemaster,DC=test\"",
            "Frank Import,Frank Import,\"CN=Users,DC=pagemaster,DC=test\",Metro Paging,7001,\"CN=On Call,CN=Users,DC=pagemaster,DC=test\",\"CN=Alice Alpha,CN=Users,DC=pagemaster,DC=test\"",
            "Gina Import,Gina Import,\"CN=Users,DC=pagemaster,DC=test\",Legacy Numeric,7002,,",
        });
        string frank = "LDAP://CN=Frank Import,CN=Users,DC=pagemaster,DC=test";
        string gina = "LDAP://CN=Gina Import,CN=Users,DC=pagemaster,DC=test";
        string hank = "LDAP://CN=Hank Import,CN=Users,DC=pagemaster,DC=test";
        try
        {
            Assert.Empty(Run(new NewDevice { PrimaryServer = "localhost", ImportFrom = file }));

            DirectoryEntry entry = new DirectoryEntry(frank);
            Assert.StartsWith("PAGE:", (string)entry.Properties["targetAddress"].Value);
            Assert.Contains("7001", (string)entry.Properties["targetAddress"].Value);
            Assert.Equal("Frank Import", (string)entry.Properties["displayName"].Value);
            Assert.NotNull(entry.Properties["mail"].Value);
            Assert.Contains("CN=On Call,CN=Users,DC=pagemaster,DC=test", entry.Properties["memberOf"].Cast<string>());
            // The copy target is stored by its GUID, not by its distinguished name.
            Assert.Contains(new Guid("5eed0000-0000-4000-8000-000000000101").ToString(), (string)entry.Properties["forwardingAddress"].Value);
            Assert.StartsWith("PAGE:", (string)new DirectoryEntry(gina).Properties["targetAddress"].Value);
            Assert.Null(new DirectoryEntry(hank).Properties["forwardingAddress"].Value);
        }
        finally
        {
            // Cleanup runs even when an assertion fails, so a rerun does not collide with entries
            // left from an earlier run.
            foreach (string path in new[] { frank, gina, hank })
            {
                if (DirectoryEntry.Exists(path)) new DirectoryEntry(path).DeleteTree();
            }
        }
    }
}
