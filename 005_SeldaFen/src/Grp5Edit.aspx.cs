/*
 * Edits an existing SPECIAL_GRP5 entry or adds a new one, in the same way as the grade form but
 * with its own menu key and header. With an ID in the query string, the first load fills the
 * number and title from the stored entry, locks the number box, and sets the header from the
 * latest PARMFILE's GRP5_TIT; without one the form stays blank. OK checks access first, then
 * either updates the title by ID or inserts an entry from the number and title boxes.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
namespace SeldaFen
{
    public partial class Grp5Edit : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (Request.QueryString["ID"] != null)
                {
                    try
                    {
                        lblMessage.Text = "";
                        // If this read, the ID parse or the lookup throws, the catch shows an
                        // error and the header keeps its markup text.
                        PARMFILE Parmfile = _stProvider.PARMFILE_GetLast();
                        int ID = int.Parse(Request.QueryString["ID"]);
                        SPECIAL_GRP5 SpGrp5 = _stProvider.SPECIAL_GRP5_GetByID(ID);
                        txtGradeNo.Text = SpGrp5.Spgrp5_No.ToString();
                        txtTitle.Text = SpGrp5.Title;
                        txtGradeNo.Enabled = false;
                        lblHeader.Text = Parmfile.GRP5_TIT;
                    }
                    catch
                    {
                        lblMessage.Text = "بروز خطا در نرم افزار";
                    }
                }
            }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            string _User = Session["UserName"] as string;
            // This uses the same access rule as the grade form: only code 0 or 2 (the admin user)
            // goes on.
            short? _Access = _User == null ? -1 : _User.ToLower() == "admin" ? 2 : _stProvider.CheckMenuAccess(_User, "acN36");
            if (_Access != 0 && _Access != 2)
                return;
            if (Request.QueryString["ID"] != null)
            {
                try
                {
                    int ID = int.Parse(Request.QueryString["ID"]);
                    // Only the title is passed, so the number shown in the disabled box is never
                    // sent.
                    _stProvider.SPECIAL_GRP5_Update(ID, txtTitle.Text);
                    lblMessage.Text = "تغییر اطلاعات با موفقیت انجام شد";
                }
                catch
                {
                    lblMessage.Text = "بروز خطا ";
                }
            }
            else
            {
                try
                {
                    // There is no duplicate check on this form. A non-numeric number throws and
                    // shows the error message.
                    int GRP_No = int.Parse(txtGradeNo.Text);
                    _stProvider.SPECIAL_GRP5_Insert(GRP_No, txtTitle.Text);
                    lblMessage.Text = "ثبت اطلاعات با موفقیت انجام شد";

                }
                catch
                {
                    lblMessage.Text = "بروز خطا ";
                }
            }
        }
    }
}
