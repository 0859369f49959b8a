/*
 * Drives the device administrator's Preferences and Password dialogs through ShowAndDo, which
 * takes the form and the edits to make and hands back a DialogResult. Each test edits controls and
 * clicks OK, then checks the effect once the dialog is gone. That effect is either a freshly built
 * FrmPreferences showing the saved values, a device reload narrowed by the restriction filter, or
 * the static FrmPassword.StoredPassword. Private controls are reached by name through Field, so a
 * renamed control breaks these tests at run time rather than at compile time.
 */
using System.Linq;
using System.Windows.Forms;
using Nortalia.PageMaster;
using PMDeviceAdmin;
using Xunit;
using static PageMaster.Tests.FormMembers;

namespace PageMaster.Tests
{
    // Configure > Preferences and Configure > Password of the Unified Device Administrator, with the
    // directory stand-in running. The user's saved preferences are put back after each test.
    public class PMDeviceAdminPreferencesTests : DeviceAdminTest
    {
        [Fact]
        public void PreferencesSavedWithOkShowInTheNextDialog()
        {
            FrmPreferences form = new FrmPreferences();
            // Choosing OLE DB here is what makes the reopened dialog disable textBoxADRoot, which
            // is checked below while that box's saved text still comes back.
            Assert.Equal(DialogResult.OK, ShowAndDo(form, () =>
            {
                Field<RadioButton>(form, "radioButtonOLEDB").Checked = true;
                form.textBoxOLEDBConnectionString.Text = "Provider=SQLOLEDB;Data Source=localhost";
                form.textBoxADAddressType.Text = "PAGER";
                form.textBoxADRoot.Text = "OU=Devices,DC=pagemaster,DC=test";
                form.textBoxRefreshInterval.Text = "12";
                Field<ComboBox>(form, "comboBoxADRestrictGroupsProperty").SelectedIndex = 4;
                Field<ComboBox>(form, "comboBoxAdminGroup").SelectedItem = "Second Administrative Group";
                Field<ListBox>(form, "listBoxGroupContainers").Items.AddRange(new object[] { "OU=Devices,DC=pagemaster,DC=test", "CN=Users,DC=pagemaster,DC=test" });
                form.textBoxDeviceStampKeyword.Text = "stamped";
                Field<ComboBox>(form, "comboBoxDeviceStampProperty").SelectedIndex = 3;
                Field<Button>(form, "buttonOK").PerformClick();
            }));
            // After OK with these edits, the closed form has dbReloadRequired set, while a newly
            // built form starts with it false.
            Assert.True(form.dbReloadRequired);

            // A second, untouched dialog reads the preferences back, so every assertion below
            // tests the save and the load together.
            FrmPreferences next = new FrmPreferences();
            Assert.False(next.dbReloadRequired);
            Assert.True(Field<RadioButton>(next, "radioButtonOLEDB").Checked);
            Assert.False(next.textBoxADRoot.Enabled);
            Assert.Equal("Provider=SQLOLEDB;Data Source=localhost", next.textBoxOLEDBConnectionString.Text);
            Assert.Equal("PAGER", next.textBoxADAddressType.Text);
            Assert.Equal("OU=Devices,DC=pagemaster,DC=test", next.textBoxADRoot.Text);
            Assert.Equal("12", next.textBoxRefreshInterval.Text);
            Assert.Equal(4, Field<ComboBox>(next, "comboBoxADRestrictGroupsProperty").SelectedIndex);
            Assert.Equal("Second Administrative Group", Field<ComboBox>(next, "comboBoxAdminGroup").SelectedItem);
            Assert.Equal(new object[] { "OU=Devices,DC=pagemaster,DC=test", "CN=Users,DC=pagemaster,DC=test" },
                Field<ListBox>(next, "listBoxGroupContainers").Items.Cast<object>());
            Assert.Equal("stamped", next.textBoxDeviceStampKeyword.Text);
            // The stamp property is compared by item text: index 3, set above, comes back as
            // extensionAttribute5.
            Assert.Equal("extensionAttribute5", Field<ComboBox>(next, "comboBoxDeviceStampProperty").SelectedItem);
        }

        [Fact]
        public void RestrictFilterSetInPreferencesLimitsTheReloadedDevices()
        {
            Database list = new Database();
            Native.LoadDeviceList(list);
            // Bob Numeric is present before any restriction, so his absence after the reload shows
            // the filter removed him.
            Assert.Contains(list.devices, device => device.displayName == "Bob Numeric");

            FrmPreferences form = new FrmPreferences();
            Assert.Equal(DialogResult.OK, ShowAndDo(form, () =>
            {
                Field<CheckBox>(form, "checkBoxADRestrictDevices").Checked = true;
                // Only part of a word is given as the keyword, with Department as the property;
                // the check below expects Alice Alpha alone to remain.
                form.textBoxADRestrictDevicesKeywords.Text = "Operat";
                Field<ComboBox>(form, "comboBoxADRestrictDevicesProperty").SelectedItem = "Department";
                Field<Button>(form, "buttonOK").PerformClick();
            }));
            Assert.True(form.dbReloadRequired);

            // The same Database is loaded again, and the result is compared as the whole sequence,
            // so the reload must leave exactly one device in it.
            Native.LoadDeviceList(list);
            Assert.Equal(new[] { "Alice Alpha" }, list.devices.Select(device => device.displayName));
        }

        [Fact]
        public void PasswordChangesOnlyAfterTheOldOneIsTyped()
        {
            // StoredPassword is static, so it is set first, and every FrmPassword built afterwards
            // checks against it.
            FrmPassword.StoredPassword = "old";
            FrmPassword form = new FrmPassword();
            Button ok = Field<Button>(form, "buttonOK");
            // The flags start at the opposite of the expected values, so the assertions fail if
            // the lambda never reaches the lines that record them.
            bool enabledWhenWrong = true, enabledWhenRight = false;
            Assert.Equal(DialogResult.OK, ShowAndDo(form, () =>
            {
                // OK's Enabled state is sampled right after each old-password entry: it should be
                // disabled for a wrong one and enabled once the entry matches StoredPassword.
                Field<TextBox>(form, "textBoxOldPassword").Text = "wrong";
                enabledWhenWrong = ok.Enabled;
                Field<TextBox>(form, "textBoxOldPassword").Text = "old";
                enabledWhenRight = ok.Enabled;
                Field<TextBox>(form, "textBoxNewPassword").Text = "new";
                Field<TextBox>(form, "textBoxConfirmPassword").Text = "new";
                ok.PerformClick();
            }));
            Assert.False(enabledWhenWrong);
            Assert.True(enabledWhenRight);
            Assert.Equal("new", FrmPassword.StoredPassword);
        }
    }
}
