/*
 * A wizard page that shows a license text and enables Next only while the agree radio button is
 * checked. The designer starts with the disagree option checked, so Load disables Next, and the
 * CheckedChanged handler on rdbAgree keeps the button in step as the user toggles the pair. Next
 * raises the base move-level event unless the button's Tag is null or "Delete".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace ZENMEFEN.WebSetup.UC
{
    public class UCAgrement : UCBase
    {
        private Panel PnlAgrement;
        private TextBox textBox1;
        private RadioButton rdbNotAgree;
        private RadioButton rdbAgree;
        private Label label10;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public UCAgrement()
        {
            InitializeComponent();
        }
        private void rdbAgree_CheckedChanged(object sender, EventArgs e)
        {
            // Both options sit in one panel, so checking either one changes rdbAgree's state and
            // fires this handler, and the button follows it.
            BtnNext.Enabled = rdbAgree.Checked;
        }
        private void UCAgrement_Load(object sender, EventArgs e)
        {
            BtnNext.Enabled = rdbAgree.Checked;
        }
        private void BtnNext_Click(object sender, EventArgs e)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCAgrement));
            this.PnlAgrement = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.rdbNotAgree = new System.Windows.Forms.RadioButton();
            this.rdbAgree = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.PnlAgrement.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(391, 10);
            this.lblTitle.Size = new System.Drawing.Size(78, 14);
            this.lblTitle.Text = "موافقت نامه";
            // 
            // lblTitleHeader
            // 
            this.lblTitleHeader.Location = new System.Drawing.Point(263, 34);
            this.lblTitleHeader.Size = new System.Drawing.Size(205, 13);
            this.lblTitleHeader.Text = "لطفا قبل از ادامه اطلاعات مهم زير را بخوانيد";
            // 
            // BtnNext
            // 
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // PnlAgrement
            // 
            this.PnlAgrement.BackColor = System.Drawing.Color.LightGray;
            this.PnlAgrement.Controls.Add(this.textBox1);
            this.PnlAgrement.Controls.Add(this.rdbNotAgree);
            this.PnlAgrement.Controls.Add(this.rdbAgree);
            this.PnlAgrement.Controls.Add(this.label10);
            this.PnlAgrement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlAgrement.Location = new System.Drawing.Point(0, 61);
            this.PnlAgrement.Name = "PnlAgrement";
            this.PnlAgrement.Size = new System.Drawing.Size(470, 251);
            this.PnlAgrement.TabIndex = 57;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.textBox1.Location = new System.Drawing.Point(19, 52);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(446, 129);
            this.textBox1.TabIndex = 15;
            this.textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // rdbNotAgree
            // 
            this.rdbNotAgree.AutoSize = true;
            this.rdbNotAgree.BackColor = System.Drawing.Color.LightGray;
            this.rdbNotAgree.Checked = true;
            this.rdbNotAgree.Location = new System.Drawing.Point(263, 210);
            this.rdbNotAgree.Name = "rdbNotAgree";
            this.rdbNotAgree.Size = new System.Drawing.Size(190, 17);
            this.rdbNotAgree.TabIndex = 14;
            this.rdbNotAgree.TabStop = true;
            this.rdbNotAgree.Text = "من موافق با اين موافقت نامه نيستم";
            this.rdbNotAgree.UseVisualStyleBackColor = false;
            // 
            // rdbAgree
            // 
            this.rdbAgree.AutoSize = true;
            this.rdbAgree.BackColor = System.Drawing.Color.LightGray;
            this.rdbAgree.Location = new System.Drawing.Point(263, 187);
            this.rdbAgree.Name = "rdbAgree";
            this.rdbAgree.Size = new System.Drawing.Size(191, 17);
            this.rdbAgree.TabIndex = 13;
            this.rdbAgree.Text = "من موافق با اين موافقت نامه هستم";
            this.rdbAgree.UseVisualStyleBackColor = false;
            this.rdbAgree.CheckedChanged += new System.EventHandler(this.rdbAgree_CheckedChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(85, 12);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(383, 37);
            this.label10.TabIndex = 12;
            this.label10.Text = "لطفا موافقت نامه زير را بخوانيد .شما بايد موافقت خود را در مورد اين موافقت نامه " +
                "قبل از ادامه نصب برنامه اعلام نماييد";
            // 
            // UCAgrement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PnlAgrement);
            this.Name = "UCAgrement";
            this.Load += new System.EventHandler(this.UCAgrement_Load);
            this.Controls.SetChildIndex(this.PnlAgrement, 0);
            this.PnlAgrement.ResumeLayout(false);
            this.PnlAgrement.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
