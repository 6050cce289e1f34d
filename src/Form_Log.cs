/*
 * Lists the Log table in an editable grid, where Form_Login adds one row each time a login
 * succeeds. The window fills its own DataSet on load and writes all pending inserts, updates and
 * deletes on Save. Refresh refills the table from scratch. Any exception from these calls is
 * reported in a message box.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Window that lists, adds, edits and deletes the logins, one row each.
    /// </summary>
    public class Form_Log : Form
    {
        private DataSet_projeh dataSet_projeh;
        private BindingSource logBindingSource;
        private LogTableAdapter logTableAdapter;
        /// <summary>
        /// Holds only the Log adapter, so UpdateAll writes this table and no other.
        /// </summary>
        private TableAdapterManager tableAdapterManager;
        private BindingNavigator logBindingNavigator;
        private ToolStripButton logBindingNavigatorSaveItem;
        private ToolStripButton toolStripButton_Refresh;
        private DataGridView dataGridView1;

        public Form_Log()
        {
            InitializeComponent();
        }

        private void Form_Log_Load(object sender, EventArgs e)
        {
            try
            {
                this.logTableAdapter.Fill(this.dataSet_projeh.Log);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void logBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                // Mono's Validate leaves the grid's cell edit open: end it into the row.
                this.dataGridView1.EndEdit();
                this.logBindingSource.EndEdit();
                // With nothing changed UpdateAll returns 0 and no message is shown; only a
                // positive count confirms the save.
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
                this.dataGridView1.CancelEdit();
                // Clearing before Fill drops unsaved edits and rows deleted elsewhere, so the grid
                // matches the database.
                this.dataSet_projeh.Log.Clear();
                if (this.logTableAdapter.Fill(this.dataSet_projeh.Log) > 0)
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
        /// Three columns bind to LogID, UserName and LogDate. The grid has no new-row line, so rows
        /// are added with the navigator's Add button.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_projeh = new DataSet_projeh();
            this.logBindingSource = new BindingSource(this.dataSet_projeh, "Log");
            this.logTableAdapter = new LogTableAdapter();
            this.tableAdapterManager = new TableAdapterManager();
            this.logBindingNavigator = new BindingNavigator(true);
            this.logBindingNavigatorSaveItem = new ToolStripButton("ذخیره");
            this.toolStripButton_Refresh = new ToolStripButton("بازخوانی");
            this.dataGridView1 = new DataGridView();
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.LogTableAdapter = this.logTableAdapter;
            this.tableAdapterManager.UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // logBindingNavigator
            // 
            this.logBindingNavigator.BindingSource = this.logBindingSource;
            Program.MendGrid(this.logBindingNavigator, this.dataGridView1);
            this.logBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.logBindingNavigatorSaveItem,
            this.toolStripButton_Refresh});
            this.logBindingNavigator.Name = "logBindingNavigator";
            this.logBindingNavigatorSaveItem.Name = "logBindingNavigatorSaveItem";
            this.logBindingNavigatorSaveItem.Click += new EventHandler(this.logBindingNavigatorSaveItem_Click);
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Click += new EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LogID", HeaderText = "شماره" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "UserName", HeaderText = "نام کاربری" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LogDate", HeaderText = "تاریخ ورود", Width = 150 });
            this.dataGridView1.DataSource = this.logBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // Form_Log
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.logBindingNavigator);
            this.Name = "Form_Log";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ورود کاربران";
            this.Load += new EventHandler(this.Form_Log_Load);
        }
    }
}
