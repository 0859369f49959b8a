using System;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Nortalia.PageMaster;
using PMDeviceAdmin;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Xunit;
using static PageMaster.Tests.FormMembers;

namespace PageMaster.Tests
{
    // New, edit and delete of groups and service providers in the Unified Device Administrator, against
    // the directory stand-in (stubs/ldap/start). What a test makes it removes; the user's saved
    // preferences are put back after each test.
    public class PMDeviceAdminGroupTests : DeviceAdminTest
    {
        // Checks (selects) or clears the list item with the text.
        private static void Check(Form form, string list, string text, bool on)
        {
            RadListControl control = Field<RadListControl>(form, list);
            // SetSelected works by index, so the item is found by its text first; a missing text
            // makes First throw.
            control.SetSelected(control.Items.IndexOf(control.Items.First(item => item.Text == text)), on);
        }

        /// <summary>
        /// Lowercased and sorted so the expected arrays can list DNs and names in any case, in
        /// ascending order.
        /// </summary>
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
                    // Switches the window to its group view so the New, Edit and Delete handlers
                    // and the grid rows apply to groups.
                    Field<RadToggleButtonElement>(window, "radToggleButtonViewGroup").ToggleState = ToggleState.On;
                    Answer<FrmGroupProperties>(form =>
                    {
                        // The dialog must preselect the first container from the
                        // DefaultGroupContainer preference, the part before ";;".
                        Assert.Equal(DevicesOU, form.comboBoxContainerList.SelectedItem);
                        form.textBoxName.Text = "Group Test 10";
                        Check(form, "radListControlDevices", "Bob Numeric", true);
                        Check(form, "radListControlGroups", "Pager Team", true);
                        Field<Button>(form, "buttonOK").PerformClick();
                    });
                    Call(window, "radMenuItemEditNewGroup_Click");
                    // Both the checked device and the checked group become values of member, and
                    // the group is stored by its DN.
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
                    // The edit adds Alice and drops Pager Team, so only the two device DNs remain.
                    Assert.Equal(new[] { alice, bob }, Values(dn, "member"));
                    Assert.Equal(new[] { "group test 10 edited" }, Values(dn, "displayName"));

                    Call(window, "radButtonViewDatabaseRefresh_Click");
                    SelectRow(window, "Group Test 10 Edited");
                    Call(window, "radDropDownButtonEditDelete_Click");
                    Assert.DoesNotContain("Group Test 10 Edited", Rows(window));
                });
                Assert.False(DirectoryEntry.Exists("LDAP://" + dn));
                // Deleting the group must also remove it from Bob's memberOf, leaving only his
                // seeded Pager Team membership.
                Assert.Equal(new[] { "cn=pager team,cn=users,dc=pagemaster,dc=test" }, Values(bob, "memberOf"));
            }
            finally
            {
                // Cleans up only when the test stopped before its own delete, so a later run can
                // create the same DN.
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
                // Answer<Form> matches only visible forms from outside the program's assembly, so
                // it catches the message box shown by this OK click. A new Answer is armed for
                // each click.
                Answer<Form>(box => { messages++; box.Close(); });
                ok.PerformClick();
                openAfterEmpty = form.Visible;
                // The name differs from the seeded "Pager Team" only in case, and the dialog must
                // still treat it as already used.
                form.textBoxName.Text = "pager team";
                Answer<Form>(box => { messages++; box.Close(); });
                ok.PerformClick();
                openAfterDuplicate = form.Visible;
                Field<Button>(form, "buttonCancel").PerformClick();
            }));
            Assert.Equal(2, messages);
            Assert.True(openAfterEmpty && openAfterDuplicate);
            // Both rejected OKs and the Cancel must leave the new group object untouched.
            Assert.Null(group.displayName);
            Assert.Null(group.ADcn);

            SetPreference("Database", "GroupRestrict", "1");
            SetPreference("Database", "GroupRestrictProperty", "description");
            SetPreference("Database", "GroupRestrictKeyword", "paging");
            // With these three settings, the seeded Pager Team must count as restricted, and its
            // dialog must open with OK disabled.
            Assert.True(Native.IsGroupRestricted(list.groups.First(g => g.displayName == "Pager Team")));
            Assert.False(Field<Button>(new FrmGroupProperties(list.groups.First(g => g.displayName == "Pager Team"), list), "buttonOK").Enabled);
        }

        [Fact]
        public void ServiceProviderSavedThroughTheDialogIsReadBackWithEveryFieldAndOnlyInTheDirectoryMode()
        {
            string root = Path.Combine(Path.GetTempPath(), "pmshare-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "PageMasterEX"));
            // Without the leading slash, the temporary path acts as a server name whose share is
            // the PageMasterEX folder created above.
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
                // The dialog joins the added addresses with "~" in the order they were added.
                Assert.Equal("SNPP:snpp.example:444~TAP:5550100", provider.address);
                Native.PtrListAddTail(list.serviceProviders, provider);
                Device user = new Device(list) { serviceProviderGUID = provider.guid };
                list.devices.Add(user);
                // A device using the provider is added first, so the later removal has a device
                // whose provider GUID must be cleared.
                Assert.Equal(0, Native.SaveServiceProvider(list.serviceProviders, provider));

                ServiceProviderList reloaded = new ServiceProviderList(null);
                Assert.Equal(0, Native.LoadServiceProviders(reloaded));
                // The reload must find exactly the one saved provider. The loop then compares each
                // legacy field, the name and the address by value.
                ServiceProvider read = Assert.Single(reloaded);
                foreach (FieldInfo field in typeof(ServiceProvider).GetFields().Where(f => f.Name.StartsWith("legacy") || f.Name == "displayName" || f.Name == "address"))
                {
                    Assert.Equal(field.GetValue(provider), field.GetValue(read));
                }

                // The OLE DB mode (5) loads no providers and leaves the providers file as it is.
                string file = Path.Combine(Path.Combine(root, "PageMasterEX"), "Services.dat");
                byte[] written = File.ReadAllBytes(file);
                SetPreference("Database", "Mode", "5");
                // Saving an empty list in mode 5 must leave Services.dat byte for byte as it was.
                Native.SaveServiceProvider(new ServiceProviderList(null), provider);
                Assert.Equal(written, File.ReadAllBytes(file));
                SetPreference("Database", "Mode", "4");

                // A removed provider is used by no device and is gone from the file.
                Native.RemoveServiceProvider(list, provider);
                Assert.Equal(Guid.Empty, user.serviceProviderGUID);
                Assert.Equal(0, Native.SaveServiceProvider(list.serviceProviders, provider));
                // The same list object is loaded again, so Empty also requires that the provider
                // read earlier is not left in it.
                Assert.Equal(0, Native.LoadServiceProviders(reloaded));
                Assert.Empty(reloaded);
            }
            finally
            {
                // Removes the temporary share; the base class puts back the PrimaryServer and Mode
                // preferences.
                Directory.Delete(root, true);
            }
        }
    }
}
