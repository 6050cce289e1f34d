/*
 * Acts as the program's main window. On load it shows the login dialog again and again until the
 * dialog returns OK or Abort. On Abort, the window closes itself once Load has finished. After
 * that, every menu item opens its own form, which is built fresh on each click and disposed after
 * it closes. Escape closes only this window, while the exit item ends the whole application.
 */
using System;
using System.Windows.Forms;

namespace projeh
{
    public partial class Form_Main : Form
    {
        
        
        public Form_Main()
        {
            // Builds the menus and attaches every click handler, along with the Load and KeyDown
            // handlers. The login form field below is initialized before this body runs.
            InitializeComponent();
        }
        /// <summary>
        /// A single login form is created with this window and reused on each pass of the login
        /// loop. A modal form closed through its DialogResult is hidden rather than disposed, so it
        /// can be shown again.
        /// </summary>
        Form_Login frm_login = new Form_Login();

        private void Form_Main_Load(object sender, EventArgs e)
        {

            // Starts as Cancel but is overwritten by the first ShowDialog. After the loop it holds
            // the result that ended it, either OK or Abort.
            DialogResult r = DialogResult.Cancel;
            // Stays true while the loop should run again. Only the OK and Abort cases clear it.
            bool q = true;
            do
            {
                r = frm_login.ShowDialog();
                switch (r)
                {
                    case DialogResult.OK:
                        q = false;    
                        break;
                    // Cancel shows the Try_again setting as an error message and leaves q true, so
                    // the login dialog opens again.
                    case DialogResult.Cancel:
                        MessageBox.Show
                            (
                            Properties.Settings.Default.Try_again, 
                            Properties.Settings.Default.Program_Title, 
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error
                            );
                        break;
                    case DialogResult.Abort:
                        q = false;
                        break;
                    // Any other result, such as None, repeats the loop without a message.
                    default:
                        break;
                }
            } while (q);
            // Runs after both OK and Abort, so the login form is closed whichever way the loop
            // ended.
            frm_login.Close();
            // Abort is the only way out of the loop without a login, so it closes this window.
            // The close waits until Load is over: Mono disposes a window closed inside its Load
            // while it is still being shown.
            if (r==DialogResult.Abort)
            {
                this.BeginInvoke(new MethodInvoker(this.Close));
            }
        }

        /// <summary>
        /// Each menu handler creates a new form and shows it modally, so the main window stays
        /// blocked until that form closes. The closed form is then disposed: on Mono, a message box
        /// that it owned is finalized later and would lay out the undisposed form, which fails.
        /// </summary>
        private void جدولکاربرانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Jadval_karbaran
            Form_users frm_J_K = new Form_users();
            frm_J_K.ShowDialog();
            frm_J_K.Dispose();
        }

        private void سطوحدسترسیToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Accesslevel frm_sd = new Form_Accesslevel();
            frm_sd.ShowDialog();
            frm_sd.Dispose();
        }

        private void logToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Log frm_log = new Form_Log();
            frm_log.ShowDialog();
            frm_log.Dispose();
        }

        private void تنظیماتToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Setting frm_setting = new Form_Setting();
            frm_setting.ShowDialog();
            frm_setting.Dispose();
        }

        private void دانشگاهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_university frm_uni = new Form_university();
            frm_uni.ShowDialog();
            frm_uni.Dispose();
        }

        /// <summary>
        /// Opens the same form as the handler under the projects menu. The two menu items only
        /// differ in which menu they sit in.
        /// </summary>
        private void پروژهدانشجوToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Form_person_projeh frm_UP = new Form_person_projeh();
            frm_UP.ShowDialog();
            frm_UP.Dispose();
        }

        private void پیغامهاToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Message frm_message = new Form_Message();
            frm_message.ShowDialog();
            frm_message.Dispose();
        }

        private void دانشجوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Person frm_person = new Form_Person();
            frm_person.ShowDialog();
            frm_person.Dispose();
        }

        /// <summary>
        /// Duplicates the handler above for the item under the projects menu.
        /// </summary>
        private void پروژهدانشجوToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_person_projeh frm_UP = new Form_person_projeh();
            frm_UP.ShowDialog();
            frm_UP.Dispose();
        }

        private void دروسToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Course frm_course = new Form_Course();
            frm_course.ShowDialog();
            frm_course.Dispose();
        }

        private void پروژهToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Form_project frm_project = new Form_project();
            frm_project.ShowDialog();
            frm_project.Dispose();
        }

        private void زبانبToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Language frm_lang = new Form_Language();
            frm_lang.ShowDialog();
            frm_lang.Dispose();
        }

        private void سطوحToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Level frm_level = new Form_Level();
            frm_level.ShowDialog();
            frm_level.Dispose();
        }

        /// <summary>
        /// Escape closes only this window. Whether the program then ends depends on how this form
        /// was started.
        /// </summary>
        private void Form_Main_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Unlike Escape or the Abort path in Load, Application.Exit closes every open form of the
        /// application, not just this window.
        /// </summary>
        private void خروجToolStripMenuItem_Click(object sender, EventArgs e)
        {
           Application.Exit(); 
        }

        /// <summary>
        /// The three report items each open their own report form, built fresh on every click like
        /// the other handlers.
        /// </summary>
        private void دانشجویانToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_R_person frm_R_per = new Form_R_person();
            frm_R_per.ShowDialog();
            frm_R_per.Dispose();
            
        }

        private void دروسToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Form_R_course frm_R_course = new Form_R_course();
            frm_R_course.ShowDialog();
            frm_R_course.Dispose();
        }

        /// <summary>
        /// Opens the form behind the fifth entry of the users menu. It is disposed like the rest
        /// once its modal loop returns.
        /// </summary>
        private void فرمToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_Form frm_form = new Form_Form();
            frm_form.ShowDialog();
            frm_form.Dispose();
        }

        private void پروژهToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Form_R_Project frm_R_project = new Form_R_Project();
            frm_R_project.ShowDialog();
            frm_R_project.Dispose();
        }




    }
}
