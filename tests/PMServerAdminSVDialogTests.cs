/*
 * Writes an SV server configuration into HKEY_LOCAL_MACHINE, builds the parameterless Connector
 * that reads it, and edits retries through FrmPMSVv2Properties. The test checks that the dialog
 * showed the registry's 3 and that OK saved 7 for a new Connector to read. It also checks that the
 * primary server and the modem count came through the save, and finally it sets retries back to 3
 * and saves.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using PMServerAdmin;
using Telerik.WinControls.UI;
using Xunit;
using static PageMaster.Tests.FormMembers;

namespace PageMaster.Tests
{
    // Layout group SV (95 controls): FrmPMSVv2Properties, also opened for SV major version 3.
    public class PMServerAdminSVDialogTests
    {
        private const string ConfigKey = @"System\CurrentControlSet\Services\PageMasterSV\Configuration";

        [Fact]
        public void OkSavesEditedRetriesOfTheSVConnectorToTheRegistry()
        {
            // The values the installed PageMaster/sv server keeps in the registry.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ConfigKey))
            {
                // Version 0x300 is read back as an SV connector of major version 3, as the asserts
                // below check.
                key.SetValue("Version", 0x300);
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ConfigKey + @"\General"))
            {
                key.SetValue("RetryCounter", 3);
                key.SetValue("PrimaryServer", "localhost");
            }

            Connector connector = new Connector();
            // The type and version asserted here come from the registry values just written.
            Assert.Equal(Connector.CONNECTOR_TYPE_SV, connector.type);
            Assert.Equal(3, connector.majorVersion);

            FrmPMSVv2Properties form = new FrmPMSVv2Properties(connector);
            RadSpinEditor retries = Field<RadSpinEditor>(form, "radSpinEditorGeneralRetries");
            decimal shown = -1;
            // Shown runs once ShowDialog has the form up; it records the spinner's starting value
            // before changing it and pressing OK.
            form.Shown += (sender, e) =>
            {
                shown = retries.Value;
                retries.Value = 7;
                Field<RadButton>(form, "radButtonOK").PerformClick();
            };

            try
            {
                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal(3m, shown);
                Connector reread = new Connector();
                Assert.Equal(7, reread.retries);
                Assert.Equal("localhost", reread.primaryServer);
                Assert.Equal(connector.modemList.Count, reread.modemList.Count);
            }
            finally
            {
                // Putting 3 back matches the RetryCounter written at the start, not whatever the
                // registry held before the test.
                connector.retries = 3;
                connector.SaveProperties();
            }
        }
    }
}
