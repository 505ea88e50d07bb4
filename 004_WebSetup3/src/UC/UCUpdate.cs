using System;
using System.Windows.Forms;
using ZENMEFEN.WebSetup.Tools;

namespace ZENMEFEN.WebSetup.UC
{
    /// <summary>The step after Welcome when a copy of the program is installed: update it (ConnString) or remove it (UnInstall).</summary>
    public class UCUpdate : UCBase
    {
        private Panel pnlUpdate;
        private Label label1;
        private Label LblDirectory;
        private Label lblVersion;
        private Label lblWarning;
        private RadioButton rdbUpdate;
        private RadioButton rdbUnInstall;
        private System.ComponentModel.IContainer components = null;

        public UCUpdate()
        {
            InitializeComponent();
        }

        private void UCUpdate_Load(object sender, EventArgs e)
        {
            label1.Text = "برنامه " + MainClass.GetSettingData("applicationName") + " در مسير زير نصب شده است:";
            LblDirectory.Text = MainClass.CurrentSite.PhysicalPath;
            // VersionNO comes from CurrentSite, which UCWelcome fills before this step is shown.
            lblVersion.Text = "نسخه نصب شده: " + MainClass.CurrentSite.VersionNO + "     نسخه جديد: " + MainClass.UpdateVersion;
            // UCWelcome.CheckIsUpdate builds this text, so it must run before this step loads.
            lblWarning.Text = UCWelcome.WarningMessage;
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            // Update leads to ConnString; rdbUpdate is checked by default, so Update is the choice
            // unless changed.
            LevelNextSetup = rdbUnInstall.Checked ? EnumLevelSetup.UnInstall : EnumLevelSetup.ConnString;
            if ((sender as Button).Tag != null && (sender as Button).Tag.ToString() != "Delete")
                OnMoveLevel(true);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlUpdate = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.LblDirectory = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblWarning = new System.Windows.Forms.Label();
            this.rdbUpdate = new System.Windows.Forms.RadioButton();
            this.rdbUnInstall = new System.Windows.Forms.RadioButton();
            this.pnlUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(330, 10);
            this.lblTitle.Text = "به روز رساني برنامه";
            // 
            // lblTitleHeader
            // 
            this.lblTitleHeader.Location = new System.Drawing.Point(200, 34);
            this.lblTitleHeader.Text = "برنامه را به روز رساني يا حذف كنيد";
            // 
            // BtnNext
            // 
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // pnlUpdate
            // 
            this.pnlUpdate.BackColor = System.Drawing.Color.LightGray;
            this.pnlUpdate.Controls.Add(this.label1);
            this.pnlUpdate.Controls.Add(this.LblDirectory);
            this.pnlUpdate.Controls.Add(this.lblVersion);
            this.pnlUpdate.Controls.Add(this.lblWarning);
            this.pnlUpdate.Controls.Add(this.rdbUpdate);
            this.pnlUpdate.Controls.Add(this.rdbUnInstall);
            this.pnlUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUpdate.Location = new System.Drawing.Point(0, 61);
            this.pnlUpdate.Name = "pnlUpdate";
            this.pnlUpdate.Size = new System.Drawing.Size(470, 251);
            this.pnlUpdate.TabIndex = 57;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(26, 12);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(428, 20);
            // 
            // LblDirectory
            // 
            this.LblDirectory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblDirectory.Location = new System.Drawing.Point(26, 36);
            this.LblDirectory.Name = "LblDirectory";
            this.LblDirectory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblDirectory.Size = new System.Drawing.Size(428, 39);
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(26, 84);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblVersion.Size = new System.Drawing.Size(428, 20);
            // 
            // lblWarning
            // 
            this.lblWarning.ForeColor = System.Drawing.Color.Red;
            this.lblWarning.Location = new System.Drawing.Point(26, 108);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblWarning.Size = new System.Drawing.Size(428, 60);
            // 
            // rdbUpdate
            // 
            this.rdbUpdate.AutoSize = true;
            this.rdbUpdate.Checked = true;
            this.rdbUpdate.Location = new System.Drawing.Point(300, 180);
            this.rdbUpdate.Name = "rdbUpdate";
            this.rdbUpdate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdbUpdate.TabIndex = 1;
            this.rdbUpdate.TabStop = true;
            this.rdbUpdate.Text = "به روز رساني برنامه";
            // 
            // rdbUnInstall
            // 
            this.rdbUnInstall.AutoSize = true;
            this.rdbUnInstall.Location = new System.Drawing.Point(300, 205);
            this.rdbUnInstall.Name = "rdbUnInstall";
            this.rdbUnInstall.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdbUnInstall.TabIndex = 2;
            this.rdbUnInstall.Text = "حذف برنامه";
            // 
            // UCUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlUpdate);
            this.Name = "UCUpdate";
            this.Load += new System.EventHandler(this.UCUpdate_Load);
            this.Controls.SetChildIndex(this.pnlUpdate, 0);
            this.pnlUpdate.ResumeLayout(false);
            this.pnlUpdate.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
