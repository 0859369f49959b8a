/*
 * Exercises Native.LoadServiceProviders and Native.LoadDeviceList against the test directory,
 * after writing the preferences they read into HKEY_CURRENT_USER. SetPreferences fixes the mode,
 * address type, server, search root and restriction. Load runs both loaders in order on one
 * Database and asserts that each returns 0. One test checks that the root and restriction limit
 * what is read, and the other loads the same Database twice and checks that nothing doubles.
 */
using System;
using System.Linq;
using Microsoft.Win32;
using Nortalia.PageMaster;
using PMDeviceAdmin;
using Xunit;

namespace PageMaster.Tests
{
    // The Unified Device Administrator's load, with the directory stand-in and its providers share
    // (stubs/ldap/start). The saved database preferences are put back after each test.
    public class PMDeviceAdminTests : DeviceAdminTest
    {
        /// <summary>
        /// The key handed to the base is the same one SetPreferences writes.
        /// </summary>
        public PMDeviceAdminTests() : base(Native.PreferencesKey)
        {
        }

        // The values as FrmPreferences writes them: strings, Restrict "1" or "0".
        private static void SetPreferences(string adRoot, string restrict, string keyword)
        {
            // CreateSubKey opens the key or creates it if absent, so these tests also run where
            // the preferences were never saved.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Native.PreferencesKey))
            {
                key.SetValue("Mode", "4");
                key.SetValue("AddressType", "PAGE");
                key.SetValue("PrimaryServer", "localhost");
                key.SetValue("ADRoot", adRoot);
                key.SetValue("Restrict", restrict);
                key.SetValue("RestrictKeyword", keyword);
                key.SetValue("RestrictProperty", "description");
            }
        }

        /// <summary>
        /// Providers are loaded first and into the same Database as the devices; the first test
        /// then matches a device's serviceProviderGUID against that provider list.
        /// </summary>
        private static Database Load(Database list)
        {
            Assert.Equal(0, Native.LoadServiceProviders(list.serviceProviders));
            Assert.Equal(0, Native.LoadDeviceList(list));
            return list;
        }

        [Fact]
        public void LoadDeviceList_ReadsThePreferencesRootAndRestriction()
        {
            SetPreferences("CN=Users,DC=pagemaster,DC=test", "1", "alphanumeric");
            Database list = Load(new Database());

            // The Mode value "4" written above comes back as databaseId 4.
            Assert.Equal(4, list.databaseId);
            // With ADRoot on CN=Users and Restrict "1" on the keyword alphanumeric in description,
            // only Alice Alpha and the group Pager Team are loaded.
            Assert.Equal(new[] { "Alice Alpha" }, list.devices.Select(d => d.displayName).ToArray());
            Assert.Equal(new[] { "Pager Team" }, list.groups.Select(g => g.displayName).ToArray());
            Assert.Contains(list.serviceProviders, p => p.displayName == "Metro Paging");
            Assert.Equal(list.serviceProviders.FindServiceProviderByName("Metro Paging").guid, list.devices[0].serviceProviderGUID);
        }

        [Fact]
        public void Refresh_LoadsAgainWithoutDuplicates()
        {
            // An empty root and Restrict "0" apply no limit, so Dave Copies under OU=Devices must
            // appear.
            SetPreferences("", "0", "");
            Database list = Load(new Database());
            // Names are sorted before comparing, so only the contents must match across loads, not
            // the order. Each group also carries its member count, so a doubled membership would
            // show too.
            string[] devices = list.devices.Select(d => d.ADGetDistinguishedName()).OrderBy(n => n).ToArray();
            string[] groups = list.groups.Select(g => g.ADGetDistinguishedName() + " " + g.Count).OrderBy(n => n).ToArray();
            int providers = list.serviceProviders.Count;
            Assert.Contains("CN=Dave Copies,OU=Devices,DC=pagemaster,DC=test", devices, StringComparer.OrdinalIgnoreCase);

            Load(list);

            Assert.Equal(devices, list.devices.Select(d => d.ADGetDistinguishedName()).OrderBy(n => n).ToArray());
            Assert.Equal(groups, list.groups.Select(g => g.ADGetDistinguishedName() + " " + g.Count).OrderBy(n => n).ToArray());
            Assert.Equal(providers, list.serviceProviders.Count);
            // Every group a device belongs to must be found in list.groups after the second load.
            Assert.All(list.devices, d => Assert.All(d.groupMembership, g => Assert.Contains(g, list.groups)));
        }
    }
}
