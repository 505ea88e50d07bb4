/*
 * Shows a form to view, create, edit and delete group records through CoreProvider, with drpGroups
 * listing every group by GRP_NO and Title. drpGroups_SelectedIndexChanged copies the selected
 * group's fields into checkboxes, radio buttons and time text boxes, and the other handlers call
 * it directly with null arguments to refresh the form. Whether drpGroups is visible decides the
 * mode: visible means the selected group is edited, and hidden (after btnNew_Click) means a new
 * group is being entered, with its title in txtGrup and its number in lblGroupNo. btnSave_Click
 * writes the controls back to a GROUP using the reverse of the conversions used on load, then
 * updates or inserts it. Deletion is refused while any employee still belongs to the group.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Common;
using Core;
using System.Data.SqlClient;
using SeldaFen.Class;

namespace SeldaFen
{
    public partial class frmGroups : System.Web.UI.Page
    {
        /// <summary>
        /// A field initializer, so each request gets a fresh provider, and every handler on the
        /// page uses it.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            // The list is bound only on the first request, so a postback does not rebind it over
            // the user's selection.
            if (!IsPostBack)
            {
                drpGroups.DataSource = _stProvider.GROUP_GetAll();
                drpGroups.DataValueField = "GRP_NO";
                drpGroups.DataTextField = "Title";
                drpGroups.DataBind();
                // The handler ignores sender and args, so the nulls are harmless, and it fills the
                // form from whichever group the fresh binding selects.
                drpGroups_SelectedIndexChanged(null, null);
            }
        }
        /// <summary>
        /// Switches to insert mode by hiding drpGroups, which btnSave_Click checks to choose
        /// insert. It then shows txtGrup for the title and resets every option to its default.
        /// </summary>
        protected void btnNew_Click(object sender, EventArgs e)
        {
            txtGrup.Visible = true;
            txtGrup.Enabled = true;
            drpGroups.Visible = false;
            chkKasrTfavot.Checked = false;
            chkTaradodnaghes.Checked = false;
            chkTatilatMorakhasiEstehghagi.Checked = false;
            chkVorodKhorojNaghes.Checked = false;
            rdShift.Checked = true;
            rdSabet.Checked = false;
            rdGhaybat.Checked = false;
            rdAddi.Checked = true;
            rdMazad.Checked = false;
            // Time fields hold HH:mm text, which btnSave_Click converts back with TimeToint and
            // TimeToSort.
            txtMaxHOLID_MOJ.Text = "24:00";
            txtMinHOLID_MOJ.Text = "00:00";
            txtKasrHarRooz.Text = "00:00";
            // Proposes the highest existing number plus one: if the top number is 12, the label
            // shows 13. btnSave_Click later parses it as Int16.
            lblGroupNo.Text = (_stProvider.GetToPGroupNo()+1).ToString();
        }

        /// <summary>
        /// Loads the group whose number is selected. Any exception is caught and shown in lblMsg,
        /// for example Int32.Parse on an empty list or .Value on a null field. Controls filled
        /// before the failing line keep their new values.
        /// </summary>
        protected void drpGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int newGroupID = Int32.Parse( drpGroups.SelectedValue);
                GROUP _stGroup = _stProvider.GetGroupByID(newGroupID);

                lblGroupNo.Text = drpGroups.SelectedValue.ToString();
                // Casting a null bool? throws, and the catch below turns that into the load-error
                // message.
                chkKasrTfavot.Checked = (bool)_stGroup.NBAT_DIF;
                chkTaradodnaghes.Checked = (bool)_stGroup.FARD_ABS_T;
                chkTatilatMorakhasiEstehghagi.Checked = (bool)_stGroup.BAIN_ESTEH;
                chkVorodKhorojNaghes.Checked = _stGroup.fard_absnt;
                // MOR_KASR codes map 1 to rdShift, 2 to rdGhaybat and 3 to rdSabet, the same
                // mapping btnSave_Click uses. Any other value leaves all three radios as they
                // were.
                if (_stGroup.MOR_KASR.Value == 1)
                {
                    rdShift.Checked = true;
                    rdGhaybat.Checked = false;
                    rdSabet.Checked = false;
                   
                }
                else
                    if (_stGroup.MOR_KASR.Value == 2)
                    {
                        rdGhaybat.Checked = true;
                        rdShift.Checked = false;
                        rdSabet.Checked = false;
                    }
                    else
                        if (_stGroup.MOR_KASR.Value == 3)
                        {
                            rdSabet.Checked = true;
                            rdGhaybat.Checked = false;
                            rdShift.Checked = false;
                            // txtKasr is set only for code 3; for other codes it keeps whatever
                            // text it had before.
                            txtKasr.Text = _stGroup.KASR_ESTH.Value.ShortToTimeString();
                   
                        }
                // EZ_TYPE uses 0 for rdAddi and 1 for rdMazad. Other values leave both radios
                // unchanged.
                if (_stGroup.EZ_TYPE.Value == 0)
                {
                    rdAddi.Checked = true;
                    rdMazad.Checked = false;
                }
                else if (_stGroup.EZ_TYPE.Value == 1)
                {
                    rdMazad.Checked = true;
                    rdAddi.Checked = false;
                }

                // Each conversion here mirrors one in btnSave_Click: MAZAD_TIME uses TimeToDouble,
                // Hs_KasrEsth uses TimeToSort, and both HOLID_MOJ bounds use TimeToint.
                txtMazad.Text = _stGroup.MAZAD_TIME.Value.DoubleToTimeString_Three();
                txtKasrHarRooz.Text = _stGroup.Hs_KasrEsth.ShortToTimeString();
                txtMaxHOLID_MOJ.Text = _stGroup.MaxHOLID_MOJ.IntToTimeString();
                txtMinHOLID_MOJ.Text = _stGroup.MinHOLID_MOJ.IntToTimeString();
                // Clears any earlier message once every field has loaded.
                lblMsg.Text = "";
            }
            catch
            {
                lblMsg.Text = "خطا در بارگزاری اطلاعات";
            }

            
        }
        /// <summary>
        /// drpGroups.Visible picks the branch: update the selected group, or insert the one started
        /// by btnNew_Click.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            if (drpGroups.Visible)
            {
                int newGroupID = Int32.Parse(drpGroups.SelectedValue);
                // Re-reads the stored record and overwrites only the fields the form edits, so
                // TITLE, GRP_NO and DATE_ keep their stored values.
                GROUP  _stGroup = _stProvider.GetGroupByID(newGroupID);
                _stGroup.NBAT_DIF = chkKasrTfavot.Checked;
                _stGroup.FARD_ABS_T = chkTaradodnaghes.Checked;
                _stGroup.BAIN_ESTEH = chkTatilatMorakhasiEstehghagi.Checked;
                _stGroup.fard_absnt = chkVorodKhorojNaghes.Checked;
                // If none of the three radios is checked, MOR_KASR keeps its loaded value.
                if (rdShift.Checked)
                {
                    _stGroup.MOR_KASR = 1;
                }
                else
                    if (rdGhaybat.Checked)
                    {
                        _stGroup.MOR_KASR = 2;
                    }
                    else
                        if (rdSabet.Checked)
                        {
                            _stGroup.MOR_KASR = 3;
                            // KASR_ESTH is written only for code 3; in the other modes the stored
                            // value stays.
                            _stGroup.KASR_ESTH = txtKasr.TimeToSort();
                        }
                if (rdAddi .Checked )
                {
                    _stGroup.EZ_TYPE = 0;
                }
                else if (rdMazad.Checked)
                {
                    _stGroup.EZ_TYPE = 1;
                }
                _stGroup.MAZAD_TIME =txtMazad.TimeToDouble ();
                _stGroup.Hs_KasrEsth = txtKasrHarRooz.TimeToSort();
                _stGroup.MinHOLID_MOJ = txtMinHOLID_MOJ.TimeToint();
                _stGroup.MaxHOLID_MOJ = txtMaxHOLID_MOJ.TimeToint();
                _stProvider.GroupUpdate(_stGroup);
                lblMsg.Text = "عملیات ثبت انجام شد";
            }
            else
            {
                // A fresh GROUP, so any field the form does not set, or whose radio set has
                // nothing checked, keeps its default.
                GROUP _stGroup = new GROUP();
                _stGroup.TITLE = txtGrup.Text;
                _stGroup.NBAT_DIF = chkKasrTfavot.Checked;
                _stGroup.FARD_ABS_T = chkTaradodnaghes.Checked;
                _stGroup.BAIN_ESTEH = chkTatilatMorakhasiEstehghagi.Checked;
                _stGroup.fard_absnt = chkVorodKhorojNaghes.Checked;
                if (rdShift.Checked)
                {
                    _stGroup.MOR_KASR = 1;
                }
                else
                    if (rdGhaybat.Checked)
                    {
                        _stGroup.MOR_KASR = 2;
                    }
                    else
                        if (rdSabet.Checked)
                        {
                            _stGroup.MOR_KASR = 3;
                            _stGroup.KASR_ESTH = txtKasr.TimeToSort();
                        }
                if (rdAddi.Checked)
                {
                    _stGroup.EZ_TYPE = 0;
                }
                else if (rdMazad.Checked)
                {
                    _stGroup.EZ_TYPE = 1;
                }
                _stGroup.MAZAD_TIME = txtMazad.TimeToDouble();
                _stGroup.Hs_KasrEsth = txtKasrHarRooz.TimeToSort();
                _stGroup.MaxHOLID_MOJ = txtMaxHOLID_MOJ.TimeToint();
                _stGroup.MinHOLID_MOJ = txtMinHOLID_MOJ.TimeToint();
                // Uses the number proposed by btnNew_Click. Int16.Parse throws above 32767.
                _stGroup.GRP_NO = Int16.Parse(lblGroupNo.Text);
                // Stores the creation time as an OLE Automation date, a double counting days from
                // 30 Dec 1899.
                _stGroup.DATE_ = DateTime.Now.ToOADate();
                _stProvider.GroupInsert(_stGroup);
                // Rebinds so the new group appears in the list, selects it, and reloads the form
                // from the stored record before returning to edit mode.
                drpGroups.DataSource = _stProvider.GROUP_GetAll();
                drpGroups.DataValueField = "GRP_NO";
                drpGroups.DataTextField = "Title";
                drpGroups.DataBind();
                drpGroups.SelectedValue = _stGroup.GRP_NO.ToString ();
                drpGroups_SelectedIndexChanged(null, null);
                drpGroups.Enabled = true;
                drpGroups.Visible = true;
                txtGrup.Enabled = false;
                txtGrup.Visible = false;
                lblMsg.Text = "عملیات ثبت انجام شد";
            }
            
        }

        protected void btnLoad_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Clears the other two radios so the if/else chain in btnSave_Click sees a single MOR_KASR
        /// choice.
        /// </summary>
        protected void rdShift_CheckedChanged(object sender, EventArgs e)
        {
            rdGhaybat.Checked = false;
            rdSabet.Checked = false;
        }
        protected void rdGhaybat_CheckedChanged(object sender, EventArgs e)
        {
            rdShift.Checked = false;
            rdSabet.Checked = false;
        }
        protected void rdSabet_CheckedChanged(object sender, EventArgs e)
        {
            rdGhaybat.Checked = false;
            rdShift.Checked = false;
        }
        /// <summary>
        /// Does the same for the EZ_TYPE pair.
        /// </summary>
        protected void rdAddi_CheckedChanged(object sender, EventArgs e)
        {
            rdMazad.Checked = false;
        }
        protected void rdMazad_CheckedChanged(object sender, EventArgs e)
        {
            rdAddi.Checked = false;
        }

        /// <summary>
        /// Leaves insert mode without saving and reloads the selected group over anything typed.
        /// </summary>
        protected void btnExit_Click(object sender, EventArgs e)
        {
            drpGroups.Visible = true;
            txtGrup.Visible = false;
            drpGroups_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Works only in edit mode; while a new group is being entered, clicking does nothing.
        /// </summary>
        protected void btnDel_Click(object sender, EventArgs e)
        {
            if (drpGroups.Visible)
            {
                lblMsg.Text = "";
                int delSelectedGroupNo = Int32.Parse(drpGroups.SelectedValue);
                int ds = 0;
                // Any group that employees still reference is kept, and the message explains why.
                ds = _stProvider.CountEmployeesByGroupID((short)delSelectedGroupNo);
                
                if (ds > 0)
                {
                    lblMsg.Text = "از این گروه در مشخصات پرسنلی استفاده شده و شما مجاز به حذف آن نمیباشید";
                    return;
                }
                _stProvider.GROUP_Delete(delSelectedGroupNo);
                drpGroups.DataSource = _stProvider.GROUP_GetAll();
                drpGroups.DataValueField = "GRP_NO";
                drpGroups.DataTextField = "Title";
                drpGroups.DataBind();
                // After rebinding without the deleted group, reloads the form from whatever the
                // list now selects.
                drpGroups_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Finds a group by number. Non-numeric text fails in Int32.Parse. A found number missing
        /// from the list makes the SelectedValue setter throw. The catch shows a search-error
        /// message for both.
        /// </summary>
        protected void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                lblSearch.Text = "";
                int id = Int32.Parse(txtSearch.Text);
                
                var ds = _stProvider.GetGroupByID(id);
                
                // A null result means no group has that number, so the selection stays as it was.
                if (ds == null)
                {
                    lblSearch.Text = "هیچ موردی یافت نشد";
                    return;
                }
                drpGroups.SelectedValue = ds.GRP_NO.ToString ();
                drpGroups_SelectedIndexChanged(null, null);
            }
            catch
            {
                lblSearch.Text = "خطا در جستجو";
            }
        }

        protected void btnSearch_Click(object sender, EventArgs e)
        {
            // The button reuses the text-changed handler, so pressing it and changing the text
            // behave the same.
            txtSearch_TextChanged(null, null);
        }


    }
}
