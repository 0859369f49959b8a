using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Nortalia.PageMaster;
using PMDeviceAdmin;
using Telerik.WinControls.UI;
using Xunit;

namespace PageMaster.Tests
{
    // New, edit, delete and CC of devices in the Unified Device Administrator, against the directory
    // stand-in (stubs/ldap/start). The devices are made in the test and removed again; the user's
    // saved preferences are put back after each test.
    public class PMDeviceAdminDeviceTests : IDisposable
    {
        private const string PreferencesKey = @"Software\Nortalia\PageMaster Unified Device Administrator\Preferences";
        private const string DevicesOU = "OU=Devices,DC=pagemaster,DC=test";
        private static readonly string[] keys = { PreferencesKey, PreferencesKey + @"\Database", PreferencesKey + @"\Options" };
        private readonly Dictionary<string, Dictionary<string, object>> saved = new Dictionary<string, Dictionary<string, object>>();
        private Exception dialogFailure;

        public PMDeviceAdminDeviceTests()
        {
            foreach (string name in keys)
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(name))
                {
                    if (key != null)
                    {
                        saved[name] = key.GetValueNames().ToDictionary(value => value, value => key.GetValue(value));
                    }
                }
            }
            Registry.CurrentUser.DeleteSubKeyTree(PreferencesKey, false);
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(PreferencesKey, false);
            foreach (KeyValuePair<string, Dictionary<string, object>> entry in saved)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(entry.Key))
                {
                    foreach (KeyValuePair<string, object> value in entry.Value)
                    {
                        key.SetValue(value.Key, value.Value);
                    }
                }
            }
        }

        private static void SetOptions(string defaultContainer)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(PreferencesKey + @"\Options"))
            {
                key.SetValue("DefaultContainer", defaultContainer + ";;CN=Users,DC=pagemaster,DC=test");
                key.SetValue("StampProperty", "extensionAttribute5");
                key.SetValue("StampValue", "stamped by test");
            }
        }

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        private static void Call(object form, string method, params object[] args) =>
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);

        // Runs the action on the next form of type T other than the main window that is shown (a
        // modal dialog the code opens).
        private void Answer<T>(Action<T> action) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !(f is FrmMainWindow));
                if (form != null)
                {
                    timer.Dispose();
                    try { action(form); }
                    catch (Exception ex) { dialogFailure = ex; form.Close(); }
                }
            };
            timer.Start();
        }

        // Shows the main window and runs the user's steps in it once it is on screen.
        private void RunWindow(Action<FrmMainWindow> steps)
        {
            FrmMainWindow window = new FrmMainWindow();
            Exception failure = null;
            window.Shown += delegate
            {
                try { steps(window); }
                catch (Exception ex) { failure = ex; }
                window.Close();
            };
            Application.Run(window);
            if (dialogFailure != null || failure != null)
            {
                throw dialogFailure ?? failure;
            }
        }

        private static string[] Rows(FrmMainWindow window) =>
            Field<RadGridView>(window, "radGridView1").Rows.Select(r => Convert.ToString(r.Cells["NameColumn"].Value)).ToArray();

        private static void SelectRow(FrmMainWindow window, string name)
        {
            RadGridView grid = Field<RadGridView>(window, "radGridView1");
            grid.CurrentRow = grid.Rows.First(r => Convert.ToString(r.Cells["NameColumn"].Value) == name);
        }

        private static object Attribute(string dn, string name) => new DirectoryEntry("LDAP://" + dn).Properties[name].Value;

        [Fact]
        public void NewEditAndDeleteDeviceThroughTheWindow()
        {
            SetOptions(DevicesOU);
            string dn = "CN=Device Test 11," + DevicesOU;
            RunWindow(window =>
            {
                Answer<FrmDeviceProperties>(form =>
                {
                    Field<TextBox>(form, "textBoxDisplayName").Text = "Device Test 11";
                    Field<TextBox>(form, "textBoxPIN").Text = "7011";
                    Field<TextBox>(form, "textBoxDepartment").Text = "Issue 11";
                    ComboBox providers = Field<ComboBox>(form, "comboBoxServiceProvider");
                    providers.SelectedItem = providers.Items.Cast<ServiceProviderListItem>().First(p => p.displayName == "Metro Paging");
                    Field<Button>(form, "buttonOK").PerformClick();
                });
                Call(window, "radMenuItemEditNewDevice_Click", window, EventArgs.Empty);
                Assert.Equal("Issue 11", Attribute(dn, "department"));
                Assert.Equal("stamped by test", Attribute(dn, "extensionAttribute5"));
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
                Call(window, "radButtonElementEditEdit_Click", window, EventArgs.Empty);
                Assert.Equal("Device Test 11 Edited", Attribute(dn, "displayName"));
                Assert.Equal("+1 555 0711", Attribute(dn, "pager"));
                Assert.EndsWith("/ffffff/fffffe", (string)Attribute(dn, "targetAddress"));

                Call(window, "radButtonViewDatabaseRefresh_Click", window, EventArgs.Empty);
                Assert.Contains("Device Test 11 Edited", Rows(window));

                SelectRow(window, "Device Test 11 Edited");
                Call(window, "radDropDownButtonEditDelete_Click", window, EventArgs.Empty);
            });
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
                foreach (string[] cc in new[] { new[] { "Alice Alpha", "Bob Numeric" }, new[] { "Alice Alpha" } })
                {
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
                    Assert.Equal(0, device.ADWrite());
                }
                Assert.Equal(new[] { "Alice Alpha", "Bob Numeric" }, selected);
                Native.LoadDeviceList(list);
                Assert.Equal(new[] { list.devices.Single(d => d.displayName == "Alice Alpha").guid },
                    list.devices.Single(d => d.displayName == "CC Test 11").forwardingAddresses);
            }
            finally
            {
                device.ADDelete();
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
                    Answer<FrmPowerShellError>(error =>
                    {
                        message = error.labelMessage.Text;
                        Field<Button>(error, "buttonOK").PerformClick();
                    });
                    Field<Button>(form, "buttonOK").PerformClick();
                });
                Call(window, "radMenuItemEditNewDevice_Click", window, EventArgs.Empty);
                Assert.DoesNotContain("Error Test 11", Rows(window));
            });
            Assert.Contains("'OU=Missing,DC=pagemaster,DC=test' couldn't be found", message);
            DirectorySearcher searcher = new DirectorySearcher("(cn=Error Test 11)");
            searcher.SearchRoot = new DirectoryEntry("LDAP://DC=pagemaster,DC=test");
            Assert.Empty(searcher.FindAll().Cast<SearchResult>());
        }
    }
}
