/*
 * Maintains the Level table in a grid bound through a BindingSource to this window's own DataSet.
 * A navigator moves between, adds and deletes rows, and carries Save and Refresh buttons. Save
 * writes pending changes through a TableAdapterManager that knows only the Level adapter. Refresh
 * clears the table and fills it again, losing any unsaved edits. Exceptions in loading, saving or
 * refreshing show their message and leave the window open.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Window that lists, adds, edits and deletes the levels of study.
    /// </summary>
    public class Form_Level : Form
    {
        private DataSet_projeh dataSet_projeh;
        private BindingSource levelBindingSource;
        private LevelTableAdapter levelTableAdapter;
        private TableAdapterManager tableAdapterManager;
        private BindingNavigator levelBindingNavigator;
        private ToolStripButton levelBindingNavigatorSaveItem;
        private ToolStripButton toolStripButton_Refresh;
        private DataGridView dataGridView1;

        public Form_Level()
        {
            InitializeComponent();
        }

        private void Form_Level_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs when the window loads, hooked up at the end of InitializeComponent, so the
                // grid shows rows from the start.
                this.levelTableAdapter.Fill(this.dataSet_projeh.Level);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void levelBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                // Mono's Validate leaves the grid's cell edit open: end it into the row.
                this.dataGridView1.EndEdit();
                // Order matters: Validate, then the grid, then this source, so the typed value
                // reaches the DataRow before UpdateAll reads the changes.
                this.levelBindingSource.EndEdit();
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
                this.dataSet_projeh.Level.Clear();
                // A table with no rows yields 0 and so no success message, even though the refill
                // succeeded.
                if (this.levelTableAdapter.Fill(this.dataSet_projeh.Level) > 0)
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

        private void InitializeComponent()
        {
            this.dataSet_projeh = new DataSet_projeh();
            this.levelBindingSource = new BindingSource(this.dataSet_projeh, "Level");
            this.levelTableAdapter = new LevelTableAdapter();
            this.tableAdapterManager = new TableAdapterManager();
            this.levelBindingNavigator = new BindingNavigator(true);
            this.levelBindingNavigatorSaveItem = new ToolStripButton("ذخیره");
            this.toolStripButton_Refresh = new ToolStripButton("بازخوانی");
            this.dataGridView1 = new DataGridView();
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.LevelTableAdapter = this.levelTableAdapter;
            this.tableAdapterManager.UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // levelBindingNavigator
            // 
            this.levelBindingNavigator.BindingSource = this.levelBindingSource;
            Program.MendGrid(this.levelBindingNavigator, this.dataGridView1);
            this.levelBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.levelBindingNavigatorSaveItem,
            this.toolStripButton_Refresh});
            this.levelBindingNavigator.Name = "levelBindingNavigator";
            this.levelBindingNavigatorSaveItem.Name = "levelBindingNavigatorSaveItem";
            this.levelBindingNavigatorSaveItem.Click += new EventHandler(this.levelBindingNavigatorSaveItem_Click);
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Click += new EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LevelID", HeaderText = "شماره سطح" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LevelName", HeaderText = "سطح تحصیلی", Width = 200 });
            this.dataGridView1.DataSource = this.levelBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // Form_Level
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.levelBindingNavigator);
            this.Name = "Form_Level";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "سطوح تحصیلی";
            this.Load += new EventHandler(this.Form_Level_Load);
        }
    }
}
