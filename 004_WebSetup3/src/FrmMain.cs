/*
 * Runs the install wizard as one fixed dialog that holds a single step control at a time. The
 * constructor loads the package state and then shows Welcome. Each step raises MoveLevel, and
 * Step_MoveLevel pushes or pops the level history before ShowLevel builds the step for the target
 * level and swaps it in. The history stack supplies each new step's previous level.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZENMEFEN.WebSetup.Tools;
using ZENMEFEN.WebSetup.UC;

namespace ZENMEFEN.WebSetup
{
    /// <summary>
    /// The wizard: shows one step at a time and follows its move event. A new step gets the level it came from and the
    /// level that follows it (fresh install: Welcome, Agrement, ConnString, Address, CompanyName, PrepareInstall, Setup,
    /// Complete; update: Welcome, Update, ConnString, PrepareInstall, Setup, Complete; removal: Welcome, Update,
    /// UnInstall, Complete); Welcome and Update choose their next level themselves. A level without a step ends the wizard.
    /// </summary>
    public class FrmMain : Form
    {
        /// <summary>
        /// Holds the levels left behind by Next, with the one just before the current step on top.
        /// Back pops it.
        /// </summary>
        private readonly Stack<EnumLevelSetup> history = new Stack<EnumLevelSetup>();
        private EnumLevelSetup level;
        private UCBase step;

        public FrmMain()
        {
            // Initialize must run first: the title reads the settings, and ShowLevel reads
            // IsUpdate, CurrentSite and FilesDirectory, which Initialize sets.
            MainClass.Initialize();
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            // This matches the 470 by 357 size of a step, so a docked step fills the client area.
            ClientSize = new System.Drawing.Size(470, 357);
            Font = new System.Drawing.Font("Tahoma", 8.25F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "نصب " + MainClass.GetSettingData("applicationName");
            ResumeLayout(false);
            ShowLevel(EnumLevelSetup.Welcome);
        }

        private static UCBase CreateStep(EnumLevelSetup level)
        {
            switch (level)
            {
                case EnumLevelSetup.Welcome: return new UCWelcome();
                case EnumLevelSetup.Update: return new UCUpdate();
                case EnumLevelSetup.Agrement: return new UCAgrement();
                case EnumLevelSetup.UnInstall: return new UCUnInstall();
                case EnumLevelSetup.ConnString: return new UCConnString();
                case EnumLevelSetup.Address: return new UCAddress();
                case EnumLevelSetup.CompanyName: return new UCCompanyName();
                case EnumLevelSetup.PrepareInstall: return new UCPrepareInstall();
                case EnumLevelSetup.Setup: return new UCSetup();
                case EnumLevelSetup.Complete: return new UCComplete();
                default: return null;
            }
        }

        /// <summary>
        /// The ConnString case reads IsUpdate when its step is built, so the update choice must be
        /// made before ConnString shows. Complete, Exit and any other unlisted level fall to Exit.
        /// </summary>
        private static EnumLevelSetup NextLevel(EnumLevelSetup level)
        {
            switch (level)
            {
                case EnumLevelSetup.Welcome: return EnumLevelSetup.Agrement;
                case EnumLevelSetup.Update: return EnumLevelSetup.ConnString;
                case EnumLevelSetup.Agrement: return EnumLevelSetup.ConnString;
                case EnumLevelSetup.ConnString: return MainClass.IsUpdate ? EnumLevelSetup.PrepareInstall : EnumLevelSetup.Address;
                case EnumLevelSetup.Address: return EnumLevelSetup.CompanyName;
                case EnumLevelSetup.CompanyName: return EnumLevelSetup.PrepareInstall;
                case EnumLevelSetup.PrepareInstall: return EnumLevelSetup.Setup;
                case EnumLevelSetup.Setup: return EnumLevelSetup.Complete;
                case EnumLevelSetup.UnInstall: return EnumLevelSetup.Complete;
                default: return EnumLevelSetup.Exit;
            }
        }

        private void ShowLevel(EnumLevelSetup next)
        {
            UCBase created = CreateStep(next);
            if (created == null)
            {
                Close();
                return;
            }
            // a fresh install's site lives in the folder the Address step chose
            if (next == EnumLevelSetup.PrepareInstall && !MainClass.IsUpdate)
                MainClass.CurrentSite.PhysicalPath = MainClass.FilesDirectory;
            level = next;
            created.LevelNextSetup = NextLevel(next);
            // For example, Next from Welcome pushes Welcome, so Agrement gets Welcome as its
            // previous level. Back then pops it, and Welcome, now with an empty stack, gets
            // Welcome again.
            created.LevelPreviousSetup = history.Count > 0 ? history.Peek() : EnumLevelSetup.Welcome;
            created.Dock = DockStyle.Fill;
            created.MoveLevel += Step_MoveLevel;
            UCBase old = step;
            step = created;
            // Adding the new step before removing the old one keeps a step on the form throughout
            // the swap.
            Controls.Add(created);
            if (old != null)
            {
                Controls.Remove(old);
                // Disposal waits until the running event ends, because this call runs inside the
                // old step's button handler. The first call, from the constructor, has no old
                // step, so BeginInvoke never runs before the window exists.
                BeginInvoke(new MethodInvoker(old.Dispose));
            }
        }

        private void Step_MoveLevel(object sender, EventHandlerMoveLevelArg e)
        {
            // An old step that still raises MoveLevel before it is disposed is ignored.
            if (sender != step)
                return;
            // Cancel arrives as Next with Exit as the target, so Exit is pushed and ShowLevel
            // closes the form.
            if (e.IsNext)
            {
                history.Push(level);
                ShowLevel(e.LevelNextSetup);
            }
            else
            {
                if (history.Count > 0)
                    history.Pop();
                ShowLevel(e.LevelPreviousSetup);
            }
        }
    }
}
