/*
 * Shows the Language table in a grid where rows are edited in place and saved back to the
 * database. A BindingSource joins the grid and navigator to that one table, and a
 * TableAdapterManager writes it. The Load handler fills the table, the Save button finishes edits
 * and then calls UpdateAll, and the Refresh button clears and refills. Errors from each go to a
 * message box with the program title.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Window that lists, adds, edits and deletes the programming languages.
    /// </summary>
    public class Form_Language : Form
    {
        /// <summary>
        /// Created for each window, so this form's rows are separate from other open windows until
        /// saved and reloaded.
        /// </summary>
        private DataSet_projeh dataSet_projeh;
        private BindingSource languageBindingSource;
        private LanguageTableAdapter languageTableAdapter;
        private TableAdapterManager tableAdapterManager;
        private BindingNavigator languageBindingNavigator;
        private ToolStripButton languageBindingNavigatorSaveItem;
        private ToolStripButton toolStripButton_Refresh;
        private DataGridView dataGridView1;

        public Form_Language()
        {
            InitializeComponent();
        }

        private void Form_Language_Load(object sender, EventArgs e)
        {
            try
            {
                this.languageTableAdapter.Fill(this.dataSet_projeh.Language);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void languageBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                // Mono's Validate leaves the grid's cell edit open: end it into the row.
                this.dataGridView1.EndEdit();
                // Until the row edit ends, its new values are only proposed and the row is not yet
                // Modified, so UpdateAll would skip it.
                this.languageBindingSource.EndEdit();
                // A save with no changes returns 0 and stays silent. A database error, such as a
                // duplicate key, goes to catch.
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
                // Clearing before Fill makes rows deleted elsewhere vanish and drops unsaved local
                // edits.
                this.dataSet_projeh.Language.Clear();
                if (this.languageTableAdapter.Fill(this.dataSet_projeh.Language) > 0)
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
            this.languageBindingSource = new BindingSource(this.dataSet_projeh, "Language");
            this.languageTableAdapter = new LanguageTableAdapter();
            this.tableAdapterManager = new TableAdapterManager();
            this.languageBindingNavigator = new BindingNavigator(true);
            this.languageBindingNavigatorSaveItem = new ToolStripButton("ذخیره");
            this.toolStripButton_Refresh = new ToolStripButton("بازخوانی");
            this.dataGridView1 = new DataGridView();
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.LanguageTableAdapter = this.languageTableAdapter;
            this.tableAdapterManager.UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // languageBindingNavigator
            // 
            this.languageBindingNavigator.BindingSource = this.languageBindingSource;
            Program.MendGrid(this.languageBindingNavigator, this.dataGridView1);
            this.languageBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.languageBindingNavigatorSaveItem,
            this.toolStripButton_Refresh});
            this.languageBindingNavigator.Name = "languageBindingNavigator";
            this.languageBindingNavigatorSaveItem.Name = "languageBindingNavigatorSaveItem";
            this.languageBindingNavigatorSaveItem.Click += new EventHandler(this.languageBindingNavigatorSaveItem_Click);
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Click += new EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LanguageID", HeaderText = "شماره زبان" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LanguageName", HeaderText = "زبان برنامه نویسی", Width = 200 });
            this.dataGridView1.DataSource = this.languageBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // Form_Language
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.languageBindingNavigator);
            this.Name = "Form_Language";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "زبان های برنامه نویسی";
            this.Load += new EventHandler(this.Form_Language_Load);
        }
    }
}
