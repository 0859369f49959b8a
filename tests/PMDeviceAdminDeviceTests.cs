using System;
using System.DirectoryServices;
using System.Linq;
using System.Windows.Forms;
using Nortalia.PageMaster;
using PMDeviceAdmin;
using Telerik.WinControls.UI;
using Xunit;
using static PageMaster.Tests.FormMembers;

namespace PageMaster.Tests
{
    // New, edit, delete and CC of devices in the Unified Device Administrator, against the directory
    // stand-in (stubs/ldap/start). The devices are made in the test and removed again; the user's
    // saved preferences are put back after each test.
    public class PMDeviceAdminDeviceTests : DeviceAdminTest
    {
        /// <summary>
        /// The default container preference holds the given container, then ";;", then CN=Users.
        /// New devices get extensionAttribute5 set to the stamp value.
        /// </summary>
        private static void SetOptions(string defaultContainer)
        {
            SetPreference("Options", "DefaultContainer", defaultContainer + ";;CN=Users,DC=pagemaster,DC=test");
            SetPreference("Options", "StampProperty", "extensionAttribute5");
            SetPreference("Options", "StampValue", "stamped by test");
        }

        /// <summary>
        /// Reads a single-valued attribute from the entry's LDAP path; it gives null if the
        /// attribute is absent.
        /// </summary>
        private static object Attribute(string dn, string name) => new DirectoryEntry("LDAP://" + dn).Properties[name].Value;

        [Fact]
        public void NewEditAndDeleteDeviceThroughTheWindow()
        {
            SetOptions(DevicesOU);
            string dn = "CN=Device Test 11," + DevicesOU;
            RunWindow(window =>
            {
                // Answer has to be armed before the click. Call opens the dialog modally and
                // returns only after it closes, and Answer's timer, ticking in that dialog's
                // message loop, is what fills it and presses OK.
                Answer<FrmDeviceProperties>(form =>
                {
                    Field<TextBox>(form, "textBoxDisplayName").Text = "Device Test 11";
                    Field<TextBox>(form, "textBoxPIN").Text = "7011";
                    Field<TextBox>(form, "textBoxDepartment").Text = "Paging Desk";
                    ComboBox providers = Field<ComboBox>(form, "comboBoxServiceProvider");
                    providers.SelectedItem = providers.Items.Cast<ServiceProviderListItem>().First(p => p.displayName == "Metro Paging");
                    Field<Button>(form, "buttonOK").PerformClick();
                });
                Call(window, "radMenuItemEditNewDevice_Click");
                Assert.Equal("Paging Desk", Attribute(dn, "department"));
                Assert.Equal("stamped by test", Attribute(dn, "extensionAttribute5"));
                // The PIN typed into the dialog appears in targetAddress right after the
                // "PAGE:A//" prefix.
                Assert.StartsWith("PAGE:A//7011/", (string)Attribute(dn, "targetAddress"));
                Assert.Contains("Device Test 11", Rows(window));

                SelectRow(window, "Device Test 11");
                Answer<FrmDeviceProperties>(form =>
                {
                    Field<TextBox>(form, "textBoxDisplayName").Text = "Device Test 11 Edited";
                    Field<TextBox>(form, "textBoxPager").Text = "+1 555 0711";
                    Field<CheckBox[]>(form, "checkBoxWeekendHours")[0].Checked = false;
                    Field<Button>(form, "buttonOK").PerformClick();
                });
                Call(window, "radButtonElementEditEdit_Click");
                Assert.Equal("Device Test 11 Edited", Attribute(dn, "displayName"));
                Assert.Equal("+1 555 0711", Attribute(dn, "pager"));
                // Clearing the first weekend-hours box must change the tail of targetAddress to
                // exactly this value.
                Assert.EndsWith("/ffffff/fffffe", (string)Attribute(dn, "targetAddress"));

                // The grid shows the new name only after a refresh reloads the rows.
                Call(window, "radButtonViewDatabaseRefresh_Click");
                Assert.Contains("Device Test 11 Edited", Rows(window));

                SelectRow(window, "Device Test 11 Edited");
                Call(window, "radDropDownButtonEditDelete_Click");
            });
            // This check runs after the window has closed and confirms that the delete handler
            // removed the directory entry.
            Assert.False(DirectoryEntry.Exists("LDAP://" + dn));
        }

