namespace Tray_Searcher
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sescb = new System.Windows.Forms.ToolStripComboBox();
            this.kwtb = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.sb = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.eb = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Tray Searcher 2.0";
            this.notifyIcon1.Visible = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sescb,
            this.kwtb,
            this.toolStripSeparator2,
            this.sb,
            this.toolStripSeparator1,
            this.eb,
            this.toolStripSeparator3,
            this.aboutToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(182, 142);
            // 
            // sescb
            // 
            this.sescb.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.sescb.Items.AddRange(new object[] {
            "CodePlex",
            "Web Crawler",
            "HotBot",
            "Live Search",
            "All The Web",
            "Dog Pile",
            "Yahoo!",
            "Google"});
            this.sescb.Name = "sescb";
            this.sescb.Size = new System.Drawing.Size(121, 23);
            this.sescb.Text = "Search Engine:";
            this.sescb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sescb_KeyDown);
            // 
            // kwtb
            // 
            this.kwtb.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.kwtb.Name = "kwtb";
            this.kwtb.Size = new System.Drawing.Size(121, 23);
            this.kwtb.Text = "Tray Searcher";
            this.kwtb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kwtb_KeyDown);
            this.kwtb.Enter += new System.EventHandler(this.kwtb_Enter);
            this.kwtb.MouseEnter += new System.EventHandler(this.kwtb_MouseEnter);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(178, 6);
            // 
            // sb
            // 
            this.sb.Name = "sb";
            this.sb.Size = new System.Drawing.Size(181, 22);
            this.sb.Text = "Search...";
            this.sb.Click += new System.EventHandler(this.sb_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(178, 6);
            // 
            // eb
            // 
            this.eb.Name = "eb";
            this.eb.Size = new System.Drawing.Size(181, 22);
            this.eb.Text = "Exit";
            this.eb.Click += new System.EventHandler(this.eb_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(178, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.aboutToolStripMenuItem.Text = "About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.Text = "Tray Searcher";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripComboBox sescb;
        private System.Windows.Forms.ToolStripComboBox kwtb;
        private System.Windows.Forms.ToolStripMenuItem sb;
        private System.Windows.Forms.ToolStripMenuItem eb;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    }
}
