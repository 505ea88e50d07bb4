/*
 * Edits one card record chosen by the CARD_NO query value. The first load copies the record's
 * fields into the form. Saving loads the same record again, copies the form back into it and
 * updates it. The R_S_TYPE dropdown and its label are shown only when the stored value is
 * positive, and that visibility decides whether save writes the selection or 0.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using Core;

namespace SeldaFen
{
    public partial class FinanceEdit : Page
    {
		CoreProvider _stProvider = new CoreProvider();


        protected void Page_Load(object sender, EventArgs e)
        {
            // Fill the form only on the first request, so postbacks keep the user's edits for
            // btnSave_Click to read.
            if ((!this.IsPostBack))
            {
                // Any failure, such as a missing or non-numeric CARD_NO, is caught here and shows
                // the load-error message instead of throwing.
                try
                {
                    var cardno = short.Parse(Request.QueryString["CARD_NO"]);
                    var card = _stProvider.GetAllRowsCardByCardNo(cardno);
                    labVariable.Text = card.PARM_NAME;
                    txtOneTitle.Text = card.OneTitle;
                    txtReport_No.Text = card.REPORT_NO.Value.ToString();
                    txtSub_title.Text = card.SUB_TITLE;
                    txtTitle.Text = card.TITLE;
                    chboxRep_Active.Checked = card.REP_ACTIVE;

                    drpR_S_Type.Visible = true;
                    labR_S_Type.Visible = true;
                    if (card.R_S_TYPE != null)
                    {
                        // Stored values start at 1 while dropdown indexes start at 0, so R_S_TYPE
                        // 3 selects index 2; a null value, or 0 or less, hides the choice.
                        if (card.R_S_TYPE > 0)
                            drpR_S_Type.SelectedIndex = card.R_S_TYPE.Value - 1;
                        else
                        {
                            drpR_S_Type.Visible = false;
                            labR_S_Type.Visible = false;
                        }
                    }
                    else
                    {
                        drpR_S_Type.Visible = false;
                        labR_S_Type.Visible = false;
                    }
                }
                catch
                {
                    lblMsg.Text = "خطا در بارگزاری اطلاعات";
                }
            }
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.lblMsg.Text = "";
                var card = _stProvider.GetAllRowsCardByCardNo(short.Parse(Request.QueryString["CARD_NO"]));
                card.OneTitle = txtOneTitle.Text;
                card.REPORT_NO = short.Parse(txtReport_No.Text);
                card.SUB_TITLE = txtSub_title.Text;
                card.TITLE = txtTitle.Text;
                card.REP_ACTIVE = chboxRep_Active.Checked;
                // The default 0 marks the type as unset, which the load path hides; a visible
                // dropdown at index 1 saves 2.
                card.R_S_TYPE = 0;
                if (drpR_S_Type.Visible)
                    card.R_S_TYPE = (short)(drpR_S_Type.SelectedIndex + 1);
                _stProvider.Card_Update(card);
                lblMsg.Text = "اطلاعات ثبت شد";
            }
            catch
            {
                lblMsg.Text = "خطا در ثبت اطلاعات";
            }
        }
        protected void btnCancel_Click(object sender, EventArgs e)
        {
        }
    }
}
