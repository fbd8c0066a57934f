using DevComponents.DotNetBar;
using System;
using System.Data;
using System.Windows.Forms;

namespace TimeWork.user_control
{
    public partial class TREE : UserControl
    {
        private TreeView treeView1;
        private ContextMenuStrip treeItemMenu;
        private ToolStripMenuItem checkBranchMenuItem;
        private ToolStripMenuItem uncheckBranchMenuItem;
        private ButtonX btnSelectAll;
        private ButtonX btnDeselectAll;
        private ButtonX btnInvertSelection;
        string sort_column = "name";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Builds the designer layout; initial must be called before the tree shows any rows.
        /// </summary>
        public TREE()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Static, so every TREE instance shares this table and each call to initial rebuilds its
        /// columns.
        /// </summary>
        public static DataTable filter_list = new DataTable();
        /// <summary>
        /// parent_id is a comma-separated list of root ids, and each becomes one top-level node.
        /// name replaces the root text only when exactly one root is given.
        /// </summary>
        public void initial(string query, string sort_, string parent_id, string name)
        {
            sort_column = sort_;
            // Clearing first lets initial run again without adding duplicate columns.
            filter_list.Columns.Clear();
            DataColumn column_parent = filter_list.Columns.Add("id");
            DataColumn column_code = filter_list.Columns.Add("name");

            MSSQL dc = new MSSQL();
            DataTable dt = dc.Select(query);
            treeView1.Nodes.Clear();
            string[] root_ids = parent_id.Split(',');
            for (int j = 0; j < root_ids.Length; j++)
            {
                TreeNode Item = new TreeNode();
                Item.Name = "";
                Item.Tag = root_ids[j];

                // The tag is spliced unquoted into the filter, so each root id must be a valid
                // filter literal such as a number. An id with no matching row leaves drr empty,
                // and drr[0] then throws.
                DataRow[] drr = dt.Select(column_parent.ColumnName + "=" + Item.Tag);

                if (name != "" && root_ids.Length == 1)
                    Item.Text = name;
                else
                    Item.Text = drr[0][column_code.ColumnName].ToString();
                // A missing column or a non-numeric backColor value is swallowed, and the node
                // keeps its default colour.
                try
                {
                    Item.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(drr[0]["backColor"].ToString()));
                }
                catch { }
                Item.ContextMenuStrip = treeItemMenu;

                // Children are found through id_parent and ordered by the caller's sort column;
                // the whole subtree is built before the root is added to the view.
                MakeEntryNode(dt.Select("id_parent=" + Item.Tag, sort_column), Item, dt);
                Item.Expand();
                int I = treeView1.Nodes.Add(Item);
            }
        }


        public void set_checked(string codes)
        {
            // Wrapping in commas makes the match exact, so with "1,12" id 1 is ticked and id 2 is
            // not.
            SetTreeViewCheckedState(treeView1.Nodes, "," + codes + ",");
        }
        public string get_checked()
        {
            // The collected string carries a trailing separator, which is trimmed here when
            // anything was collected.
            string SelectedItems = GetTreeViewCheckedState(treeView1.Nodes);
            if (SelectedItems.Length > 1)
                SelectedItems = SelectedItems.Substring(0, SelectedItems.Length - 1);
            return SelectedItems;

        }

