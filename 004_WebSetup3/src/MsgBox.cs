/*
 * Static Show overloads each fill in one default (Button1 as default button, Asterisk icon, OK
 * button, empty caption) and all end in the five-argument Show. That overload creates a
 * TMessageBoxDialog, sets its properties, shows it modally and returns the DialogResult of the
 * button that closed it.
 */
using System.Windows.Forms;

namespace ZENMEFEN.WebSetup
{
    #region "TMessageBox"

        //Custom MessageBox
        public class TMessageBox
        {

        #region "Member Functions"

            public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
            {

                var dlgMsg = DialogResult.None;
                using (TMessageBoxDialog dlg = new TMessageBoxDialog())
                {
                    dlg.DialogMessage = text;
                    dlg.Text = caption;
                    // DialogButtons must be set before DialogDefaultButton, because the
                    // default-button setter focuses a button from the list that the DialogButtons
                    // setter fills.
                    dlg.DialogButtons = buttons;
                    dlg.DialogIcon = icon;
                    dlg.DialogDefaultButton = defaultButton;
                    dlgMsg = dlg.ShowDialog();
                }
                return dlgMsg;
            }

            public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
            }

            public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
            {
                // Asterisk shares its enum value with Information, so this overload shows the
                // Information icon.
                return Show(text, caption, buttons, MessageBoxIcon.Asterisk);
            }

            public static DialogResult Show(string text, string caption)
            {
                return Show(text, caption, MessageBoxButtons.OK);
            }


            public static DialogResult Show(string text)
            {
                return Show(text, "");
            }
        #endregion

        }
    #endregion
}
