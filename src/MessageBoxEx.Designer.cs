using System.ComponentModel;
using System.Windows.Forms;

namespace Cyteno.EmarooGlobalHotkey
{
    partial class MessageBoxEx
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
            this.c_tblLayout = new System.Windows.Forms.TableLayoutPanel();
            this.c_picIcon = new System.Windows.Forms.PictureBox();
            this.c_lblMessage = new System.Windows.Forms.Label();
            this.c_lblDetails = new System.Windows.Forms.Label();
            this.c_lnkLink = new System.Windows.Forms.LinkLabel();
            this.c_btnOK = new System.Windows.Forms.Button();
            this.c_tblLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_picIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // c_tblLayout
            // 
            this.c_tblLayout.AutoSize = true;
            this.c_tblLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.c_tblLayout.ColumnCount = 2;
            this.c_tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.c_tblLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.c_tblLayout.Controls.Add(this.c_picIcon, 0, 0);
            this.c_tblLayout.Controls.Add(this.c_lblMessage, 1, 0);
            this.c_tblLayout.Controls.Add(this.c_lblDetails, 1, 1);
            this.c_tblLayout.Controls.Add(this.c_lnkLink, 1, 2);
            this.c_tblLayout.Controls.Add(this.c_btnOK, 1, 3);
            this.c_tblLayout.Location = new System.Drawing.Point(0, 0);
            this.c_tblLayout.Margin = new System.Windows.Forms.Padding(0);
            this.c_tblLayout.Name = "c_tblLayout";
            this.c_tblLayout.Padding = new System.Windows.Forms.Padding(12);
            this.c_tblLayout.RowCount = 4;
            this.c_tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.c_tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.c_tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.c_tblLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.c_tblLayout.Size = new System.Drawing.Size(300, 140);
            this.c_tblLayout.TabIndex = 0;
            // 
            // c_picIcon
            // 
            this.c_picIcon.Margin = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.c_picIcon.Name = "c_picIcon";
            this.c_tblLayout.SetRowSpan(this.c_picIcon, 3);
            this.c_picIcon.Size = new System.Drawing.Size(32, 32);
            this.c_picIcon.TabIndex = 0;
            this.c_picIcon.TabStop = false;
            // 
            // c_lblMessage
            // 
            this.c_lblMessage.AutoSize = true;
            this.c_lblMessage.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.c_lblMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(153)))));
            this.c_lblMessage.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.c_lblMessage.MaximumSize = new System.Drawing.Size(400, 0);
            this.c_lblMessage.Name = "c_lblMessage";
            this.c_lblMessage.TabIndex = 1;
            // 
            // c_lblDetails
            // 
            this.c_lblDetails.AutoSize = true;
            this.c_lblDetails.Margin = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.c_lblDetails.MaximumSize = new System.Drawing.Size(400, 0);
            this.c_lblDetails.Name = "c_lblDetails";
            this.c_lblDetails.TabIndex = 2;
            // 
            // c_lnkLink
            // 
            this.c_lnkLink.AutoSize = true;
            this.c_lnkLink.Margin = new System.Windows.Forms.Padding(0);
            this.c_lnkLink.Name = "c_lnkLink";
            this.c_lnkLink.TabIndex = 3;
            this.c_lnkLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.c_lnkLink_LinkClicked);
            // 
            // c_btnOK
            // 
            this.c_btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.c_btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.c_btnOK.Margin = new System.Windows.Forms.Padding(0, 12, 0, 0);
            this.c_btnOK.Name = "c_btnOK";
            this.c_btnOK.Size = new System.Drawing.Size(75, 23);
            this.c_btnOK.TabIndex = 4;
            this.c_btnOK.Text = "OK";
            this.c_btnOK.UseVisualStyleBackColor = true;
            // 
            // MessageBoxEx
            // 
            this.AcceptButton = this.c_btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.c_btnOK;
            this.Controls.Add(this.c_tblLayout);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessageBoxEx";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Emaroo Global Hotkey";
            this.c_tblLayout.ResumeLayout(false);
            this.c_tblLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c_picIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private TableLayoutPanel c_tblLayout;
        private PictureBox c_picIcon;
        private Label c_lblMessage;
        private Label c_lblDetails;
        private LinkLabel c_lnkLink;
        private Button c_btnOK;
    }
}
