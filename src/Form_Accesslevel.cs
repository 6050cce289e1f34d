/*
 * Shows the AccessLevel table in a grid with a navigator. The table is loaded on Load, written
 * through a TableAdapterManager on Save and reloaded on Refresh. Each handler catches any
 * exception and shows its message in an error box, so a database failure does not close the
 * window.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Window that lists, adds, edits and deletes the forms that each user may open.
    /// </summary>
    public class Form_Accesslevel : Form
    {
        private DataSet_projeh dataSet_projeh;
        private BindingSource accessLevelBindingSource;
        private AccessLevelTableAdapter accessLevelTableAdapter;
        private TableAdapterManager tableAdapterManager;
        private BindingNavigator accessLevelBindingNavigator;
        private ToolStripButton accessLevelBindingNavigatorSaveItem;
        private ToolStripButton toolStripButton_Refresh;
        private DataGridView dataGridView1;

        public Form_Accesslevel()
        {
            InitializeComponent();
        }

        private void Form_Accesslevel_Load(object sender, EventArgs e)
        {
            try
            {
                // Only AccessLevel is filled; the other tables of this DataSet stay empty.
                this.accessLevelTableAdapter.Fill(this.dataSet_projeh.AccessLevel);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void accessLevelBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                // Mono's Validate leaves the grid's cell edit open: end it into the row.
                this.dataGridView1.EndEdit();
                // This commits the BindingSource's current edit into its DataRow, so UpdateAll
                // sees the row as Added or Modified.
                this.accessLevelBindingSource.EndEdit();
                // Only AccessLevelTableAdapter is set on the manager, so UpdateAll writes
                // AccessLevel rows alone. A save with no changes returns 0 and shows no message.
                if (this.tableAdapterManager.UpdateAll(this.dataSet_projeh) > 0)
                {
                    MessageBox.Show(Properties.Settings.Default.Saveed_Success, "", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void toolStripButton_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid's open cell edit is dropped first, so it is not pushed into a row that
                // Clear is about to remove.
                this.dataGridView1.CancelEdit();
                // This discards unsaved added, edited and deleted rows without writing them.
                this.dataSet_projeh.AccessLevel.Clear();
                if (this.accessLevelTableAdapter.Fill(this.dataSet_projeh.AccessLevel) > 0)
                {
                    MessageBox.Show(Properties.Settings.Default.Refresh_Success, "", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid's two columns bind by property name to UserName and FormID, and
        /// AutoGenerateColumns false keeps out any other columns. The manager gets only the
        /// AccessLevel adapter.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_projeh = new DataSet_projeh();
            this.accessLevelBindingSource = new BindingSource(this.dataSet_projeh, "AccessLevel");
            this.accessLevelTableAdapter = new AccessLevelTableAdapter();
            this.tableAdapterManager = new TableAdapterManager();
            this.accessLevelBindingNavigator = new BindingNavigator(true);
            this.accessLevelBindingNavigatorSaveItem = new ToolStripButton("ذخیره");
            this.toolStripButton_Refresh = new ToolStripButton("بازخوانی");
            this.dataGridView1 = new DataGridView();
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.AccessLevelTableAdapter = this.accessLevelTableAdapter;
            this.tableAdapterManager.UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // accessLevelBindingNavigator
            // 
            this.accessLevelBindingNavigator.BindingSource = this.accessLevelBindingSource;
            Program.MendGrid(this.accessLevelBindingNavigator, this.dataGridView1);
            this.accessLevelBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.accessLevelBindingNavigatorSaveItem,
            this.toolStripButton_Refresh});
            this.accessLevelBindingNavigator.Name = "accessLevelBindingNavigator";
            this.accessLevelBindingNavigatorSaveItem.Name = "accessLevelBindingNavigatorSaveItem";
            this.accessLevelBindingNavigatorSaveItem.Click += new EventHandler(this.accessLevelBindingNavigatorSaveItem_Click);
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Click += new EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "UserName", HeaderText = "نام کاربری" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FormID", HeaderText = "شماره فرم" });
            this.dataGridView1.DataSource = this.accessLevelBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // Form_Accesslevel
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.accessLevelBindingNavigator);
            this.Name = "Form_Accesslevel";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "سطوح دسترسی";
            this.Load += new EventHandler(this.Form_Accesslevel_Load);
        }
    }
}
