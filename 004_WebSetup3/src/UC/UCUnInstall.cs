using System;
using System.IO;
using System.Windows.Forms;
using IISManager;
using ZENMEFEN.CSPIISSetup;
using ZENMEFEN.WebSetup.Tools;

namespace ZENMEFEN.WebSetup.UC
{
    /// <summary>Removes the installed copy: its site or virtual folder in IIS, its folder and its registry values (the database stays).</summary>
    public class UCUnInstall : UCBase
    {
        private Panel pnlUnInstall;
        private Label label1;
        private Label LblDirectory;
        private Label lblError;
        private System.ComponentModel.IContainer components = null;

        public UCUnInstall()
        {
            InitializeComponent();
        }

        private void UCUnInstall_Load(object sender, EventArgs e)
        {
            label1.Text = string.Format("با كليد حذف، {0} {1} از IIS، فايلهاي برنامه در مسير زير و تنظيمات آن در رجيستري حذف مي شوند. بانك اطلاعاتي حذف نمي شود.",
                MainClass.CurrentSite.IsVirtualDir ? "پوشه مجازي" : "سايت", MainClass.CurrentSite.Name);
            LblDirectory.Text = MainClass.CurrentSite.PhysicalPath;
        }

        public void UnInstall()
        {
            // The name is read before anything is removed because it is the registry key whose
            // values are deleted below.
            string applicationName = MainClass.GetSettingData("applicationName");
            // Order is IIS entry, then folder, then registry values; the first step that throws
            // stops the rest, and its message is shown in lblError.
            IISWebsite.DeleteWebsite(MainClass.CurrentSite);
            // Deletes the folder with all its contents; a folder that is already gone is skipped
            // rather than failing.
            if (Directory.Exists(MainClass.CurrentSite.PhysicalPath))
                Directory.Delete(MainClass.CurrentSite.PhysicalPath, true);
            RegistryHelper.DeleteRegKeyValue(applicationName, "PhysicalPath");
            RegistryHelper.DeleteRegKeyValue(applicationName, "siteName");
            RegistryHelper.DeleteRegKeyValue(applicationName, "VirtualPath");
            // Set only after every removal step has succeeded.
            MainClass.IsDelete = true;
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            try
            {
                UnInstall();
            }
            catch (Exception ex)
            {
                lblError.Text = ex.Message;
                return;
            }
            // Moves to the next step only when the button has a Tag other than "Delete".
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
            this.pnlUnInstall = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.LblDirectory = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.pnlUnInstall.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(380, 10);
            this.lblTitle.Text = "حذف برنامه";
            // 
            // lblTitleHeader
            // 
            this.lblTitleHeader.Size = new System.Drawing.Size(0, 13);
            this.lblTitleHeader.Text = "";
            this.lblTitleHeader.Visible = false;
            // 
            // BtnNext
            // 
            this.BtnNext.Text = "حذف";
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // pnlUnInstall
            // 
            this.pnlUnInstall.BackColor = System.Drawing.Color.LightGray;
            this.pnlUnInstall.Controls.Add(this.label1);
            this.pnlUnInstall.Controls.Add(this.LblDirectory);
            this.pnlUnInstall.Controls.Add(this.lblError);
            this.pnlUnInstall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUnInstall.Location = new System.Drawing.Point(0, 61);
            this.pnlUnInstall.Name = "pnlUnInstall";
            this.pnlUnInstall.Size = new System.Drawing.Size(470, 251);
            this.pnlUnInstall.TabIndex = 57;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(26, 12);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(428, 60);
            // 
            // LblDirectory
            // 
            this.LblDirectory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LblDirectory.Location = new System.Drawing.Point(26, 80);
            this.LblDirectory.Name = "LblDirectory";
            this.LblDirectory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblDirectory.Size = new System.Drawing.Size(428, 39);
            // 
            // lblError
            // 
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(26, 130);
            this.lblError.Name = "lblError";
            this.lblError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblError.Size = new System.Drawing.Size(428, 60);
            // 
            // UCUnInstall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlUnInstall);
            this.Name = "UCUnInstall";
            this.Load += new System.EventHandler(this.UCUnInstall_Load);
            this.Controls.SetChildIndex(this.pnlUnInstall, 0);
            this.pnlUnInstall.ResumeLayout(false);
            this.pnlUnInstall.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