        /// <summary>
        /// Recurses until no row has the current id as its parent. A cycle in the parent links
        /// would recurse without end.
        /// </summary>
        void MakeEntryNode(DataRow[] dr, TreeNode branch, DataTable dt)
        {
            MSSQL dc = new MSSQL();
            for (int i = 0; i < dr.Length; i++)
            {
                TreeNode child = new TreeNode();
                child.Tag = dr[i]["id"].ToString();
                child.Text = dr[i]["name"].ToString();
                try
                {
                    child.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(dr[i]["backcolor"].ToString()));
                }
                catch { };
                child.ContextMenuStrip = treeItemMenu;

                DataRow[] TheseRows = dt.Select("id_parent='" + dr[i]["id"].ToString() + "'", sort_column);
                MakeEntryNode(TheseRows, child, dt);

                int I = branch.Nodes.Add(child);
            }
        }

        private void SetTreeViewCheckedState(TreeNodeCollection Nodes, string SelectedValue)
        {
            for (int i = 0; i < Nodes.Count; i++)
            {
                // Every node is set, so ids missing from the list are cleared rather than left as
                // they were.
                if (SelectedValue.IndexOf("," + Nodes[i].Tag.ToString() + ",") > -1)
                    Nodes[i].Checked = true;
                else
                    Nodes[i].Checked = false;
                SetTreeViewCheckedState(Nodes[i].Nodes, SelectedValue);
            }
        }
        /// <summary>The ids (Tag) of the ticked nodes, each followed by a comma (set_checked's list).</summary>
        private string GetTreeViewCheckedState(TreeNodeCollection Nodes)
        {
            string ids = "";
            for (int i = 0; i < Nodes.Count; i++)
            {
                if (Nodes[i].Checked) ids += Nodes[i].Tag + ",";
                ids += GetTreeViewCheckedState(Nodes[i].Nodes);
            }
            return ids;
        }
        private void checkBranchMenuItem_Click(object sender, System.EventArgs e)
        {
            // Acts on the node chosen by the last click, so a right-click has to select a node
            // before the menu is used.
            treeView1.SelectedNode.Checked = true;
            SetTreeViewCheckedState(treeView1.SelectedNode.Nodes, treeView1.SelectedNode.Checked);
        }
        private void uncheckBranchMenuItem_Click(object sender, System.EventArgs e)
        {
            treeView1.SelectedNode.Checked = false;
            SetTreeViewCheckedState(treeView1.SelectedNode.Nodes, treeView1.SelectedNode.Checked);
        }
        private void SetTreeViewCheckedState(TreeNodeCollection Nodes, bool CheckedState)
        {
            for (int i = 0; i < Nodes.Count; i++)
            {
                Nodes[i].Checked = CheckedState;
                SetTreeViewCheckedState(Nodes[i].Nodes, CheckedState);
            }
        }
        /// <summary>
        /// Right-clicking does not change SelectedNode by itself; this keeps the branch menu items
        /// working on the clicked node.
        /// </summary>
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            treeView1.SelectedNode = e.Node;
        }
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            treeView1.SelectedNode = e.Node;
        }
        private void SelectAll_Click(object sender, System.EventArgs e)
        {
            SetTreeViewCheckedState(treeView1.Nodes, 0);
        }

        private void DeselectAll_Click(object sender, System.EventArgs e)
        {
            SetTreeViewCheckedState(treeView1.Nodes, 1);
        }

        private void InvertSelection_Click(object sender, System.EventArgs e)
        {
            SetTreeViewCheckedState(treeView1.Nodes, 2);
        }

        /// <summary>
        /// state 0 ticks every node, 1 clears every node and 2 flips each one; any other value
        /// changes nothing but still walks the whole tree.
        /// </summary>
        private void SetTreeViewCheckedState(TreeNodeCollection Nodes, int state)
        {
            for (int i = 0; i < Nodes.Count; i++)
            {
                switch (state)
                {
                    case 0:
                        Nodes[i].Checked = true;
                        break;
                    case 1:
                        Nodes[i].Checked = false;
                        break;
                    case 2:
                        Nodes[i].Checked = !Nodes[i].Checked;
                        break;
                }
                SetTreeViewCheckedState(Nodes[i].Nodes, state);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.treeItemMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.checkBranchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uncheckBranchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSelectAll = new DevComponents.DotNetBar.ButtonX();
            this.btnDeselectAll = new DevComponents.DotNetBar.ButtonX();
            this.btnInvertSelection = new DevComponents.DotNetBar.ButtonX();
            this.treeItemMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeView1.CheckBoxes = true;
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new System.Drawing.Point(3, 3);
            this.treeView1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.treeView1.Name = "treeView1";
            this.treeView1.RightToLeftLayout = true;
            this.treeView1.Size = new System.Drawing.Size(244, 360);
            this.treeView1.TabIndex = 0;
            this.treeView1.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseClick);
            // 
            // treeItemMenu
            // 
            this.treeItemMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.treeItemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkBranchMenuItem,
            this.uncheckBranchMenuItem});
            this.treeItemMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.treeItemMenu.Name = "treeItemMenu";
            this.treeItemMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.treeItemMenu.Size = new System.Drawing.Size(181, 56);
            // 
            // checkBranchMenuItem
            // 
            this.checkBranchMenuItem.Image = global::TimeWork.Properties.Resources.check;
            this.checkBranchMenuItem.Name = "checkBranchMenuItem";
            this.checkBranchMenuItem.Size = new System.Drawing.Size(180, 26);
            this.checkBranchMenuItem.Text = "Check branch";
            this.checkBranchMenuItem.Click += new System.EventHandler(this.checkBranchMenuItem_Click);
            // 
            // uncheckBranchMenuItem
            // 
            this.uncheckBranchMenuItem.Image = global::TimeWork.Properties.Resources.uncheck;
            this.uncheckBranchMenuItem.Name = "uncheckBranchMenuItem";
            this.uncheckBranchMenuItem.Size = new System.Drawing.Size(180, 26);
            this.uncheckBranchMenuItem.Text = "Uncheck branch";
            this.uncheckBranchMenuItem.Click += new System.EventHandler(this.uncheckBranchMenuItem_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectAll.Image = global::TimeWork.Properties.Resources.check;
            this.btnSelectAll.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnSelectAll.Location = new System.Drawing.Point(172, 370);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(75, 25);
            this.btnSelectAll.TabIndex = 1;
            this.btnSelectAll.Text = "Select all";
            this.btnSelectAll.Click += new System.EventHandler(this.SelectAll_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeselectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnDeselectAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeselectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeselectAll.Image = global::TimeWork.Properties.Resources.uncheck;
            this.btnDeselectAll.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.btnDeselectAll.Location = new System.Drawing.Point(90, 370);
            this.btnDeselectAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(75, 25);
            this.btnDeselectAll.TabIndex = 2;
            this.btnDeselectAll.Text = "Deselect all";
            this.btnDeselectAll.Click += new System.EventHandler(this.DeselectAll_Click);
            // 
            // btnInvertSelection
            // 
            this.btnInvertSelection.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInvertSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInvertSelection.BackColor = System.Drawing.Color.Transparent;
            this.btnInvertSelection.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInvertSelection.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInvertSelection.Location = new System.Drawing.Point(8, 370);
            this.btnInvertSelection.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnInvertSelection.Name = "btnInvertSelection";
            this.btnInvertSelection.Size = new System.Drawing.Size(75, 25);
            this.btnInvertSelection.TabIndex = 3;
            this.btnInvertSelection.Text = "Invert";
            this.btnInvertSelection.Click += new System.EventHandler(this.InvertSelection_Click);
            // 
            // TREE
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnDeselectAll);
            this.Controls.Add(this.btnInvertSelection);
            this.Controls.Add(this.treeView1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "TREE";
            this.Size = new System.Drawing.Size(250, 400);
            this.treeItemMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
