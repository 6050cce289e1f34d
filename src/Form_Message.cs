/*
 * Shows the messages table in a grid that the user edits in place and saves back to the database.
 * InitializeComponent builds a private dataset and binds one binding source to its Messages table.
 * The grid and the navigator share that source, so both see the same current row. The Load handler
 * fills the table, and the save and refresh buttons act on it. Every handler shows its failures in
 * a message box with the program title instead of letting them escape.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Window that lists, adds, edits and deletes the users' messages.
    /// </summary>
    public class Form_Message : Form
    {
        /// <summary>
        /// Each form creates its own dataset, so edits made here are not seen by other open forms
        /// until those forms reload.
        /// </summary>
        private DataSet_projeh dataSet_projeh;
        private BindingSource messagesBindingSource;
        private MessagesTableAdapter messagesTableAdapter;
        private TableAdapterManager tableAdapterManager;
        private BindingNavigator messagesBindingNavigator;
        private ToolStripButton messagesBindingNavigatorSaveItem;
        private ToolStripButton toolStripButton_Refresh;
        private DataGridView dataGridView1;

        public Form_Message()
        {
            InitializeComponent();
        }

        private void Form_Message_Load(object sender, EventArgs e)
        {
            try
            {
                this.messagesTableAdapter.Fill(this.dataSet_projeh.Messages);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void messagesBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                // Mono's Validate leaves the grid's cell edit open: end it into the row.
                this.dataGridView1.EndEdit();
                // Commits the pending row edit into the table so that UpdateAll sees it. A zero
                // result from UpdateAll, as when nothing changed, shows no message.
                this.messagesBindingSource.EndEdit();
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
                // Clearing first drops unsaved edits and any rows deleted in the database, so the
                // table holds only what Fill returns. An empty result shows no message.
                this.dataSet_projeh.Messages.Clear();
                if (this.messagesTableAdapter.Fill(this.dataSet_projeh.Messages) > 0)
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
            this.messagesBindingSource = new BindingSource(this.dataSet_projeh, "Messages");
            this.messagesTableAdapter = new MessagesTableAdapter();
            this.tableAdapterManager = new TableAdapterManager();
            this.messagesBindingNavigator = new BindingNavigator(true);
            this.messagesBindingNavigatorSaveItem = new ToolStripButton("ذخیره");
            this.toolStripButton_Refresh = new ToolStripButton("بازخوانی");
            this.dataGridView1 = new DataGridView();
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.MessagesTableAdapter = this.messagesTableAdapter;
            this.tableAdapterManager.UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // messagesBindingNavigator
            // 
            this.messagesBindingNavigator.BindingSource = this.messagesBindingSource;
            Program.MendGrid(this.messagesBindingNavigator, this.dataGridView1);
            this.messagesBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.messagesBindingNavigatorSaveItem,
            this.toolStripButton_Refresh});
            this.messagesBindingNavigator.Name = "messagesBindingNavigator";
            this.messagesBindingNavigatorSaveItem.Name = "messagesBindingNavigatorSaveItem";
            this.messagesBindingNavigatorSaveItem.Click += new EventHandler(this.messagesBindingNavigatorSaveItem_Click);
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Click += new EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "MsgID", HeaderText = "شماره پیغام" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "MsgDate", HeaderText = "تاریخ" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "MsgTitle", HeaderText = "عنوان", Width = 200 });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "UserName", HeaderText = "نام کاربری" });
            this.dataGridView1.DataSource = this.messagesBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // Form_Message
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.messagesBindingNavigator);
            this.Name = "Form_Message";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "پیغامها";
            this.Load += new EventHandler(this.Form_Message_Load);
        }
    }
}
