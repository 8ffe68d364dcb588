using System.ComponentModel;
using System.Windows.Forms;

namespace Cyteno.EmarooGlobalHotkey
{
    /// <summary>
    /// This is the main form of the application, living in the tray and registering the global hotkey
    /// (Windows+character) for launching Emaroo.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Code from the designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.c_lblCopyright = new System.Windows.Forms.Label();
            this.c_notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.c_contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.c_itmLaunchEmaroo = new System.Windows.Forms.ToolStripMenuItem();
            this.c_itmConfigureHotkey = new System.Windows.Forms.ToolStripMenuItem();
            this.c_itmAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.c_itmSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.c_itmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.c_contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // c_lblCopyright
            // 
            this.c_lblCopyright.AutoSize = true;
            this.c_lblCopyright.Location = new System.Drawing.Point(0, 0);
            this.c_lblCopyright.Name = "c_lblCopyright";
            this.c_lblCopyright.Padding = new System.Windows.Forms.Padding(12);
            this.c_lblCopyright.Size = new System.Drawing.Size(192, 37);
            this.c_lblCopyright.TabIndex = 0;
            this.c_lblCopyright.Text = "Copyright 2010 by Jane Doe";
            // 
            // c_notifyIcon
            // 
            this.c_notifyIcon.ContextMenuStrip = this.c_contextMenu;
            this.c_notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("c_notifyIcon.Icon")));
            this.c_notifyIcon.Text = "Emaroo Global Hotkey";
            this.c_notifyIcon.Visible = true;
            this.c_notifyIcon.DoubleClick += new System.EventHandler(this.c_notifyIcon_DoubleClick);
            // 
            // c_contextMenu
            // 
            this.c_contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.c_itmLaunchEmaroo,
            this.c_itmConfigureHotkey,
            this.c_itmAbout,
            this.c_itmSeparator,
            this.c_itmExit});
            this.c_contextMenu.Name = "c_contextMenu";
            this.c_contextMenu.Size = new System.Drawing.Size(178, 120);
            // 
            // c_itmLaunchEmaroo
            // 
            this.c_itmLaunchEmaroo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.c_itmLaunchEmaroo.Name = "c_itmLaunchEmaroo";
            this.c_itmLaunchEmaroo.Size = new System.Drawing.Size(177, 22);
            this.c_itmLaunchEmaroo.Text = "Launch Emaroo";
            this.c_itmLaunchEmaroo.Click += new System.EventHandler(this.c_itmLaunchEmaroo_Click);
            // 
            // c_itmConfigureHotkey
            // 
            this.c_itmConfigureHotkey.Name = "c_itmConfigureHotkey";
            this.c_itmConfigureHotkey.Size = new System.Drawing.Size(177, 22);
            this.c_itmConfigureHotkey.Text = "Configure Hotkey...";
            this.c_itmConfigureHotkey.Click += new System.EventHandler(this.c_itmConfigureHotkey_Click);
            // 
            // c_itmAbout
            // 
            this.c_itmAbout.Name = "c_itmAbout";
            this.c_itmAbout.Size = new System.Drawing.Size(177, 22);
            this.c_itmAbout.Text = "About...";
            this.c_itmAbout.Click += new System.EventHandler(this.c_itmAbout_Click);
            // 
            // c_itmSeparator
            // 
            this.c_itmSeparator.Name = "c_itmSeparator";
            this.c_itmSeparator.Size = new System.Drawing.Size(174, 6);
            // 
            // c_itmExit
            // 
            this.c_itmExit.Name = "c_itmExit";
            this.c_itmExit.Size = new System.Drawing.Size(177, 22);
            this.c_itmExit.Text = "Exit";
            this.c_itmExit.Click += new System.EventHandler(this.c_itmExit_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.Controls.Add(this.c_lblCopyright);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.Text = "Emaroo Global Hotkey";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.c_contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Label c_lblCopyright;
        private NotifyIcon c_notifyIcon;
        private ContextMenuStrip c_contextMenu;
        private ToolStripMenuItem c_itmAbout;
        private ToolStripSeparator c_itmSeparator;
        private ToolStripMenuItem c_itmExit;
        private ToolStripMenuItem c_itmLaunchEmaroo;
        private ToolStripMenuItem c_itmConfigureHotkey;
    }
}
