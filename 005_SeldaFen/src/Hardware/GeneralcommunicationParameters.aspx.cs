/*
 * Loads and saves communication settings. On first load it fills two checkboxes and two text boxes
 * from the PARMFILE record and the Conf block length. Save writes them back through CoreProvider
 * as byte flags plus raw text.
 */
using System;
namespace SeldaFen.Hardware
{
    public partial class GeneralcommunicationParameters : System.Web.UI.Page
    {
        Core.CoreProvider stCoreProvider = new Core.CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Filling only on first load keeps the user's edits across the Save postback.
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acComParsEdit";
                Core.PARMFILE objPARMFILE = stCoreProvider.useParmfileDate();
                Core.Conf stConf = stCoreProvider.getconf();
                // A null NotDeleteMem shows as unchecked.
                chboxNotDeleteMem.Checked = objPARMFILE.NotDeleteMem.HasValue ? objPARMFILE.NotDeleteMem.Value : false;
                chboxPersNotSave.Checked = objPARMFILE.PersNotSave;
                txtMaxRetry.Text = objPARMFILE.MaxRetry.ToString();
                txtBlklen.Text = stConf.blklen.Value.ToString();
            }
        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Each checkbox becomes a byte flag, 1 when checked and 0 otherwise.
            byte NotDelete = 0;
            byte PersNotSave = 0;
            if (chboxNotDeleteMem.Checked)
            {
                NotDelete = 1;
            }
            if (chboxPersNotSave.Checked)
            {
                PersNotSave = 1;
            }
            // Block length and retry count go through as unparsed text.
            stCoreProvider.PARMFILE_UpdateTowFields(NotDelete, PersNotSave, txtBlklen.Text, txtMaxRetry.Text);
            UcMessageBox1.Text = "ذخیره شد";
        }
    }
}
