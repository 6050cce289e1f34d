/*
 * Lists the Users table, with user name, password and setting number, in a grid that the user
 * edits, saves and reloads. Load fills the table. Save commits the grid's and the binding source's
 * edits and writes them through the TableAdapterManager. Refresh clears the table and fills it
 * again. Errors are shown in a message box titled with the program title.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Window that lists, adds, edits and deletes the users that log in.
    /// </summary>
    public class Form_users : Form
    {
        private DataSet_projeh dataSet_projeh;
        private BindingSource usersBindingSource;
        private UsersTableAdapter usersTableAdapter;
        private TableAdapterManager tableAdapterManager;
        private BindingNavigator usersBindingNavigator;
        private ToolStripButton usersBindingNavigatorSaveItem;
        private ToolStripButton toolStripButton_Refresh;
        private DataGridView dataGridView1;

        public Form_users()
        {
            InitializeComponent();
        }

        private void Form_users_Load(object sender, EventArgs e)
        {
            try
            {
                // The row count is ignored here. A failure, such as an unreachable database, shows
                // its message and leaves the grid empty.
                this.usersTableAdapter.Fill(this.dataSet_projeh.Users);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void usersBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                // Mono's Validate leaves the grid's cell edit open: end it into the row.
                this.dataGridView1.EndEdit();
                // Ends the row's edit, so a changed or new user row counts as a change that
                // UpdateAll writes.
                this.usersBindingSource.EndEdit();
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
                // Discards unsaved user rows before the table is read again.
                this.dataSet_projeh.Users.Clear();
                // Fill returns the number of rows read; an empty Users table shows no message.
                if (this.usersTableAdapter.Fill(this.dataSet_projeh.Users) > 0)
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
        /// Columns are added by hand with AutoGenerateColumns off, so only UserName, Password and
        /// SettingID appear, whatever else the table holds.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_projeh = new DataSet_projeh();
            this.usersBindingSource = new BindingSource(this.dataSet_projeh, "Users");
            this.usersTableAdapter = new UsersTableAdapter();
            this.tableAdapterManager = new TableAdapterManager();
            this.usersBindingNavigator = new BindingNavigator(true);
            this.usersBindingNavigatorSaveItem = new ToolStripButton("ذخیره");
            this.toolStripButton_Refresh = new ToolStripButton("بازخوانی");
            this.dataGridView1 = new DataGridView();
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.UsersTableAdapter = this.usersTableAdapter;
            this.tableAdapterManager.UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // usersBindingNavigator
            // 
            this.usersBindingNavigator.BindingSource = this.usersBindingSource;
            Program.MendGrid(this.usersBindingNavigator, this.dataGridView1);
            this.usersBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.usersBindingNavigatorSaveItem,
            this.toolStripButton_Refresh});
            this.usersBindingNavigator.Name = "usersBindingNavigator";
            this.usersBindingNavigatorSaveItem.Name = "usersBindingNavigatorSaveItem";
            this.usersBindingNavigatorSaveItem.Click += new EventHandler(this.usersBindingNavigatorSaveItem_Click);
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Click += new EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "UserName", HeaderText = "نام کاربری" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Password", HeaderText = "کلمه عبور" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SettingID", HeaderText = "شماره تنظیمات" });
            this.dataGridView1.DataSource = this.usersBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // Form_users
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.usersBindingNavigator);
            this.Name = "Form_users";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "کاربران";
            this.Load += new EventHandler(this.Form_users_Load);
        }
    }
}
