/*
 * A setup-wizard page that lets the user pick the destination folder and checks free space on its
 * drive before allowing Next. On load it fills its labels and default path from MainClass settings
 * and runs the space check. Picking a folder with the browse button reruns the check with that
 * folder's drive letter. The check enables or disables the inherited BtnNext, so the page can move
 * on only while enough space is reported. Clicking Next copies the path into
 * MainClass.FilesDirectory and raises the base move-level event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZENMEFEN.WebSetup.Tools;

namespace ZENMEFEN.WebSetup.UC
{
    public class UCAddress : UCBase
    {
        private Panel pnlAddress;
        private Label lblError;
        private Label lblRequire;
        private Label lblDiskSpace;
        private TextBox txtFilesDirectory;
        private Button btnChangeAddress;
        private Label label12;
        private Label lblInstallDestinationNotaition;
        private PictureBox pictureBox2;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public UCAddress()
        {
            InitializeComponent();
        }
        private void btnChangeAddress_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog com = new FolderBrowserDialog();
            com.SelectedPath = txtFilesDirectory.Text;
            com.Description = "يك پوشه از مسير زيرانتخاب كنيد ،سپس كليد تاييد را بزنيد";
            if (com.ShowDialog() == DialogResult.OK)
            {
                txtFilesDirectory.Text = com.SelectedPath;
                // Only the first character of the chosen path is passed, e.g. "D:\Sites" gives
                // "D", so the space check is made per drive rather than per folder.
                string strDrive = txtFilesDirectory.Text.Substring(0, 1);
                FindDiskSpace(strDrive);               
            }
        }

        /// <summary>
        /// جستجوی حافظه درایو
        /// </summary>
        /// <param name="driveName"></param>
        private void FindDiskSpace(string driveName)
        {
            try
            {
                // Stays 0 when the reported space is zero or negative, which falls below the 5
                // threshold further down and disables Next.
                Int64 sizeByMB = 0;
                Int64 theSpace = DiskInfo.FindDiskSpace(driveName);
                if (theSpace > 0 || theSpace > 1000000)
                {
                    // Decimal division with truncation: a reported 2,500,000,000 becomes 2500,
                    // which is what the label shows.
                    sizeByMB = (Int64)(theSpace / 1000000);
                    lblDiskSpace.Text = "فضاي خالي در درايو (" + driveName + ") معادل" + sizeByMB.ToString() + " مگا بايت مي باشد";
                    lblError.Text = "";
                }
                else if (theSpace > 0)
                {
                    sizeByMB = (Int64)(theSpace / 1000);
                    lblDiskSpace.Text = "فضاي خالي در درايو  (" + driveName + ") معادل" + sizeByMB.ToString() + " كيلو بايت مي باشد";
                    lblError.Text = "";
                }
                // The threshold applies after division, e.g. a reported 4,999,999 divides to 4 and
                // blocks the step, while 5,000,000 gives 5 and enables it.
                if (sizeByMB < 5)
                {
                    BtnNext.Enabled = false;
                    lblError.Text = "فضاي مورد نياز براي نصب در اين درايو موجود نمي باشد.لطفا مسير ديگري را انتخاب كنيد.";
                    lblError.ForeColor = Color.Red;
                }
                else
                    BtnNext.Enabled = true;
            }
            catch
            {
                // On any failure only the space label is cleared; BtnNext and lblError keep
                // whatever state they had before.
                lblDiskSpace.Text = "";
            }
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            // The path is saved even when the move below is skipped, so later steps read the text
            // box value as last shown here.
            MainClass.FilesDirectory = txtFilesDirectory.Text;
            if ((sender as Button).Tag != null && (sender as Button).Tag.ToString() != "Delete")
                base.OnMoveLevel(true);
        }

        private void UCAddress_Load(object sender, EventArgs e)
        {
            lblTitleHeader.Text = MainClass.GetSettingData("installDestination");               
            lblInstallDestinationNotaition.Text = MainClass.GetSettingData("installDestinationNotaition");              
            txtFilesDirectory.Text = MainClass.GetSettingData("FilesDirectory");
            FindDiskSpace(txtFilesDirectory.Text);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCAddress));
            this.pnlAddress = new System.Windows.Forms.Panel();
            this.lblError = new System.Windows.Forms.Label();
            this.lblRequire = new System.Windows.Forms.Label();
            this.lblDiskSpace = new System.Windows.Forms.Label();
            this.txtFilesDirectory = new System.Windows.Forms.TextBox();
            this.btnChangeAddress = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.lblInstallDestinationNotaition = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pnlAddress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(280, 9);
            this.lblTitle.Size = new System.Drawing.Size(183, 14);
            this.lblTitle.Text = "موقعيت مقصد را مشخص كنيد";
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
            // pnlAddress
            // 
            this.pnlAddress.BackColor = System.Drawing.Color.LightGray;
            this.pnlAddress.Controls.Add(this.lblError);
            this.pnlAddress.Controls.Add(this.lblRequire);
            this.pnlAddress.Controls.Add(this.lblDiskSpace);
            this.pnlAddress.Controls.Add(this.txtFilesDirectory);
            this.pnlAddress.Controls.Add(this.btnChangeAddress);
            this.pnlAddress.Controls.Add(this.label12);
            this.pnlAddress.Controls.Add(this.lblInstallDestinationNotaition);
            this.pnlAddress.Controls.Add(this.pictureBox2);
            this.pnlAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddress.Location = new System.Drawing.Point(0, 61);
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.Size = new System.Drawing.Size(470, 251);
            this.pnlAddress.TabIndex = 57;
            // 
            // lblError
            // 
            this.lblError.Location = new System.Drawing.Point(29, 213);
            this.lblError.Name = "lblError";
            this.lblError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblError.Size = new System.Drawing.Size(428, 20);
            this.lblError.TabIndex = 18;
            // 
            // lblRequire
            // 
            this.lblRequire.Location = new System.Drawing.Point(43, 193);
            this.lblRequire.Name = "lblRequire";
            this.lblRequire.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRequire.Size = new System.Drawing.Size(408, 20);
            this.lblRequire.TabIndex = 17;
            // 
            // lblDiskSpace
            // 
            this.lblDiskSpace.Location = new System.Drawing.Point(43, 162);
            this.lblDiskSpace.Name = "lblDiskSpace";
            this.lblDiskSpace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblDiskSpace.Size = new System.Drawing.Size(408, 20);
            this.lblDiskSpace.TabIndex = 16;
            // 
            // txtFilesDirectory
            // 
            this.txtFilesDirectory.Location = new System.Drawing.Point(123, 84);
            this.txtFilesDirectory.Name = "txtFilesDirectory";
            this.txtFilesDirectory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFilesDirectory.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.txtFilesDirectory.Size = new System.Drawing.Size(325, 21);
            this.txtFilesDirectory.TabIndex = 15;
            this.txtFilesDirectory.Text = "C:\\Inetpub\\wwwroot";
            // 
            // btnChangeAddress
            // 
            this.btnChangeAddress.Location = new System.Drawing.Point(43, 82);
            this.btnChangeAddress.Name = "btnChangeAddress";
            this.btnChangeAddress.Size = new System.Drawing.Size(74, 23);
            this.btnChangeAddress.TabIndex = 14;
            this.btnChangeAddress.Text = "تغيير مسير";
            this.btnChangeAddress.UseVisualStyleBackColor = true;
            this.btnChangeAddress.Click += new System.EventHandler(this.btnChangeAddress_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(29, 53);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(428, 20);
            this.label12.TabIndex = 13;
            this.label12.Text = "براي ادامه كليد بعدي،در صورت تمايل براي انتخاب مسير  متفاوت ،كليد تغيير مسير را" +
                " بزنيد.";
            // 
            // lblInstallDestinationNotaition
            // 
            this.lblInstallDestinationNotaition.Location = new System.Drawing.Point(34, 25);
            this.lblInstallDestinationNotaition.Name = "lblInstallDestinationNotaition";
            this.lblInstallDestinationNotaition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblInstallDestinationNotaition.Size = new System.Drawing.Size(394, 20);
            this.lblInstallDestinationNotaition.TabIndex = 12;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(434, 15);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(31, 31);
            this.pictureBox2.TabIndex = 11;
            this.pictureBox2.TabStop = false;
            // 
            // UCAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlAddress);
            this.Name = "UCAddress";
            this.Load += new System.EventHandler(this.UCAddress_Load);
            this.Controls.SetChildIndex(this.pnlAddress, 0);
            this.pnlAddress.ResumeLayout(false);
            this.pnlAddress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
