/*
 * Shows the calls waiting in one connector's queue in a details list and fills it through a single
 * handler that runs when the form loads and on every Refresh click. Each run clears the list, asks
 * the connector to reload its queue, then copies the connector's queue entries into rows and
 * writes a count into the status label. If the reload throws, the exception message replaces the
 * count and the list stays empty. The connector is the only shared state: the form reads its queue
 * only after LoadQueue has returned.
 */
namespace PMServerAdmin
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the calls waiting in a connector's queue. Refresh reads the queue again; when it
    /// can't be read, the reason is shown in place of the list.
    /// </summary>
    public class FrmQueueViewer : Form
    {
        /// <summary>
        /// Supplied by the caller and kept for the form's lifetime; the title uses its displayName
        /// and each refresh reads its queue field after calling LoadQueue.
        /// </summary>
        private Connector connector;
        private ListView listViewQueue = new ListView();
        private Label labelStatus = new Label();
        private Button buttonRefresh = new Button();
        private Button buttonClose = new Button();

        public FrmQueueViewer(Connector connector)
        {
            this.connector = connector;
            this.Text = "Queue - " + connector.displayName;
            this.ClientSize = new Size(520, 330);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.listViewQueue.View = View.Details;
            this.listViewQueue.FullRowSelect = true;
            this.listViewQueue.Columns.Add("Protocol Address", 200);
            this.listViewQueue.Columns.Add("Port", 100);
            this.listViewQueue.Columns.Add("Messages", 90);
            this.listViewQueue.Columns.Add("Format", 90);
            this.listViewQueue.SetBounds(12, 12, 496, 240);
            this.listViewQueue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.labelStatus.SetBounds(12, 258, 496, 34);
            this.labelStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.SetBounds(352, 297, 75, 23);
            this.buttonRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
            this.buttonClose.Text = "Close";
            // Closing with Cancel and making this the CancelButton lets Escape close the dialog as
            // well.
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.SetBounds(433, 297, 75, 23);
            this.buttonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.CancelButton = this.buttonClose;
            this.Controls.AddRange(new Control[] { this.listViewQueue, this.labelStatus, this.buttonRefresh, this.buttonClose });
            // The Load event reuses the Refresh handler, so the queue is read once before the form
            // is first shown; the handler ignores sender and e.
            this.Load += new EventHandler(this.buttonRefresh_Click);
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Clearing before loading means a failed reload leaves an empty list instead of rows
            // from the previous read.
            this.listViewQueue.Items.Clear();
            try
            {
                this.connector.LoadQueue();
            }
            catch (Exception ex)
            {
                // The return skips both the row loop and the count line, so the label keeps the
                // error text until a later refresh succeeds.
                this.labelStatus.Text = ex.Message;
                return;
            }
            foreach (QueueItem item in this.connector.queue)
            {
                // Cells follow the column order set in the constructor: address, port, then the
                // integer message count and format as text.
                this.listViewQueue.Items.Add(new ListViewItem(new string[] {
                    item.protocolAddress, item.port, item.messages.ToString(), item.format.ToString() }));
            }
            // The count comes from the queue itself, so three entries give "3 calls waiting." even
            // if the list shows fewer.
            this.labelStatus.Text = String.Format("{0} calls waiting.", this.connector.queue.Count);
        }
    }
}
