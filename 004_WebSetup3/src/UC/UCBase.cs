/*
 * Lays out the shared frame of a wizard step and turns its buttons into MoveLevel events that
 * carry both target levels.
 */
using System;
using System.Windows.Forms;

namespace ZENMEFEN.WebSetup.UC
{
    /// <summary>
    /// A step of the wizard: a header (lblTitle, lblTitleHeader; 61 px, the step's panel fills the rest above the footer)
    /// and a footer with BtnPrev, BtnCancel and BtnNext. A step moves with OnMoveLevel: the wizard form shows
    /// LevelNextSetup (next) or LevelPreviousSetup (previous). Cancel asks, then moves to Exit.
    /// </summary>
    public class UCBase : UserControl
    {
        protected Label lblTitle;
        protected Label lblTitleHeader;
        protected Button BtnPrev;
        protected Button BtnCancel;
        protected Button BtnNext;
        private Panel pnlHeader;
        private Panel pnlFooter;

        public event EventHandlerMoveLevel MoveLevel;

        public EnumLevelSetup LevelNextSetup { get; set; }
        public EnumLevelSetup LevelPreviousSetup { get; set; }

        public UCBase()
        {
            InitializeComponent();
        }

        protected void OnMoveLevel(bool isNext)
        {
            // With no subscriber the move is dropped. The arguments copy both levels at the moment
            // of raising.
            if (MoveLevel != null)
                MoveLevel(this, new EventHandlerMoveLevelArg { LevelNextSetup = LevelNextSetup, LevelPreviousSetup = LevelPreviousSetup, IsNext = isNext });
        }

        private void BtnPrev_Click(object sender, EventArgs e)
        {
            OnMoveLevel(false);
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (TMessageBox.Show("آيا مي خواهيد از نصب برنامه انصراف دهيد؟", "انصراف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Only after Yes does Exit become the next level, and the move goes out as Next, which
            // ends the wizard.
            LevelNextSetup = EnumLevelSetup.Exit;
            OnMoveLevel(true);
        }

        /// <summary>
        /// BtnNext gets no Click handler here, so Next does nothing until a derived step wires one.
        /// Tab order starts at Next, then Cancel, then Prev.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblTitleHeader = new System.Windows.Forms.Label();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.BtnPrev = new System.Windows.Forms.Button();
            this.BtnCancel = new System.Windows.Forms.Button();
            this.BtnNext = new System.Windows.Forms.Button();
            this.pnlHeader.SuspendLayout();
            this.pnlFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Controls.Add(this.lblTitle);
            this.pnlHeader.Controls.Add(this.lblTitleHeader);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(470, 61);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(419, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // lblTitleHeader
            // 
            this.lblTitleHeader.AutoSize = true;
            this.lblTitleHeader.Location = new System.Drawing.Point(263, 36);
            this.lblTitleHeader.Name = "lblTitleHeader";
            this.lblTitleHeader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.BtnPrev);
            this.pnlFooter.Controls.Add(this.BtnCancel);
            this.pnlFooter.Controls.Add(this.BtnNext);
            this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlFooter.Location = new System.Drawing.Point(0, 312);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(470, 45);
            // 
            // BtnPrev
            // 
            this.BtnPrev.Location = new System.Drawing.Point(17, 13);
            this.BtnPrev.Name = "BtnPrev";
            this.BtnPrev.Size = new System.Drawing.Size(75, 23);
            this.BtnPrev.TabIndex = 2;
            this.BtnPrev.Text = "قبلي";
            this.BtnPrev.Click += new System.EventHandler(this.BtnPrev_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(300, 13);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 23);
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Text = "انصراف";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // BtnNext
            // 
            this.BtnNext.Location = new System.Drawing.Point(381, 13);
            this.BtnNext.Name = "BtnNext";
            this.BtnNext.Size = new System.Drawing.Size(75, 23);
            this.BtnNext.TabIndex = 0;
            this.BtnNext.Tag = "Next";
            this.BtnNext.Text = "بعدي";
            // 
            // UCBase
            // 
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlFooter);
            this.Name = "UCBase";
            this.Size = new System.Drawing.Size(470, 357);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
