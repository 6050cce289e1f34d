/*
 * Checks the typed user name and password against the Users table and, on a match, records the
 * login in Log before closing.
 */
using System;
using System.Windows.Forms;
using projeh.DataSet_projehTableAdapters;

namespace projeh
{
    /// <summary>
    /// The login that Form_Main shows until it returns OK or Abort. A pair found in Users gives OK and
    /// a row in Log; any other pair gives Cancel; Exit gives Abort.
    /// </summary>
    public class Form_Login : Form
    {
        private DataSet_projeh dataSet_projeh;
        private UsersTableAdapter usersTableAdapter;
        private LogTableAdapter logTableAdapter;
        private Label label1;
        private Label label2;
        private TextBox textBox_UserName;
        private TextBox textBox_Password;
        private Button button_Login;
        private Button button_Exit;

        public Form_Login()
        {
            InitializeComponent();
        }

        private void button_Login_Click(object sender, EventArgs e)
        {
            try
            {
                // FillByLogin loads the matching Users rows and returns their count; any count
                // above 0 counts as a valid login.
                if (this.usersTableAdapter.FillByLogin(this.dataSet_projeh.Users, this.textBox_UserName.Text,
                    this.textBox_Password.Text) > 0)
                {
                    // The first column is passed as null, and the time is stored as text in
                    // year/month/day order with 24-hour time.
                    this.dataSet_projeh.Log.Rows.Add(null, this.textBox_UserName.Text, DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"));
                    // The Log row is written before DialogResult is set, so if writing fails the
                    // catch shows the error and the dialog stays open.
                    this.logTableAdapter.Update(this.dataSet_projeh.Log);
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    this.DialogResult = DialogResult.Cancel;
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
            this.usersTableAdapter = new UsersTableAdapter();
            this.logTableAdapter = new LogTableAdapter();
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox_UserName = new TextBox();
            this.textBox_Password = new TextBox();
            this.button_Login = new Button();
            this.button_Exit = new Button();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(170, 15);
            this.label1.Text = "نام کاربری : ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 45);
            this.label2.Text = "کلمه عبور : ";
            // 
            // textBox_UserName
            // 
            this.textBox_UserName.Location = new System.Drawing.Point(15, 12);
            this.textBox_UserName.Name = "textBox_UserName";
            this.textBox_UserName.Size = new System.Drawing.Size(140, 20);
            // 
            // textBox_Password
            // 
            this.textBox_Password.Location = new System.Drawing.Point(15, 42);
            this.textBox_Password.Name = "textBox_Password";
            this.textBox_Password.Size = new System.Drawing.Size(140, 20);
            this.textBox_Password.UseSystemPasswordChar = true;
            // 
            // button_Login
            // 
            this.button_Login.Location = new System.Drawing.Point(150, 80);
            this.button_Login.Name = "button_Login";
            this.button_Login.Text = "ورود";
            this.button_Login.Click += new EventHandler(this.button_Login_Click);
            // 
            // button_Exit
            // 
            this.button_Exit.DialogResult = DialogResult.Abort;
            this.button_Exit.Location = new System.Drawing.Point(15, 80);
            this.button_Exit.Name = "button_Exit";
            this.button_Exit.Text = "خروج";
            // 
            // Form_Login
            // 
            this.AcceptButton = this.button_Login;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(240, 115);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.textBox_UserName,
                this.textBox_Password, this.button_Login, this.button_Exit });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Login";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ورود به برنامه";
        }
    }
}
