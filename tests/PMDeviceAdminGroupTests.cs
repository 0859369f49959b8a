using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Nortalia.PageMaster;
using PMDeviceAdmin;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Xunit;

namespace PageMaster.Tests
{
    // New, edit and delete of groups and service providers in the Unified Device Administrator, against
    // the directory stand-in (stubs/ldap/start). What a test makes it removes; the user's saved
    // preferences are put back after each test.
    public class PMDeviceAdminGroupTests : IDisposable
    {
        private const string PreferencesKey = @"Software\Nortalia\PageMaster Unified Device Administrator\Preferences";
        private const string DevicesOU = "OU=Devices,DC=pagemaster,DC=test";
        private static readonly string[] keys = { PreferencesKey, PreferencesKey + @"\Database", PreferencesKey + @"\Options" };
        private readonly Dictionary<string, Dictionary<string, object>> saved = new Dictionary<string, Dictionary<string, object>>();
        private Exception dialogFailure;

        public PMDeviceAdminGroupTests()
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

        private static void SetPreference(string key, string name, string value)
        {
            using (RegistryKey opened = Registry.CurrentUser.CreateSubKey(PreferencesKey + @"\" + key))
            {
                opened.SetValue(name, value);
            }
        }

        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        private static void Call(object form, string method) =>
            form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });

