/*
 * A wizard page that collects a company name and description and hands them to the shared
 * MainClass state when Next is clicked. Both values are stored before the Tag check, so they are
 * saved even when the page does not advance. No validation is done, so empty text is passed on
 * unchanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZENMEFEN.WebSetup.Tools;

namespace ZENMEFEN.WebSetup.UC
{
    public class UCCompanyName : UCBase
    {
        private Panel pnlName;
        private TextBox txtCompanyDesc;
        private Label label47;
        private TextBox txtCompanyName;
        private Label label48;
        /// <summary>        
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public UCCompanyName()
        {
            InitializeComponent();
        }
        private void BtnNext_Click(object sender, EventArgs e)
        {
            MainClass.CompanyName = txtCompanyName.Text;
            MainClass.CompanyDesc = txtCompanyDesc.Text;
            // Advancing requires a non-null Tag other than "Delete"; with a null Tag the values
            // are stored but the page stays.
            if ((sender as Button).Tag != null && (sender as Button).Tag.ToString() != "Delete")
                base.OnMoveLevel(true);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlName = new System.Windows.Forms.Panel();
            this.txtCompanyDesc = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtCompanyName = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.pnlName.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(323, 10);
            this.lblTitle.Size = new System.Drawing.Size(105, 14);
            this.lblTitle.Text = "تنظیمات نمایشی";
            // 
            // lblTitleHeader
            // 
            this.lblTitleHeader.Size = new System.Drawing.Size(0, 13);
            this.lblTitleHeader.Text = "";
            this.lblTitleHeader.Visible = false;
            // 
            // BtnNext
            // 
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // pnlName
            // 
            this.pnlName.BackColor = System.Drawing.Color.LightGray;
            this.pnlName.Controls.Add(this.txtCompanyDesc);
            this.pnlName.Controls.Add(this.label47);
            this.pnlName.Controls.Add(this.txtCompanyName);
            this.pnlName.Controls.Add(this.label48);
            this.pnlName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlName.Location = new System.Drawing.Point(0, 61);
            this.pnlName.Name = "pnlName";
            this.pnlName.Size = new System.Drawing.Size(470, 251);
            this.pnlName.TabIndex = 57;
            // 
            // txtCompanyDesc
            // 
            this.txtCompanyDesc.Location = new System.Drawing.Point(58, 96);
            this.txtCompanyDesc.Name = "txtCompanyDesc";
            this.txtCompanyDesc.Size = new System.Drawing.Size(284, 21);
            this.txtCompanyDesc.TabIndex = 14;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(362, 99);
            this.label47.Name = "label47";
            this.label47.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label47.Size = new System.Drawing.Size(91, 13);
            this.label47.TabIndex = 13;
            this.label47.Text = "مشخصات شرکت:\r\n";
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(58, 62);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Size = new System.Drawing.Size(284, 21);
            this.txtCompanyName.TabIndex = 12;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(362, 65);
            this.label48.Name = "label48";
            this.label48.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label48.Size = new System.Drawing.Size(58, 13);
            this.label48.TabIndex = 11;
            this.label48.Text = "نام شرکت:";
            // 
            // UCCompanyName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlName);
            this.Name = "UCCompanyName";
            this.Controls.SetChildIndex(this.pnlName, 0);
            this.pnlName.ResumeLayout(false);
            this.pnlName.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
