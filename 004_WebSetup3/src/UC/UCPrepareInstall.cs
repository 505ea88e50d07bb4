/*
 * Shows a summary of the chosen server, login, database, serials and install path before
 * installing, and checks that the database matches the serial. On load it syncs MainClass with
 * MainClass.CurrentSite: for an update, values are copied from the site into MainClass; for a new
 * install, they are copied the other way. Then it compares the site's Zaltavel serial with the
 * code read by sqlHelper.GetCodePlace, and a mismatch disables the install button.
 */
#region

using System;
using System.Windows.Forms;
using ZENMEFEN.WebSetup.Tools;

#endregion

namespace ZENMEFEN.WebSetup.UC
{
    public class UCPrepareInstall : UCBase
    {
        private Panel pnlPrepareInstall;
        private Label label15;
        private Panel panel12;
        private Label label27;
        private Label lblSqlUser;
        private Label label26;
        private Label lblComputerName;
        private Label label24;
        private Label LblDirectory;
        private Label label23;
        private Label lblSerial;
        private Label lblError;
        private Label lblSerialZaltavel;
        private Label label2;
        private Label lblDataBaseName;
        private Label lbl;
        private System.ComponentModel.IContainer components = null;

        public UCPrepareInstall()
        {
            InitializeComponent();
        }

        // Methods
        private void UCPrepareInstall_Load(object sender, EventArgs e)
        {
            lblError.Text = "";
            lblError.ForeColor = System.Drawing.Color.Red;
            if (MainClass.IsUpdate)
            {
                // For an update, the existing site is the source of the version, serials, company
                // and type.
                MainClass.CurrentVersion = MainClass.CurrentSite.VersionNO;
                MainClass.StartUpZaltaVelSerial = MainClass.CurrentSite.ZaltavelSerial;
                MainClass.StartUpMainSerial = MainClass.CurrentSite.WorkFlowSerial;
                MainClass.CompanyName = MainClass.CurrentSite.Company;
                MainClass.StartUpSeldaFenType = MainClass.CurrentSite.SeldaFenType;
            }
            else
            {
                // For a new install, the site record takes the values gathered in earlier steps
                // and the update version.
                MainClass.CurrentSite.VersionNO = MainClass.UpdateVersion;
                MainClass.CurrentSite.ZaltavelSerial = MainClass.StartUpZaltaVelSerial;
                MainClass.CurrentSite.WorkFlowSerial = MainClass.StartUpMainSerial;
                MainClass.CurrentSite.Company = MainClass.CompanyName;
                MainClass.CurrentSite.SeldaFenType = MainClass.StartUpSeldaFenType;
            }
            GetSerial();
            lblComputerName.Text = MainClass.IPAdd;
            lblSqlUser.Text = MainClass.SqlUser;
            lblDataBaseName.Text = MainClass.DataBaseName;
            // Replaces the designer's "Setup" tag; it is not "Delete", so BtnNext_Click can move
            // on.
            BtnNext.Tag = EnumLevelSetup.PrepareInstall;
            long codePlace = sqlHelper.GetCodePlace();
            if (MainClass.CurrentSite.ZaltavelSerial != codePlace)
            {
                BtnNext.Enabled = false;
                lblError.Text = string.Format("شماره سریال {0} و حضورغیاب هماهنگ نمی باشند", MainClass.GetSettingData("appllicationPersionName"));
                // Shows the code read from the database next to the name; for example, database
                // "db1" with code 42 shows "db1 (42)".
                lblDataBaseName.Text = string.Format("{0} ({1})", MainClass.DataBaseName, codePlace );
            }
            else
            {
                BtnNext.Enabled = true;
                lblError.Text = "";
            }
        }

