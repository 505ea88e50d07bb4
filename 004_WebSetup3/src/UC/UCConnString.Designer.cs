namespace ZENMEFEN.WebSetup.UC
{
    partial class UCConnString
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlConnString = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbDataBase = new System.Windows.Forms.ComboBox();
            this.lblError = new System.Windows.Forms.TextBox();
            this.chb_ShowPass = new System.Windows.Forms.CheckBox();
            this.chkRunSql = new System.Windows.Forms.CheckBox();
            this.txtSqlPass = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSqlUser = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtIPAdd = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlConnString.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(246, 16);
            this.lblTitle.Size = new System.Drawing.Size(211, 14);
            this.lblTitle.Text = "تنظيمات جهت ارتباط با SQLSERVER";
            // 
            // lblTitleHeader
            // 
            this.lblTitleHeader.Location = new System.Drawing.Point(134, 39);
            this.lblTitleHeader.Size = new System.Drawing.Size(334, 13);
            this.lblTitleHeader.Text = "در زير تنظيمات مربوط به برنامه جهت ارتباط با SQLSERVER انجام مي شود";
            // 
            // BtnPrev
            // 
            this.BtnPrev.TabIndex = 1;
            // 
            // BtnCancel
            // 
            this.BtnCancel.TabIndex = 2;
            // 
            // BtnNext
            // 
            this.BtnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // pnlConnString
            // 
            this.pnlConnString.BackColor = System.Drawing.Color.LightGray;
            this.pnlConnString.Controls.Add(this.label1);
            this.pnlConnString.Controls.Add(this.cmbDataBase);
            this.pnlConnString.Controls.Add(this.lblError);
            this.pnlConnString.Controls.Add(this.chb_ShowPass);
            this.pnlConnString.Controls.Add(this.chkRunSql);
            this.pnlConnString.Controls.Add(this.txtSqlPass);
            this.pnlConnString.Controls.Add(this.label9);
            this.pnlConnString.Controls.Add(this.txtSqlUser);
            this.pnlConnString.Controls.Add(this.label8);
            this.pnlConnString.Controls.Add(this.txtIPAdd);
            this.pnlConnString.Controls.Add(this.label7);
            this.pnlConnString.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConnString.Location = new System.Drawing.Point(0, 61);
            this.pnlConnString.Name = "pnlConnString";
            this.pnlConnString.Size = new System.Drawing.Size(470, 251);
            this.pnlConnString.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(322, 120);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 58;
            this.label1.Text = "بانک اطلاعاتی :";
            // 
            // cmbDataBase
            // 
            this.cmbDataBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataBase.FormattingEnabled = true;
            this.cmbDataBase.Items.AddRange(new object[] {
            "zaltavel"});
            this.cmbDataBase.Location = new System.Drawing.Point(97, 117);
            this.cmbDataBase.Name = "cmbDataBase";
            this.cmbDataBase.Size = new System.Drawing.Size(222, 21);
            this.cmbDataBase.TabIndex = 57;
            this.cmbDataBase.Enter += new System.EventHandler(this.cmbDataBase_Enter);
            // 
            // lblError
            // 
            this.lblError.BackColor = System.Drawing.Color.LightGray;
            this.lblError.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblError.ForeColor = System.Drawing.Color.Red;
            this.lblError.Location = new System.Drawing.Point(18, 157);
            this.lblError.Multiline = true;
            this.lblError.Name = "lblError";
            this.lblError.ReadOnly = true;
            this.lblError.Size = new System.Drawing.Size(438, 88);
            this.lblError.TabIndex = 35;
            // 
            // chb_ShowPass
            // 
            this.chb_ShowPass.BackColor = System.Drawing.Color.White;
            this.chb_ShowPass.Location = new System.Drawing.Point(186, 90);
            this.chb_ShowPass.Name = "chb_ShowPass";
            this.chb_ShowPass.Size = new System.Drawing.Size(133, 24);
            this.chb_ShowPass.TabIndex = 16;
            this.chb_ShowPass.Text = "نمایش کلمه عبور";
            this.chb_ShowPass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chb_ShowPass.UseVisualStyleBackColor = false;
            this.chb_ShowPass.CheckedChanged += new System.EventHandler(this.chb_ShowPass_CheckedChanged);
            // 
            // chkRunSql
            // 
            this.chkRunSql.AutoSize = true;
            this.chkRunSql.Checked = true;
            this.chkRunSql.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRunSql.Location = new System.Drawing.Point(28, 35);
            this.chkRunSql.Name = "chkRunSql";
            this.chkRunSql.Size = new System.Drawing.Size(152, 17);
            this.chkRunSql.TabIndex = 3;
            this.chkRunSql.Text = "اجرای دستورات SQL از فایل";
            this.chkRunSql.UseVisualStyleBackColor = true;
            this.chkRunSql.Visible = false;
            // 
            // txtSqlPass
            // 
            this.txtSqlPass.Location = new System.Drawing.Point(186, 63);
            this.txtSqlPass.Name = "txtSqlPass";
            this.txtSqlPass.PasswordChar = '*';
            this.txtSqlPass.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSqlPass.Size = new System.Drawing.Size(133, 21);
            this.txtSqlPass.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(322, 66);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(56, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "كلمه عبور:";
            // 
            // txtSqlUser
            // 
            this.txtSqlUser.Location = new System.Drawing.Point(186, 36);
            this.txtSqlUser.Name = "txtSqlUser";
            this.txtSqlUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSqlUser.Size = new System.Drawing.Size(133, 21);
            this.txtSqlUser.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(322, 39);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "كاربر SQL:";
            // 
            // txtIPAdd
            // 
            this.txtIPAdd.Location = new System.Drawing.Point(186, 9);
            this.txtIPAdd.Name = "txtIPAdd";
            this.txtIPAdd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtIPAdd.Size = new System.Drawing.Size(133, 21);
            this.txtIPAdd.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(322, 12);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(134, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "IP Address (يا نام كامپيوتر):";
            // 
            // UCConnString
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlConnString);
            this.Name = "UCConnString";
            this.Load += new System.EventHandler(this.UCConnString_Load);
            this.Controls.SetChildIndex(this.pnlConnString, 0);
            this.pnlConnString.ResumeLayout(false);
            this.pnlConnString.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
