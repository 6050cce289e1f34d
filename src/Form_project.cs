/*
 * Lists the Project table in a grid that the user edits, saves and reloads. InitializeComponent
 * wires a dataset owned by this form, a binding source, a navigator and a grid, and passes the
 * navigator and grid to Program.MendGrid. Load fills the table, Save writes pending changes and
 * Refresh discards them and reads the table again. Each handler shows an exception's message in a
 * box.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Window that lists, adds, edits and deletes the projects, with the names of their course, language and level.
    /// </summary>
    public class Form_project : Form
    {
        /// <summary>
        /// This dataset is created for this window only, so changes saved in another window appear
        /// here only after Refresh.
        /// </summary>
        private DataSet_projeh dataSet_projeh;
        private BindingSource projectBindingSource;
        private ProjectTableAdapter projectTableAdapter;
        private TableAdapterManager tableAdapterManager;
        private BindingNavigator projectBindingNavigator;
        private ToolStripButton projectBindingNavigatorSaveItem;
        private ToolStripButton toolStripButton_Refresh;
        private DataGridView dataGridView1;

        public Form_project()
        {
            InitializeComponent();
        }

        private void Form_project_Load(object sender, EventArgs e)
        {
            try
            {
                this.projectTableAdapter.Fill(this.dataSet_projeh.Project);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void projectBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                // Mono's Validate leaves the grid's cell edit open: end it into the row.
                this.dataGridView1.EndEdit();
                // Commits the current row's pending edit into the table; without it that row stays
                // uncommitted and UpdateAll does not write it.
                this.projectBindingSource.EndEdit();
                // UpdateAll returns the count of rows written, so an unchanged table shows no
                // message; one edited row and one deleted row give 2.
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
                // Clearing first drops unsaved rows and edits, so the grid holds only what Fill
                // reads back.
                this.dataSet_projeh.Project.Clear();
                if (this.projectTableAdapter.Fill(this.dataSet_projeh.Project) > 0)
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
        /// The navigator's BindingSource is set before MendGrid, which reads it. With
        /// AllowUserToAddRows off, new rows come only from the navigator's add button.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_projeh = new DataSet_projeh();
            this.projectBindingSource = new BindingSource(this.dataSet_projeh, "Project");
            this.projectTableAdapter = new ProjectTableAdapter();
            this.tableAdapterManager = new TableAdapterManager();
            this.projectBindingNavigator = new BindingNavigator(true);
            this.projectBindingNavigatorSaveItem = new ToolStripButton("ذخیره");
            this.toolStripButton_Refresh = new ToolStripButton("بازخوانی");
            this.dataGridView1 = new DataGridView();
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.ProjectTableAdapter = this.projectTableAdapter;
            this.tableAdapterManager.UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // projectBindingNavigator
            // 
            this.projectBindingNavigator.BindingSource = this.projectBindingSource;
            Program.MendGrid(this.projectBindingNavigator, this.dataGridView1);
            this.projectBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.projectBindingNavigatorSaveItem,
            this.toolStripButton_Refresh});
            this.projectBindingNavigator.Name = "projectBindingNavigator";
            this.projectBindingNavigatorSaveItem.Name = "projectBindingNavigatorSaveItem";
            this.projectBindingNavigatorSaveItem.Click += new EventHandler(this.projectBindingNavigatorSaveItem_Click);
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Click += new EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ProjectID", HeaderText = "شماره پروژه" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ProjectName", HeaderText = "نام پروژه" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ProjectDesc", HeaderText = "توضیحات" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ProjectDate", HeaderText = "تاریخ" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Price", HeaderText = "مبلغ" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CourseID", HeaderText = "شماره درس" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CourseName", HeaderText = "نام درس" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LanguageID", HeaderText = "شماره زبان" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LanguageName", HeaderText = "زبان برنامه نویسی" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LevelID", HeaderText = "شماره سطح" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LevelName", HeaderText = "سطح تحصیلی" });
            this.dataGridView1.DataSource = this.projectBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // Form_project
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(700, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.projectBindingNavigator);
            this.Name = "Form_project";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "پروژه ها";
            this.Load += new EventHandler(this.Form_project_Load);
        }
    }
}
