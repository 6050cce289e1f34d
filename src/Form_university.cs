/*
 * Lists the University table in a two-column grid that the user edits, saves and reloads.
 * InitializeComponent builds one dataset for this window and binds it through a BindingSource to
 * both the navigator and the grid, then lets Program.MendGrid adjust them. Load fills the table,
 * Save writes the pending rows and Refresh reloads them. An error from any handler appears as a
 * message box and leaves the window open.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Window that lists, adds, edits and deletes the universities.
    /// </summary>
    public class Form_university : Form
    {
        private DataSet_projeh dataSet_projeh;
        private BindingSource universityBindingSource;
        private UniversityTableAdapter universityTableAdapter;
        /// <summary>
        /// Holds only the university adapter, so UpdateAll writes this table's inserts, then its
        /// updates, then its deletes.
        /// </summary>
        private TableAdapterManager tableAdapterManager;
        private BindingNavigator universityBindingNavigator;
        private ToolStripButton universityBindingNavigatorSaveItem;
        private ToolStripButton toolStripButton_Refresh;
        private DataGridView dataGridView1;

        public Form_university()
        {
            InitializeComponent();
        }

        private void Form_university_Load(object sender, EventArgs e)
        {
            try
            {
                this.universityTableAdapter.Fill(this.dataSet_projeh.University);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void universityBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                // Mono's Validate leaves the grid's cell edit open: end it into the row.
                this.dataGridView1.EndEdit();
                this.universityBindingSource.EndEdit();
                // When nothing changed this gives 0 and no message; the box appears only when at
                // least one row was written.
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
                // Drops the cell's typed text so that it is not ended into a row that Clear
                // removes.
                this.dataGridView1.CancelEdit();
                this.dataSet_projeh.University.Clear();
                if (this.universityTableAdapter.Fill(this.dataSet_projeh.University) > 0)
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
        /// MendGrid reads navigator.BindingSource, so that property is set first. The Save and
        /// Refresh buttons join the standard items that BindingNavigator(true) creates.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_projeh = new DataSet_projeh();
            this.universityBindingSource = new BindingSource(this.dataSet_projeh, "University");
            this.universityTableAdapter = new UniversityTableAdapter();
            this.tableAdapterManager = new TableAdapterManager();
            this.universityBindingNavigator = new BindingNavigator(true);
            this.universityBindingNavigatorSaveItem = new ToolStripButton("ذخیره");
            this.toolStripButton_Refresh = new ToolStripButton("بازخوانی");
            this.dataGridView1 = new DataGridView();
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.UniversityTableAdapter = this.universityTableAdapter;
            this.tableAdapterManager.UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // universityBindingNavigator
            // 
            this.universityBindingNavigator.BindingSource = this.universityBindingSource;
            Program.MendGrid(this.universityBindingNavigator, this.dataGridView1);
            this.universityBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.universityBindingNavigatorSaveItem,
            this.toolStripButton_Refresh});
            this.universityBindingNavigator.Name = "universityBindingNavigator";
            this.universityBindingNavigatorSaveItem.Name = "universityBindingNavigatorSaveItem";
            this.universityBindingNavigatorSaveItem.Click += new EventHandler(this.universityBindingNavigatorSaveItem_Click);
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Click += new EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "UniversityID", HeaderText = "شماره دانشگاه" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "UniversityName", HeaderText = "نام دانشگاه", Width = 200 });
            this.dataGridView1.DataSource = this.universityBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // Form_university
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.universityBindingNavigator);
            this.Name = "Form_university";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "دانشگاه ها";
            this.Load += new EventHandler(this.Form_university_Load);
        }
    }
}