        // Runs the action on the next shown dialog of type T (a modal form the code opens); as Form, on
        // the next message box (a form that is not the program's).
        private void Answer<T>(Action<T> action) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !(f is FrmMainWindow)
                    && (typeof(T) != typeof(Form) || f.GetType().Assembly != typeof(FrmMainWindow).Assembly));
                if (form != null)
                {
                    timer.Dispose();
                    try { action(form); }
                    catch (Exception ex) { dialogFailure = ex; form.Close(); }
                }
            };
            timer.Start();
        }

        // Shows the form modally and runs the steps once it is on screen.
        private DialogResult ShowAndDo(Form form, Action steps)
        {
            form.Shown += delegate
            {
                try { steps(); }
                catch (Exception ex) { dialogFailure = ex; form.Close(); }
            };
            DialogResult result = form.ShowDialog();
            if (dialogFailure != null)
            {
                throw dialogFailure;
            }
            return result;
        }

        // Shows the main window in the group view and runs the steps in it once it is on screen.
        private void RunWindow(Action<FrmMainWindow> steps)
        {
            FrmMainWindow window = new FrmMainWindow();
            Exception failure = null;
            window.Shown += delegate
            {
                try
                {
                    Field<RadToggleButtonElement>(window, "radToggleButtonViewGroup").ToggleState = ToggleState.On;
                    steps(window);
                }
                catch (Exception ex) { failure = ex; }
                window.Close();
            };
            Application.Run(window);
            if (dialogFailure != null || failure != null)
            {
                throw dialogFailure ?? failure;
            }
        }

        // Checks (selects) or clears the list item with the text.
        private static void Check(Form form, string list, string text, bool on)
        {
            RadListControl control = Field<RadListControl>(form, list);
            control.SetSelected(control.Items.IndexOf(control.Items.First(item => item.Text == text)), on);
        }

        private static string[] Rows(FrmMainWindow window) =>
            Field<RadGridView>(window, "radGridView1").Rows.Select(r => Convert.ToString(r.Cells["NameColumn"].Value)).ToArray();

        private static void SelectRow(FrmMainWindow window, string name)
        {
            RadGridView grid = Field<RadGridView>(window, "radGridView1");
            grid.CurrentRow = grid.Rows.First(r => Convert.ToString(r.Cells["NameColumn"].Value) == name);
        }

        private static string[] Values(string dn, string name) =>
            new DirectoryEntry("LDAP://" + dn).Properties[name].Cast<object>().Select(v => v.ToString().ToLowerInvariant()).OrderBy(v => v).ToArray();

        [Fact]
        public void NewEditAndDeleteGroupThroughTheWindow()
        {
            SetPreference("Options", "DefaultGroupContainer", DevicesOU + ";;CN=Users,DC=pagemaster,DC=test");
            SetPreference("Options", "GroupStampProperty", "extensionAttribute3");
            SetPreference("Options", "GroupStampValue", "stamped by group test");
            string dn = "CN=Group Test 10," + DevicesOU;
            string alice = "cn=alice alpha,cn=users,dc=pagemaster,dc=test", bob = "cn=bob numeric,cn=users,dc=pagemaster,dc=test";
            try
            {
                RunWindow(window =>
                {
                    Answer<FrmGroupProperties>(form =>
                    {
                        Assert.Equal(DevicesOU, form.comboBoxContainerList.SelectedItem);
                        form.textBoxName.Text = "Group Test 10";
                        Check(form, "radListControlDevices", "Bob Numeric", true);
                        Check(form, "radListControlGroups", "Pager Team", true);
                        Field<Button>(form, "buttonOK").PerformClick();
                    });
                    Call(window, "radMenuItemEditNewGroup_Click");
                    Assert.Equal(new[] { bob, "cn=pager team,cn=users,dc=pagemaster,dc=test" }, Values(dn, "member"));
                    Assert.Equal(new[] { "stamped by group test" }, Values(dn, "extensionAttribute3"));

                    Call(window, "radButtonViewDatabaseRefresh_Click");
                    Assert.Contains("Group Test 10", Rows(window));
                    SelectRow(window, "Group Test 10");
                    Answer<FrmGroupProperties>(form =>
                    {
                        form.textBoxName.Text = "Group Test 10 Edited";
                        Check(form, "radListControlDevices", "Alice Alpha", true);
                        Check(form, "radListControlGroups", "Pager Team", false);
                        Field<Button>(form, "buttonOK").PerformClick();
                    });
                    Call(window, "radButtonElementEditEdit_Click");
                    Assert.Equal(new[] { alice, bob }, Values(dn, "member"));
                    Assert.Equal(new[] { "group test 10 edited" }, Values(dn, "displayName"));

                    Call(window, "radButtonViewDatabaseRefresh_Click");
                    SelectRow(window, "Group Test 10 Edited");
                    Call(window, "radDropDownButtonEditDelete_Click");
                    Assert.DoesNotContain("Group Test 10 Edited", Rows(window));
                });
                Assert.False(DirectoryEntry.Exists("LDAP://" + dn));
                Assert.Equal(new[] { "cn=pager team,cn=users,dc=pagemaster,dc=test" }, Values(bob, "memberOf"));
            }
            finally
            {
                if (DirectoryEntry.Exists("LDAP://" + dn))
                {
                    new DirectoryEntry("LDAP://" + dn).DeleteTree();
                }
            }
        }

        [Fact]
        public void GroupNameMustBeGivenAndUnusedAndARestrictedGroupIsReadOnly()
        {
            Database list = new Database();
            Native.LoadServiceProviders(list.serviceProviders);
            Native.LoadDeviceList(list);
            Group group = new Group(list);
            FrmGroupProperties form = new FrmGroupProperties(group, list);
            int messages = 0;
            bool openAfterEmpty = false, openAfterDuplicate = false;
            Assert.Equal(DialogResult.Cancel, ShowAndDo(form, () =>
            {
                Button ok = Field<Button>(form, "buttonOK");
                Answer<Form>(box => { messages++; box.Close(); });
                ok.PerformClick();
                openAfterEmpty = form.Visible;
                form.textBoxName.Text = "pager team";
                Answer<Form>(box => { messages++; box.Close(); });
                ok.PerformClick();
                openAfterDuplicate = form.Visible;
                Field<Button>(form, "buttonCancel").PerformClick();
            }));
            Assert.Equal(2, messages);
            Assert.True(openAfterEmpty && openAfterDuplicate);
            Assert.Null(group.displayName);
            Assert.Null(group.ADcn);

            SetPreference("Database", "GroupRestrict", "1");
            SetPreference("Database", "GroupRestrictProperty", "description");
            SetPreference("Database", "GroupRestrictKeyword", "paging");
            Assert.True(Native.IsGroupRestricted(list.groups.First(g => g.displayName == "Pager Team")));
            Assert.False(Field<Button>(new FrmGroupProperties(list.groups.First(g => g.displayName == "Pager Team"), list), "buttonOK").Enabled);
        }

        [Fact]
        public void ServiceProviderSavedThroughTheDialogIsReadBackWithEveryField()
        {
            string root = Path.Combine(Path.GetTempPath(), "pmshare-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "PageMasterEX"));
            SetPreference("Database", "PrimaryServer", root.TrimStart('/'));
            try
            {
                Database list = new Database();
                ServiceProvider provider = new ServiceProvider
                {
                    legacyEXCode = 4, legacyEXMaxLength = 160, legacyEXPagesPerCall = 2, legacyEXAlphaBaudRate = "1200",
                    legacyEXNumericDelay = "3", legacyEXNumericPINDelay = "1", legacyEXAlphaPassword = "pw", legacyEXNumericSeparator = "#"
                };
                FrmServiceProviderProperties form = new FrmServiceProviderProperties(provider);
                Assert.Equal(DialogResult.OK, ShowAndDo(form, () =>
                {
                    form.textBoxName.Text = "Provider Test 10";
                    form.comboBoxType.Text = "SNPP";
                    foreach (string entry in new[] { "SNPP:snpp.example:444", "TAP:5550100" })
                    {
                        form.textBoxAddress.Text = entry;
                        Field<Button>(form, "buttonAdd").PerformClick();
                    }
                    Field<Button>(form, "buttonOK").PerformClick();
                }));
                Assert.Equal("SNPP:snpp.example:444~TAP:5550100", provider.address);
                Native.PtrListAddTail(list.serviceProviders, provider);
                Device user = new Device(list) { serviceProviderGUID = provider.guid };
                list.devices.Add(user);
                Assert.Equal(0, Native.SaveServiceProvider(list.serviceProviders, provider));

                ServiceProviderList reloaded = new ServiceProviderList(null);
                Assert.Equal(0, Native.LoadServiceProviders(reloaded));
                ServiceProvider read = Assert.Single(reloaded);
                foreach (FieldInfo field in typeof(ServiceProvider).GetFields().Where(f => f.Name.StartsWith("legacy") || f.Name == "displayName" || f.Name == "address"))
                {
                    Assert.Equal(field.GetValue(provider), field.GetValue(read));
                }

                // A removed provider is used by no device and is gone from the file.
                Native.RemoveServiceProvider(list, provider);
                Assert.Equal(Guid.Empty, user.serviceProviderGUID);
                Assert.Equal(0, Native.SaveServiceProvider(list.serviceProviders, provider));
                Assert.Equal(0, Native.LoadServiceProviders(reloaded));
                Assert.Empty(reloaded);
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
