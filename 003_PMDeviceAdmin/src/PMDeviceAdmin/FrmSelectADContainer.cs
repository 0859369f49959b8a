/*
 * Lets the user choose a directory container and gives back its distinguished name. The
 * constructor fills the tree as soon as the controls exist. Every node's Tag holds its full DN,
 * and selecting a node copies that DN into the public text box. The user can also type a DN
 * straight into the box. Each text change enables OK only for non-blank text. OK starts disabled
 * and carries DialogResult.OK, so it closes the dialog without a handler.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PMDeviceAdmin
{
	/// <summary>
	/// Shows the containers and organizational units of the directory's domain as a tree. The
	/// selected one's DN goes into textBoxContainerDN, which the caller reads when OK closes the form.
	/// </summary>
	public class FrmSelectADContainer : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TreeView treeViewContainers;
		private System.Windows.Forms.Label labelContainerDN;
		public System.Windows.Forms.TextBox textBoxContainerDN;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		public FrmSelectADContainer()
		{
			InitializeComponent();
			FillContainerTree();
		}

		private void InitializeComponent()
		{
			this.treeViewContainers = new System.Windows.Forms.TreeView();
			this.labelContainerDN = new System.Windows.Forms.Label();
			this.textBoxContainerDN = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// treeViewContainers
			// 
			this.treeViewContainers.HideSelection = false;
			this.treeViewContainers.Location = new System.Drawing.Point(12, 12);
			this.treeViewContainers.Name = "treeViewContainers";
			this.treeViewContainers.Size = new System.Drawing.Size(400, 260);
			this.treeViewContainers.TabIndex = 0;
			this.treeViewContainers.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewContainers_AfterSelect);
			// 
			// labelContainerDN
			// 
			this.labelContainerDN.AutoSize = true;
			this.labelContainerDN.Location = new System.Drawing.Point(12, 280);
			this.labelContainerDN.Name = "labelContainerDN";
			this.labelContainerDN.TabIndex = 1;
			this.labelContainerDN.Text = "Container";
			// 
			// textBoxContainerDN
			// 
			this.textBoxContainerDN.Location = new System.Drawing.Point(12, 297);
			this.textBoxContainerDN.Name = "textBoxContainerDN";
			this.textBoxContainerDN.Size = new System.Drawing.Size(400, 20);
			this.textBoxContainerDN.TabIndex = 2;
			this.textBoxContainerDN.TextChanged += new System.EventHandler(this.textBoxContainerDN_TextChanged);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Enabled = false;
			this.buttonOK.Location = new System.Drawing.Point(256, 329);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(337, 329);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Cancel";
			// 
			// FrmSelectADContainer
			// 
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(424, 364);
			this.Controls.Add(this.treeViewContainers);
			this.Controls.Add(this.labelContainerDN);
			this.Controls.Add(this.textBoxContainerDN);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSelectADContainer";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Container";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// One subtree search under the domain finds every container; each is hung below its parent,
		/// the DN after the first unescaped comma. Without a directory the tree stays empty.
		/// </summary>
		private void FillContainerTree()
		{
			try
			{
				DirectoryEntry rootDSE = new DirectoryEntry("LDAP://RootDSE");
				string domainDN = rootDSE.Properties["defaultNamingContext"].Value.ToString();
				// The root node's text is the full domain DN, not a shortened name.
				TreeNode domainNode = treeViewContainers.Nodes.Add(domainDN);
				domainNode.Tag = domainDN;
				// Keys are compared ignoring case, so a child's parent part finds its node
				// whatever the letter case.
				Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>(StringComparer.OrdinalIgnoreCase);
				nodes.Add(domainDN, domainNode);
				DirectorySearcher searcher = new DirectorySearcher(new DirectoryEntry("LDAP://" + domainDN), "(|(objectClass=container)(objectClass=organizationalUnit))");
				searcher.PageSize = 1000;
				List<string> containerDNs = new List<string>();
				foreach (SearchResult result in searcher.FindAll())
				{
					containerDNs.Add(result.Path.Substring(7));
				}
				// Parents are shorter than their children, so they are in the tree first.
				containerDNs.Sort((a, b) => a.Length.CompareTo(b.Length));
				foreach (string containerDN in containerDNs)
				{
					// Splits only on commas that have no backslash before them. For example,
					// "OU=A\,B,DC=ex" gives first part "OU=A\,B", so the parent is "DC=ex".
					string[] rdnAndParent = Regex.Split(containerDN, @"(?<!\\),");
					TreeNode parentNode;
					// The length check keeps Substring within the string. An entry whose parent is
					// not in the tree is skipped, and so are all of its descendants.
					if (rdnAndParent.Length > 1 && nodes.TryGetValue(containerDN.Substring(rdnAndParent[0].Length + 1), out parentNode))
					{
						// The label is the text after the first '=' of the first part, so
						// "OU=Sales" is shown as "Sales". Escapes are left as they are.
						TreeNode node = parentNode.Nodes.Add(rdnAndParent[0].Substring(rdnAndParent[0].IndexOf('=') + 1));
						node.Tag = containerDN;
						// The indexer replaces any earlier entry for a repeated DN, where Add
						// would throw.
						nodes[containerDN] = node;
					}
				}
				// Sorts the nodes alphabetically by their text at every level.
				treeViewContainers.Sort();
				domainNode.Expand();
			}
			catch (Exception ex)
			{
				// A failure at any step ends the fill. The tree keeps whatever nodes were already
				// added.
				MessageBox.Show("Error reading the directory's containers.  " + ex.Message, "Unified Device Administrator", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void treeViewContainers_AfterSelect(object sender, TreeViewEventArgs e)
		{
			textBoxContainerDN.Text = (string)e.Node.Tag;
		}

		private void textBoxContainerDN_TextChanged(object sender, EventArgs e)
		{
			// Text made only of whitespace leaves OK disabled.
			buttonOK.Enabled = textBoxContainerDN.Text.Trim().Length > 0;
		}
	}
}
