namespace projeh
{
    partial class Form_Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.کاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.جدولکاربرانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سطوحدسترسیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پیغامهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیماتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فرمToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اشخاصToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دانشجوToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.دانشگاهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.پروژهدانشجوToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.پروژههاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پروژهToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.دروسToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.زبانبToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سطوحToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.پروژهدانشجوToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دانشجویانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دروسToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.پروژهToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.کاربرانToolStripMenuItem,
            this.اشخاصToolStripMenuItem,
            this.پروژههاToolStripMenuItem,
            this.گزارشاتToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(401, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // کاربرانToolStripMenuItem
            // 
            this.کاربرانToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.جدولکاربرانToolStripMenuItem,
            this.سطوحدسترسیToolStripMenuItem,
            this.logToolStripMenuItem,
            this.پیغامهاToolStripMenuItem,
            this.تنظیماتToolStripMenuItem,
            this.فرمToolStripMenuItem,
            this.خروجToolStripMenuItem});
            this.کاربرانToolStripMenuItem.Name = "کاربرانToolStripMenuItem";
            this.کاربرانToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.کاربرانToolStripMenuItem.Text = "کاربران";
            // 
            // جدولکاربرانToolStripMenuItem
            // 
            this.جدولکاربرانToolStripMenuItem.Name = "جدولکاربرانToolStripMenuItem";
            this.جدولکاربرانToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.جدولکاربرانToolStripMenuItem.Text = " کاربران";
            this.جدولکاربرانToolStripMenuItem.Click += new System.EventHandler(this.جدولکاربرانToolStripMenuItem_Click);
            // 
            // سطوحدسترسیToolStripMenuItem
            // 
            this.سطوحدسترسیToolStripMenuItem.Name = "سطوحدسترسیToolStripMenuItem";
            this.سطوحدسترسیToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.سطوحدسترسیToolStripMenuItem.Text = "سطوح دسترسی";
            this.سطوحدسترسیToolStripMenuItem.Click += new System.EventHandler(this.سطوحدسترسیToolStripMenuItem_Click);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.logToolStripMenuItem.Text = "log";
            this.logToolStripMenuItem.Click += new System.EventHandler(this.logToolStripMenuItem_Click);
            // 
            // پیغامهاToolStripMenuItem
            // 
            this.پیغامهاToolStripMenuItem.Name = "پیغامهاToolStripMenuItem";
            this.پیغامهاToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.پیغامهاToolStripMenuItem.Text = "پیغامها ";
            this.پیغامهاToolStripMenuItem.Click += new System.EventHandler(this.پیغامهاToolStripMenuItem_Click);
            // 
            // تنظیماتToolStripMenuItem
            // 
            this.تنظیماتToolStripMenuItem.Name = "تنظیماتToolStripMenuItem";
            this.تنظیماتToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.تنظیماتToolStripMenuItem.Text = "تنظیمات ";
            this.تنظیماتToolStripMenuItem.Click += new System.EventHandler(this.تنظیماتToolStripMenuItem_Click);
            // 
            // فرمToolStripMenuItem
            // 
            this.فرمToolStripMenuItem.Name = "فرمToolStripMenuItem";
            this.فرمToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.فرمToolStripMenuItem.Text = "فرم";
            this.فرمToolStripMenuItem.Click += new System.EventHandler(this.فرمToolStripMenuItem_Click);
            // 
            // خروجToolStripMenuItem
            // 
            this.خروجToolStripMenuItem.Name = "خروجToolStripMenuItem";
            this.خروجToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.خروجToolStripMenuItem.Text = "خروج";
            this.خروجToolStripMenuItem.Click += new System.EventHandler(this.خروجToolStripMenuItem_Click);
            // 
            // اشخاصToolStripMenuItem
            // 
            this.اشخاصToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.دانشجوToolStripMenuItem,
            this.toolStripSeparator1,
            this.دانشگاهToolStripMenuItem,
            this.toolStripSeparator2,
            this.پروژهدانشجوToolStripMenuItem1});
            this.اشخاصToolStripMenuItem.Name = "اشخاصToolStripMenuItem";
            this.اشخاصToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.اشخاصToolStripMenuItem.Text = "دانشجو یان ";
            // 
            // دانشجوToolStripMenuItem
            // 
            this.دانشجوToolStripMenuItem.Name = "دانشجوToolStripMenuItem";
            this.دانشجوToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.دانشجوToolStripMenuItem.Text = "دانشجو";
            this.دانشجوToolStripMenuItem.Click += new System.EventHandler(this.دانشجوToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // دانشگاهToolStripMenuItem
            // 
            this.دانشگاهToolStripMenuItem.Name = "دانشگاهToolStripMenuItem";
            this.دانشگاهToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.دانشگاهToolStripMenuItem.Text = "دانشگاه ";
            this.دانشگاهToolStripMenuItem.Click += new System.EventHandler(this.دانشگاهToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // پروژهدانشجوToolStripMenuItem1
            // 
            this.پروژهدانشجوToolStripMenuItem1.Name = "پروژهدانشجوToolStripMenuItem1";
            this.پروژهدانشجوToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.پروژهدانشجوToolStripMenuItem1.Text = "پروژه - دانشجو";
            this.پروژهدانشجوToolStripMenuItem1.Click += new System.EventHandler(this.پروژهدانشجوToolStripMenuItem1_Click);
            // 
            // پروژههاToolStripMenuItem
            // 
            this.پروژههاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.پروژهToolStripMenuItem1,
            this.دروسToolStripMenuItem,
            this.toolStripSeparator3,
            this.زبانبToolStripMenuItem,
            this.سطوحToolStripMenuItem,
            this.toolStripSeparator4,
            this.پروژهدانشجوToolStripMenuItem});
            this.پروژههاToolStripMenuItem.Name = "پروژههاToolStripMenuItem";
            this.پروژههاToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.پروژههاToolStripMenuItem.Text = "پروژه ها ";
            // 
            // پروژهToolStripMenuItem1
            // 
            this.پروژهToolStripMenuItem1.Name = "پروژهToolStripMenuItem1";
            this.پروژهToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.پروژهToolStripMenuItem1.Text = "پروژه";
            this.پروژهToolStripMenuItem1.Click += new System.EventHandler(this.پروژهToolStripMenuItem1_Click);
            // 
            // دروسToolStripMenuItem
            // 
            this.دروسToolStripMenuItem.Name = "دروسToolStripMenuItem";
            this.دروسToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.دروسToolStripMenuItem.Text = "درس پروژه";
            this.دروسToolStripMenuItem.Click += new System.EventHandler(this.دروسToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(154, 6);
            // 
            // زبانبToolStripMenuItem
            // 
            this.زبانبToolStripMenuItem.Name = "زبانبToolStripMenuItem";
            this.زبانبToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.زبانبToolStripMenuItem.Text = "زبان برنامه نویسی";
            this.زبانبToolStripMenuItem.Click += new System.EventHandler(this.زبانبToolStripMenuItem_Click);
            // 
            // سطوحToolStripMenuItem
            // 
            this.سطوحToolStripMenuItem.Name = "سطوحToolStripMenuItem";
            this.سطوحToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.سطوحToolStripMenuItem.Text = " سطح تحصیلی";
            this.سطوحToolStripMenuItem.Click += new System.EventHandler(this.سطوحToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(154, 6);
            // 
            // پروژهدانشجوToolStripMenuItem
            // 
            this.پروژهدانشجوToolStripMenuItem.Name = "پروژهدانشجوToolStripMenuItem";
            this.پروژهدانشجوToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.پروژهدانشجوToolStripMenuItem.Text = "پروژه - دانشجو";
            this.پروژهدانشجوToolStripMenuItem.Click += new System.EventHandler(this.پروژهدانشجوToolStripMenuItem_Click);
            // 
            // گزارشاتToolStripMenuItem
            // 
            this.گزارشاتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.دانشجویانToolStripMenuItem,
            this.دروسToolStripMenuItem1,
            this.پروژهToolStripMenuItem2});
            this.گزارشاتToolStripMenuItem.Name = "گزارشاتToolStripMenuItem";
            this.گزارشاتToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.گزارشاتToolStripMenuItem.Text = "گزارشات ";
            // 
            // دانشجویانToolStripMenuItem
            // 
            this.دانشجویانToolStripMenuItem.Name = "دانشجویانToolStripMenuItem";
            this.دانشجویانToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.دانشجویانToolStripMenuItem.Text = "دانشجویان";
            this.دانشجویانToolStripMenuItem.Click += new System.EventHandler(this.دانشجویانToolStripMenuItem_Click);
            // 
            // دروسToolStripMenuItem1
            // 
            this.دروسToolStripMenuItem1.Name = "دروسToolStripMenuItem1";
            this.دروسToolStripMenuItem1.Size = new System.Drawing.Size(122, 22);
            this.دروسToolStripMenuItem1.Text = "دروس";
            this.دروسToolStripMenuItem1.Click += new System.EventHandler(this.دروسToolStripMenuItem1_Click);
            // 
            // پروژهToolStripMenuItem2
            // 
            this.پروژهToolStripMenuItem2.Name = "پروژهToolStripMenuItem2";
            this.پروژهToolStripMenuItem2.Size = new System.Drawing.Size(122, 22);
            this.پروژهToolStripMenuItem2.Text = "پروژه";
            this.پروژهToolStripMenuItem2.Click += new System.EventHandler(this.پروژهToolStripMenuItem2_Click);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.BackgroundImage = global::projeh.Properties.Resources.un;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(401, 262);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form_Main";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فرم اصلی ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Main_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem کاربرانToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem اشخاصToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem پروژههاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem جدولکاربرانToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سطوحدسترسیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem پیغامهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem تنظیماتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem دانشجوToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem دانشگاهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem پروژهدانشجوToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem دروسToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem زبانبToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem سطوحToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem پروژهدانشجوToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem پروژهToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem خروجToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem گزارشاتToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem دانشجویانToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem دروسToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem فرمToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem پروژهToolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
