/*
 * Displays the projects in a grid the user cannot edit, add to or delete from. The only data step
 * is the Load handler filling the table, and there is no refresh.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Read-only report of the projects, with their course, language and level names.
    /// </summary>
    public class Form_R_Project : Form
    {
        private DataSet_projeh dataSet_projeh;
        private BindingSource projectBindingSource;
        private ProjectTableAdapter projectTableAdapter;
        private DataGridView dataGridView1;

        public Form_R_Project()
        {
            InitializeComponent();
        }

        private void Form_R_Project_Load(object sender, EventArgs e)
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

        /// <summary>
        /// Each DataPropertyName must name a column of the filled Project table, including the
        /// course, language and level name columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_projeh = new DataSet_projeh();
            this.projectBindingSource = new BindingSource(this.dataSet_projeh, "Project");
            this.projectTableAdapter = new ProjectTableAdapter();
            this.dataGridView1 = new DataGridView();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ProjectID", HeaderText = "شماره پروژه" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ProjectName", HeaderText = "نام پروژه" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ProjectDesc", HeaderText = "توضیحات" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "ProjectDate", HeaderText = "تاریخ" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Price", HeaderText = "مبلغ" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "CourseName", HeaderText = "نام درس" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LanguageName", HeaderText = "زبان برنامه نویسی" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LevelName", HeaderText = "سطح تحصیلی" });
            this.dataGridView1.DataSource = this.projectBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            // 
            // Form_R_Project
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(700, 300);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Form_R_Project";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش پروژه ها";
            this.Load += new EventHandler(this.Form_R_Project_Load);
        }
    }
}
