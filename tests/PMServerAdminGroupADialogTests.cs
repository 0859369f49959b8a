/*
 * Opens the 2007 v1 connector's properties dialog on a connector read from the test directory and
 * changes the retries spinner from the Shown handler before pressing OK. It then reads the
 * connector again to check that the new value was written. The finally block writes the starting
 * retries back, so later tests see the seeded connector.
 */
using System.Windows.Forms;
using PMServerAdmin;
using Telerik.WinControls.UI;
using Xunit;
using static PageMaster.Tests.FormMembers;

namespace PageMaster.Tests
{
    // Layout group A (98 controls): FrmPMEX2003v10, FrmPMEX2003v11 and FrmPMEX2007v1Properties.
    public class PMServerAdminGroupADialogTests
    {
        private const string Dn = "CN=PageMasterEX2007 v1,CN=Connections,CN=Exchange Routing Group,CN=Routing Groups,CN=Exchange Administrative Group,CN=Administrative Groups,CN=PageMaster,CN=Microsoft Exchange,CN=Services,CN=Configuration,DC=pagemaster,DC=test";

        [Fact]
        public void OkSavesEditedRetriesOfThe2007v1ConnectorToTheDirectory()
        {
            Connector connector = new Connector(Dn);
            int before = connector.retries;
            int modems = connector.modemList.Count;
            // The new value always differs from the stored one: it is 7, or 8 if the connector
            // already has 7.
            int edited = before == 7 ? 8 : 7;
            try
            {
                FrmPMEX2007v1Properties form = new FrmPMEX2007v1Properties(connector);
                RadSpinEditor retries = Field<RadSpinEditor>(form, "radSpinEditorGeneralRetries");
                decimal shown = -1;
                // The edits run in Shown because ShowDialog blocks until the form closes, and the
                // OK click is what closes it.
                form.Shown += (sender, e) =>
                {
                    shown = retries.Value;
                    retries.Value = edited;
                    Field<RadButton>(form, "radButtonOK").PerformClick();
                };

                Assert.Equal(DialogResult.OK, form.ShowDialog());
                Assert.Equal(before, shown);

                Connector reread = new Connector(Dn);
                Assert.Equal(edited, reread.retries);
                // The modem count must survive the save, showing that OK does not drop the
                // connector's modem list.
                Assert.Equal(modems, reread.modemList.Count);
            }
            finally
            {
                // A freshly read Connector takes the old retries and is saved, putting the retries
                // back.
                Connector restore = new Connector(Dn);
                restore.retries = before;
                restore.SaveProperties();
            }
        }
    }
}
