/*
 * Shows the courses read-only in a grid filled once when the form loads. A failed fill leaves the
 * grid empty and shows the error.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Read-only report of the courses.
    /// </summary>
    public class Form_R_course : Form
    {
        private DataSet_projeh dataSet_projeh;
        private BindingSource course_BindingSource;
        private Course_TableAdapter course_TableAdapter;
        private DataGridView dataGridView1;

        public Form_R_course()
        {
            InitializeComponent();
        }

        private void Form_R_course_Load(object sender, EventArgs e)
        {
            try
            {
                this.course_TableAdapter.Fill(this.dataSet_projeh.Course_);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only these two columns appear, because columns are not generated from the table.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_projeh = new DataSet_projeh();
            this.course_BindingSource = new BindingSource(this.dataSet_projeh, "Course_");
            this.course_TableAdapter = new Course_TableAdapter();
            this.dataGridView1 = new DataGridView();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CourseID", HeaderText = "شماره درس" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CourseName", HeaderText = "نام درس", Width = 200 });
            this.dataGridView1.DataSource = this.course_BindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            // 
            // Form_R_course
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Form_R_course";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش دروس";
            this.Load += new EventHandler(this.Form_R_course_Load);
        }
    }
}
