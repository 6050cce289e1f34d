/*
 * Edits the Course table in a grid bound to this window's own typed DataSet. Load fills the table
 * from the database. Save pushes open edits into the row and writes all changes through the
 * TableAdapterManager. Refresh discards local rows and fills again. An exception from any of these
 * shows its message and the window stays open.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Window that lists, adds, edits and deletes the courses that projects belong to.
    /// </summary>
    public class Form_Course : Form
    {
        private DataSet_projeh dataSet_projeh;
        private BindingSource courseBindingSource;
        private CourseTableAdapter courseTableAdapter;
        private TableAdapterManager tableAdapterManager;
        private BindingNavigator courseBindingNavigator;
        private ToolStripButton courseBindingNavigatorSaveItem;
        private ToolStripButton toolStripButton_Refresh;
        private DataGridView dataGridView1;

        public Form_Course()
        {
            InitializeComponent();
        }

        private void Form_Course_Load(object sender, EventArgs e)
        {
            try
            {
                this.courseTableAdapter.Fill(this.dataSet_projeh.Course);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void courseBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Validate();
                // Mono's Validate leaves the grid's cell edit open: end it into the row.
                this.dataGridView1.EndEdit();
                // Commits the current row's edit into the DataTable, so UpdateAll sees it as a
                // change.
                this.courseBindingSource.EndEdit();
                // UpdateAll returns the number of rows written, so with no pending changes it
                // returns 0 and no message appears.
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
                // Clearing first drops unsaved edits and rows since deleted in the database, so
                // the grid shows just what Fill returns.
                this.dataSet_projeh.Course.Clear();
                if (this.courseTableAdapter.Fill(this.dataSet_projeh.Course) > 0)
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
        /// The manager holds only the Course adapter, so saving touches this one table. The grid
        /// hides its own new-row line, so rows are added through the navigator's Add button.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_projeh = new DataSet_projeh();
            this.courseBindingSource = new BindingSource(this.dataSet_projeh, "Course");
            this.courseTableAdapter = new CourseTableAdapter();
            this.tableAdapterManager = new TableAdapterManager();
            this.courseBindingNavigator = new BindingNavigator(true);
            this.courseBindingNavigatorSaveItem = new ToolStripButton("ذخیره");
            this.toolStripButton_Refresh = new ToolStripButton("بازخوانی");
            this.dataGridView1 = new DataGridView();
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.CourseTableAdapter = this.courseTableAdapter;
            this.tableAdapterManager.UpdateOrder = TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            // 
            // courseBindingNavigator
            // 
            this.courseBindingNavigator.BindingSource = this.courseBindingSource;
            Program.MendGrid(this.courseBindingNavigator, this.dataGridView1);
            this.courseBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.courseBindingNavigatorSaveItem,
            this.toolStripButton_Refresh});
            this.courseBindingNavigator.Name = "courseBindingNavigator";
            this.courseBindingNavigatorSaveItem.Name = "courseBindingNavigatorSaveItem";
            this.courseBindingNavigatorSaveItem.Click += new EventHandler(this.courseBindingNavigatorSaveItem_Click);
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Click += new EventHandler(this.toolStripButton_Refresh_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CourseID", HeaderText = "شماره درس" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CourseName", HeaderText = "نام درس", Width = 200 });
            this.dataGridView1.DataSource = this.courseBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // Form_Course
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.courseBindingNavigator);
            this.Name = "Form_Course";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "دروس پروژه";
            this.Load += new EventHandler(this.Form_Course_Load);
        }
    }
}
