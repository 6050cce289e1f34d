/*
 * Lets the user browse, add, edit and delete student rows in a grid bound to a private dataset's
 * Person table. InitializeComponent wires one binding source to both the grid and the navigator,
 * registers the person adapter with the manager and hooks up the handlers. The Load handler fills
 * the table once, the save button writes changes back and the refresh button reloads. Failures
 * appear in a message box.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Window that lists, adds, edits and deletes the students.
    /// </summary>
    public class Form_Person : Form
    {
        private DataSet_projeh dataSet_projeh;
        private BindingSource personBindingSource;
        private PersonTableAdapter personTableAdapter;
        private TableAdapterManager tableAdapterManager;
        private BindingNavigator personBindingNavigator;
        private ToolStripButton personBindingNavigatorSaveItem;
        private ToolStripButton toolStripButton_Refresh;
        private DataGridView dataGridView1;

        public Form_Person()
        {
            InitializeComponent();
        }

        private void Form_Person_Load(object sender, EventArgs e)
        {
            try
            {
                this.personTableAdapter.Fill(this.dataSet_projeh.Person);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void personBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                // Mono's Validate leaves the grid's cell edit open: end it into the row.
                this.dataGridView1.EndEdit();
                this.personBindingSource.EndEdit();
                // UpdateAll returns the number of rows written, in insert, update, delete order.
                // The success box appears only when that count is above zero.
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
                // Cancels the open cell edit before the rows under it are cleared and reloaded, so
                // any unsaved changes are lost.
                this.dataGridView1.CancelEdit();
                this.dataSet_projeh.Person.Clear();
                if (this.personTableAdapter.Fill(this.dataSet_projeh.Person) > 0)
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
        /// The grid shows no blank new row, so rows are added with the navigator's standard add
        /// button. The navigator is added after the grid so that it docks first and the filled grid
        /// takes the remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_projeh = new DataSet_projeh();
            this.personBindingSource = new BindingSource(this.dataSet_projeh, "Person");
            this.personTableAdapter = new PersonTableAdapter();
            this.tableAdapterManager = new TableAdapterManager();
            this.personBindingNavigator = new BindingNavigator(true);
            this.personBindingNavigatorSaveItem = new ToolStripButton("ذخیره");
            this.toolStripButton_Refresh = new ToolStripButton("بازخوانی");
            this.dataGridView1 = new DataGridView();
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.PersonTableAdapter = this.personTableAdapter;
            this.tableAdapterManager.UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // personBindingNavigator
            // 
            this.personBindingNavigator.BindingSource = this.personBindingSource;
            Program.MendGrid(this.personBindingNavigator, this.dataGridView1);
            this.personBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.personBindingNavigatorSaveItem,
            this.toolStripButton_Refresh});
            this.personBindingNavigator.Name = "personBindingNavigator";
            this.personBindingNavigatorSaveItem.Name = "personBindingNavigatorSaveItem";
            this.personBindingNavigatorSaveItem.Click += new EventHandler(this.personBindingNavigatorSaveItem_Click);
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Click += new EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PersonID", HeaderText = "شماره دانشجویی" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FirstName", HeaderText = "نام" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LastName", HeaderText = "نام خانوادگی" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "UniversityID", HeaderText = "شماره دانشگاه" });
            this.dataGridView1.DataSource = this.personBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // Form_Person
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.personBindingNavigator);
            this.Name = "Form_Person";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "دانشجویان";
            this.Load += new EventHandler(this.Form_Person_Load);
        }
    }
}