        [Fact]
        public void CCListIsWrittenAndShownAgainAfterAReload()
        {
            Database list = new Database();
            Native.LoadServiceProviders(list.serviceProviders);
            Native.LoadDeviceList(list);
            Device device = new Device(list);
            device.displayName = device.ADcn = "CC Test 11";
            device.ADparentDN = DevicesOU;
            device.PINTAP = "7111";
            Assert.Equal(0, device.ADWrite());
            try
            {
                string[] selected = null;
                // The first pass selects Alice and Bob. The second pass records what the dialog
                // preselects and then keeps only Alice. So after the loop, selected shows what the
                // first pass wrote, as read back through a reload.
                foreach (string[] cc in new[] { new[] { "Alice Alpha", "Bob Numeric" }, new[] { "Alice Alpha" } })
                {
                    // Reloads the list so the dialog is built from the directory's current state
                    // rather than from objects from the earlier pass.
                    Native.LoadDeviceList(list);
                    device = list.devices.Single(d => d.displayName == "CC Test 11");
                    FrmCCProperties form = new FrmCCProperties(list, device);
                    form.Shown += delegate
                    {
                        RadListControl items = Field<RadListControl>(form, "radListControl1");
                        selected = items.SelectedItems.Cast<RadListDataItem>().Select(i => i.Text).ToArray();
                        items.SelectedItems.Clear();
                        foreach (RadListDataItem item in items.Items.Where(i => cc.Contains(i.Text)))
                        {
                            items.SelectedItems.Add(item);
                        }
                        Field<Button>(form, "buttonOK").PerformClick();
                    };
                    Assert.Equal(DialogResult.OK, form.ShowDialog());
                    // The dialog only changes the device object. ADWrite stores the CC list in the
                    // directory.
                    Assert.Equal(0, device.ADWrite());
                }
                Assert.Equal(new[] { "Alice Alpha", "Bob Numeric" }, selected);
                Native.LoadDeviceList(list);
                Assert.Equal(new[] { list.devices.Single(d => d.displayName == "Alice Alpha").guid },
                    list.devices.Single(d => d.displayName == "CC Test 11").forwardingAddresses);
            }
            finally
            {
                // device refers to the last reloaded copy, and deleting its path removes the test
                // device even if an assertion failed.
                Native.DeleteFromDirectory(device.ADGetLDAPPath());
            }
        }

        [Fact]
        public void FailedNewMailContactShowsTheErrorAndCreatesNothing()
        {
            SetOptions("OU=Missing,DC=pagemaster,DC=test");
            string message = null;
            RunWindow(window =>
            {
                Answer<FrmDeviceProperties>(form =>
                {
                    Field<TextBox>(form, "textBoxDisplayName").Text = "Error Test 11";
                    Field<TextBox>(form, "textBoxPIN").Text = "7211";
                    // Armed inside the properties dialog before its OK, because the failed save
                    // opens the error dialog modally within that click.
                    Answer<FrmPowerShellError>(error =>
                    {
                        message = error.labelMessage.Text;
                        Field<Button>(error, "buttonOK").PerformClick();
                    });
                    Field<Button>(form, "buttonOK").PerformClick();
                });
                Call(window, "radMenuItemEditNewDevice_Click");
                Assert.DoesNotContain("Error Test 11", Rows(window));
            });
            Assert.Contains("'OU=Missing,DC=pagemaster,DC=test' couldn't be found", message);
            // Searching from the domain root makes sure the contact was created nowhere, not just
            // that the missing OU is empty.
            DirectorySearcher searcher = new DirectorySearcher("(cn=Error Test 11)");
            searcher.SearchRoot = new DirectoryEntry("LDAP://DC=pagemaster,DC=test");
            Assert.Empty(searcher.FindAll().Cast<SearchResult>());
        }
    }
}