        private void GetSerial()
        {
            LblDirectory.Text = MainClass.CurrentSite.PhysicalPath;
            lblSerial.Text = MainClass.CurrentSite.WorkFlowSerial.ToString();
            lblSerialZaltavel.Text = MainClass.CurrentSite.ZaltavelSerial.ToString();
            // This "OK" mark is what BtnNext_Click checks before moving on.
            lblSerial.Tag = "OK";
            BtnNext.Visible = true;
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            if (lblSerial.Tag.Equals("OK"))
            {
                if ((sender as Button).Tag != null && (sender as Button).Tag.ToString() != "Delete")
                    OnMoveLevel(true);
            }
            else
            {
                lblError.Text = "شماره سریال برنامه شما معتبر نمی باشد";
                lblError.ForeColor = System.Drawing.Color.Red;
            }
        }

        void InitializeComponent()
        {
            pnlPrepareInstall = new System.Windows.Forms.Panel();
            lblError = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            panel12 = new System.Windows.Forms.Panel();
            lblDataBaseName = new System.Windows.Forms.Label();
            lbl = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            lblSerialZaltavel = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lblSerial = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            lblSqlUser = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            lblComputerName = new System.Windows.Forms.Label();
            label24 = new System.Windows.Forms.Label();
            LblDirectory = new System.Windows.Forms.Label();
            pnlPrepareInstall.SuspendLayout();
            panel12.SuspendLayout();
            SuspendLayout();
            // 
            // lblTitle
            // 
            lblTitle.Location = new System.Drawing.Point(400, 12);
            lblTitle.Text = "آماده نصب";
            // 
            // lblTitleHeader
            // 
            lblTitleHeader.Size = new System.Drawing.Size(0, 13);
            lblTitleHeader.Text = "";
            lblTitleHeader.Visible = false;
            // 
            // BtnNext
            // 
            BtnNext.Tag = "Setup";
            BtnNext.Text = "نصب";
            BtnNext.Click += new System.EventHandler(BtnNext_Click);
            // 
            // pnlPrepareInstall
            // 
            pnlPrepareInstall.BackColor = System.Drawing.Color.LightGray;
            pnlPrepareInstall.Controls.Add(lblError);
            pnlPrepareInstall.Controls.Add(label15);
            pnlPrepareInstall.Controls.Add(panel12);
            pnlPrepareInstall.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlPrepareInstall.Location = new System.Drawing.Point(0, 61);
            pnlPrepareInstall.Name = "pnlPrepareInstall";
            pnlPrepareInstall.Size = new System.Drawing.Size(470, 251);
            pnlPrepareInstall.TabIndex = 57;
            // 
            // lblError
            // 
            lblError.Location = new System.Drawing.Point(26, 225);
            lblError.Name = "lblError";
            lblError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblError.Size = new System.Drawing.Size(428, 20);
            lblError.TabIndex = 59;
            // 
            // label15
            // 
            label15.BackColor = System.Drawing.Color.LightGray;
            label15.Location = new System.Drawing.Point(68, 5);
            label15.Name = "label15";
            label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label15.Size = new System.Drawing.Size(386, 35);
            label15.TabIndex = 12;
            label15.Text = "براي ادامه نصب كليد نصب را كليك كنيد.اگر مي خواهيد  تنظيمات قبلي را مرور كنيد يا تغيير دهيد ،بر روي كليد قبلي كليك كنيد.";
            // 
            // panel12
            // 
            panel12.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panel12.Controls.Add(lblDataBaseName);
            panel12.Controls.Add(lbl);
            panel12.Controls.Add(label23);
            panel12.Controls.Add(lblSerialZaltavel);
            panel12.Controls.Add(label2);
            panel12.Controls.Add(lblSerial);
            panel12.Controls.Add(label27);
            panel12.Controls.Add(lblSqlUser);
            panel12.Controls.Add(label26);
            panel12.Controls.Add(lblComputerName);
            panel12.Controls.Add(label24);
            panel12.Controls.Add(LblDirectory);
            panel12.ForeColor = System.Drawing.SystemColors.ControlText;
            panel12.Location = new System.Drawing.Point(11, 38);
            panel12.Name = "panel12";
            panel12.Size = new System.Drawing.Size(448, 184);
            panel12.TabIndex = 13;
            // 
            // lblDataBaseName
            // 
            lblDataBaseName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            lblDataBaseName.Location = new System.Drawing.Point(63, 56);
            lblDataBaseName.Name = "lblDataBaseName";
            lblDataBaseName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblDataBaseName.Size = new System.Drawing.Size(231, 13);
            lblDataBaseName.TabIndex = 23;
            lblDataBaseName.Text = "lbl";
            lblDataBaseName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl
            // 
            lbl.AutoSize = true;
            lbl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            lbl.Location = new System.Drawing.Point(302, 56);
            lbl.Name = "lbl";
            lbl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lbl.Size = new System.Drawing.Size(88, 13);
            lbl.TabIndex = 22;
            lbl.Text = "بانک اطلاعاتی :";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            label23.Location = new System.Drawing.Point(383, 124);
            label23.Name = "label23";
            label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label23.Size = new System.Drawing.Size(60, 13);
            label23.TabIndex = 12;
            label23.Text = "محل نصب";
            // 
            // lblSerialZaltavel
            // 
            lblSerialZaltavel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            lblSerialZaltavel.Location = new System.Drawing.Point(63, 102);
            lblSerialZaltavel.Name = "lblSerialZaltavel";
            lblSerialZaltavel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblSerialZaltavel.Size = new System.Drawing.Size(231, 13);
            lblSerialZaltavel.TabIndex = 21;
            lblSerialZaltavel.Text = "lbl";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            label2.Location = new System.Drawing.Point(302, 102);
            label2.Name = "label2";
            label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label2.Size = new System.Drawing.Size(129, 13);
            label2.TabIndex = 20;
            label2.Text = "شماره سریال Zaltavel :";
            // 
            // lblSerial
            // 
            lblSerial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            lblSerial.Location = new System.Drawing.Point(63, 78);
            lblSerial.Name = "lblSerial";
            lblSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblSerial.Size = new System.Drawing.Size(231, 13);
            lblSerial.TabIndex = 19;
            lblSerial.Text = "lbl";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            label27.Location = new System.Drawing.Point(302, 78);
            label27.Name = "label27";
            label27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label27.Size = new System.Drawing.Size(119, 13);
            label27.TabIndex = 18;
            label27.Text = "شماره سریال برنامه :";
            // 
            // lblSqlUser
            // 
            lblSqlUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            lblSqlUser.Location = new System.Drawing.Point(63, 33);
            lblSqlUser.Name = "lblSqlUser";
            lblSqlUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblSqlUser.Size = new System.Drawing.Size(231, 13);
            lblSqlUser.TabIndex = 17;
            lblSqlUser.Text = "lbl";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            label26.Location = new System.Drawing.Point(302, 33);
            label26.Name = "label26";
            label26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label26.Size = new System.Drawing.Size(59, 13);
            label26.TabIndex = 16;
            label26.Text = "كاربر SQL:";
            // 
            // lblComputerName
            // 
            lblComputerName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            lblComputerName.Location = new System.Drawing.Point(63, 9);
            lblComputerName.Name = "lblComputerName";
            lblComputerName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblComputerName.Size = new System.Drawing.Size(231, 13);
            lblComputerName.TabIndex = 15;
            lblComputerName.Text = "lbl";
            lblComputerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            label24.Location = new System.Drawing.Point(302, 9);
            label24.Name = "label24";
            label24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label24.Size = new System.Drawing.Size(120, 13);
            label24.TabIndex = 14;
            label24.Text = "سرور بانک اطلاعاتی :";
            label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // LblDirectory
            // 
            LblDirectory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            LblDirectory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            LblDirectory.Location = new System.Drawing.Point(3, 137);
            LblDirectory.Name = "LblDirectory";
            LblDirectory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            LblDirectory.Size = new System.Drawing.Size(437, 39);
            LblDirectory.TabIndex = 13;
            LblDirectory.Text = "lbl";
            // 
            // UCPrepareInstall
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlPrepareInstall);
            Name = "UCPrepareInstall";
            Load += new System.EventHandler(UCPrepareInstall_Load);
            Controls.SetChildIndex(pnlPrepareInstall, 0);
            pnlPrepareInstall.ResumeLayout(false);
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            ResumeLayout(false);

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
