/*
 * Changes the WCTP two-way replies lifetime in the 2010 v2 properties dialog and presses OK. A
 * newly read Connector must then see the new value, with retries and the two modems unchanged. The
 * original lifetime is saved back in finally, through the same connector object the dialog edited.
 */
using System.Windows.Forms;
using PMServerAdmin;
using Telerik.WinControls.UI;
using Xunit;
using static PageMaster.Tests.FormMembers;

/// <summary>
/// The 116-control properties dialog (2007 v2 to 2013 v1) on the seeded 2010 v2 connector of the directory
/// stand-in. Runs under xvfb-run.
/// </summary>
public class PMServerAdminGroupBDialogTests
{
    const string Dn = "CN=PageMasterEX2010 v2,CN=Connections,CN=Exchange Routing Group,CN=Routing Groups,CN=Exchange Administrative Group,"
        + "CN=Administrative Groups,CN=PageMaster,CN=Microsoft Exchange,CN=Services,CN=Configuration,DC=pagemaster,DC=test";

    [Fact]
    public void Ok_SavesTheTwoWayLifetime_WhichANewConnectorReadsBack()
    {
        Connector connector = new Connector(Dn);
        int original = connector.twoWayRepliesLifetimeWCTP;
        // The value is 2880, or 2881 if that is already stored, so the saved value is always a
        // change.
        int changed = original == 2880 ? 2881 : 2880;
        try
        {
            DialogResult result;
            using (FrmPMEX2010v2Properties form = new FrmPMEX2010v2Properties(connector))
            {
                form.Shown += (s, e) =>
                {
                    try
                    {
                        Field<RadSpinEditor>(form, "radSpinEditor2WayWCTPLifetime").Value = changed;
                        Field<RadButton>(form, "radButtonOK").PerformClick();
                    }
                    finally
                    {
                        // If the click set no DialogResult, for example because a control lookup
                        // threw, closing here keeps ShowDialog from waiting forever and lets the
                        // test fail on the result.
                        if (form.DialogResult == DialogResult.None) form.Close();
                    }
                };
                result = form.ShowDialog();
            }

            Assert.Equal(DialogResult.OK, result);
            Connector reread = new Connector(Dn);
            Assert.Equal(changed, reread.twoWayRepliesLifetimeWCTP);
            // Fields the dialog did not touch must read back as before: retries as first read, and
            // the seeded two modems.
            Assert.Equal(connector.retries, reread.retries);
            Assert.Equal(2, reread.modemList.Count);
        }
        finally
        {
            // The connector the dialog edited gets its first lifetime back and is saved again.
            connector.twoWayRepliesLifetimeWCTP = original;
            connector.SaveProperties();
        }
    }
}
