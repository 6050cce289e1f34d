/*
 * Edits the settings rows, which hold shortcut keys, colours and paths, in a grid bound to a
 * private dataset's Settings table. The Load handler fills the table. The save button pushes the
 * grid's changes through the manager, and the refresh button discards them and reloads. Every
 * setting is edited here as plain text, and nothing in this form applies the values.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Window that lists, adds, edits and deletes the settings rows.
    /// </summary>
    public class Form_Setting : Form
    {
        private DataSet_projeh dataSet_projeh;
        private BindingSource settingsBindingSource;
        private SettingsTableAdapter settingsTableAdapter;
        private TableAdapterManager tableAdapterManager;
        private BindingNavigator settingsBindingNavigator;
        private ToolStripButton settingsBindingNavigatorSaveItem;
        private ToolStripButton toolStripButton_Refresh;
        private DataGridView dataGridView1;

        public Form_Setting()
        {
            InitializeComponent();
        }

        private void Form_Setting_Load(object sender, EventArgs e)
        {
            try
            {
                this.settingsTableAdapter.Fill(this.dataSet_projeh.Settings);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void settingsBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                // Mono's Validate leaves the grid's cell edit open: end it into the row.
                this.dataGridView1.EndEdit();
                // Without this step, the row being edited stays uncommitted in the table and
                // UpdateAll leaves it out.
                this.settingsBindingSource.EndEdit();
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
                // The table is cleared before refilling so that rows removed from the database
                // disappear. If Fill then throws, the grid stays empty until the next successful
                // refresh.
                this.dataSet_projeh.Settings.Clear();
                if (this.settingsTableAdapter.Fill(this.dataSet_projeh.Settings) > 0)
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
        /// Only the settings adapter is registered with the manager, which matches the one table
        /// this form changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_projeh = new DataSet_projeh();
            this.settingsBindingSource = new BindingSource(this.dataSet_projeh, "Settings");
            this.settingsTableAdapter = new SettingsTableAdapter();
            this.tableAdapterManager = new TableAdapterManager();
            this.settingsBindingNavigator = new BindingNavigator(true);
            this.settingsBindingNavigatorSaveItem = new ToolStripButton("ذخیره");
            this.toolStripButton_Refresh = new ToolStripButton("بازخوانی");
            this.dataGridView1 = new DataGridView();
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.SettingsTableAdapter = this.settingsTableAdapter;
            this.tableAdapterManager.UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // settingsBindingNavigator
            // 
            this.settingsBindingNavigator.BindingSource = this.settingsBindingSource;
            Program.MendGrid(this.settingsBindingNavigator, this.dataGridView1);
            this.settingsBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.settingsBindingNavigatorSaveItem,
            this.toolStripButton_Refresh});
            this.settingsBindingNavigator.Name = "settingsBindingNavigator";
            this.settingsBindingNavigatorSaveItem.Name = "settingsBindingNavigatorSaveItem";
            this.settingsBindingNavigatorSaveItem.Click += new EventHandler(this.settingsBindingNavigatorSaveItem_Click);
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Click += new EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "SettingID", HeaderText = "شماره" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NewShortCut", HeaderText = "کلید جدید" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "EditShortCut", HeaderText = "کلید ویرایش" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DeleteShortCut", HeaderText = "کلید حذف" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PanelTopColor", HeaderText = "رنگ پنل بالا" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PanelBottomColor", HeaderText = "رنگ پنل پایین" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FontColor", HeaderText = "رنگ قلم" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "GridColor", HeaderText = "رنگ جدول" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "GridFontColor", HeaderText = "رنگ قلم جدول" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ProjectName", HeaderText = "نام پروژه" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "BackUpPath", HeaderText = "مسیر پشتیبان" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "HelpPath", HeaderText = "مسیر راهنما" });
            this.dataGridView1.DataSource = this.settingsBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // Form_Setting
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(700, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.settingsBindingNavigator);
            this.Name = "Form_Setting";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تنظیمات";
            this.Load += new EventHandler(this.Form_Setting_Load);
        }
    }
}
