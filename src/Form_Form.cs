/*
 * Lets the user maintain the Forms table through a bound grid and a navigator strip. The window
 * owns a fresh typed DataSet, so rows edited here are seen by other windows only after saving and
 * reloading. Load fills the table, Save commits and writes the changes, and Refresh rebuilds it
 * from the database. Each of these catches exceptions and reports the message.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Window that lists, adds, edits and deletes the program's forms.
    /// </summary>
    public class Form_Form : Form
    {
        private DataSet_projeh dataSet_projeh;
        private BindingSource formsBindingSource;
        private FormsTableAdapter formsTableAdapter;
        /// <summary>
        /// Only the Forms adapter is attached, so UpdateAll saves this table alone, running
        /// inserts, then updates, then deletes.
        /// </summary>
        private TableAdapterManager tableAdapterManager;
        private BindingNavigator formsBindingNavigator;
        private ToolStripButton formsBindingNavigatorSaveItem;
        private ToolStripButton toolStripButton_Refresh;
        private DataGridView dataGridView1;

        public Form_Form()
        {
            InitializeComponent();
        }

        private void Form_Form_Load(object sender, EventArgs e)
        {
            try
            {
                this.formsTableAdapter.Fill(this.dataSet_projeh.Forms);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void formsBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                // Mono's Validate leaves the grid's cell edit open: end it into the row.
                this.dataGridView1.EndEdit();
                // Ends the row edit the grid pushed into the binding source, which marks the
                // DataRow as changed for the save below.
                this.formsBindingSource.EndEdit();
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
                // Drops an unfinished cell edit so it is not written into a row that the next line
                // removes.
                this.dataGridView1.CancelEdit();
                this.dataSet_projeh.Forms.Clear();
                // Fill returns how many rows were loaded. With 0 the refresh still happens but
                // shows no success message.
                if (this.formsTableAdapter.Fill(this.dataSet_projeh.Forms) > 0)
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
            this.formsBindingSource = new BindingSource(this.dataSet_projeh, "Forms");
            this.formsTableAdapter = new FormsTableAdapter();
            this.tableAdapterManager = new TableAdapterManager();
            this.formsBindingNavigator = new BindingNavigator(true);
            this.formsBindingNavigatorSaveItem = new ToolStripButton("ذخیره");
            this.toolStripButton_Refresh = new ToolStripButton("بازخوانی");
            this.dataGridView1 = new DataGridView();
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.FormsTableAdapter = this.formsTableAdapter;
            this.tableAdapterManager.UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // formsBindingNavigator
            // 
            this.formsBindingNavigator.BindingSource = this.formsBindingSource;
            Program.MendGrid(this.formsBindingNavigator, this.dataGridView1);
            this.formsBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.formsBindingNavigatorSaveItem,
            this.toolStripButton_Refresh});
            this.formsBindingNavigator.Name = "formsBindingNavigator";
            this.formsBindingNavigatorSaveItem.Name = "formsBindingNavigatorSaveItem";
            this.formsBindingNavigatorSaveItem.Click += new EventHandler(this.formsBindingNavigatorSaveItem_Click);
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Click += new EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FormID", HeaderText = "شماره فرم" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FormName", HeaderText = "نام فرم", Width = 200 });
            this.dataGridView1.DataSource = this.formsBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // Form_Form
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.formsBindingNavigator);
            this.Name = "Form_Form";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "فرم ها";
            this.Load += new EventHandler(this.Form_Form_Load);
        }
    }
}
