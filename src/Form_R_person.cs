/*
 * Lists the students with their university's name in a read-only grid. The grid is filled once on
 * load from the report adapter, and any failure is shown in a message box.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// Read-only report of the students, with their university's name.
    /// </summary>
    public class Form_R_person : Form
    {
        private DataSet_projeh dataSet_projeh;
        private BindingSource person_ReportBindingSource;
        private Person_ReportTableAdapter person_ReportTableAdapter;
        private DataGridView dataGridView1;

        public Form_R_person()
        {
            InitializeComponent();
        }

        private void Form_R_person_Load(object sender, EventArgs e)
        {
            try
            {
                this.person_ReportTableAdapter.Fill(this.dataSet_projeh.Person_Report);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Properties.Settings.Default.Program_Title, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The binding source's member name must match the table that the Load handler fills, or
        /// the grid has nothing to bind to.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataSet_projeh = new DataSet_projeh();
            this.person_ReportBindingSource = new BindingSource(this.dataSet_projeh, "Person_Report");
            this.person_ReportTableAdapter = new Person_ReportTableAdapter();
            this.dataGridView1 = new DataGridView();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PersonID", HeaderText = "شماره دانشجویی" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "FirstName", HeaderText = "نام" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "LastName", HeaderText = "نام خانوادگی" });
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "UniversityName", HeaderText = "نام دانشگاه", Width = 150 });
            this.dataGridView1.DataSource = this.person_ReportBindingSource;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            // 
            // Form_R_person
            // 
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Form_R_person";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "گزارش دانشجویان";
            this.Load += new EventHandler(this.Form_R_person_Load);
        }
    }
}
