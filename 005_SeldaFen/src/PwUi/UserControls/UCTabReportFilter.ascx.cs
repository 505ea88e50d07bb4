/*
 * On the first request, fills an employee grid and three checkbox lists from CoreProvider. The
 * grid and the section list are limited by the value held in Session["SectionsNo"]. Employee-type
 * items start fully checked, as do special-group items when that row is shown. The two button
 * handlers do nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using System.Windows;
using Telerik.Web.UI;

namespace SeldaFen.UserControls
{
    public partial class UCTabReportFilter : System.Web.UI.UserControl
    {
        CoreProvider _stProvider = new CoreProvider();
      
        protected void FilterGrid()
        {
            // The session value is inserted verbatim into the IN list, so "3,7" gives SEC_No
            // in(3,7). If the session key is missing, ToString throws NullReferenceException.
            string where = "SEC_No in(" + Session["SectionsNo"].ToString() + ")";
           // The name, family and employee-number text boxes supply the first three search
           // arguments, followed by an empty string, 50 and the section clause.
           GridView1.DataSource = _stProvider.SearchEmployee(txtName.Text, txtFamil.Text, txtEmpNo.Text, "",50, where);


            GridView1.DataBind();


        }

        protected void FillSections()
        {
            chkGroupList.DataSource = _stProvider.SECTION_GetAllBySec_No(Session["SectionsNo"].ToString());
            chkGroupList.DataTextField = "TITLE";
            chkGroupList.DataValueField = "SEC_NO";
            chkGroupList.DataBind();
        }

        protected void FillEmpType()
        {
            chkEmployeeType.DataSource = _stProvider.EmpType_GetAll();
            chkEmployeeType.DataValueField = "Emptype_no";
            chkEmployeeType.DataTextField = "title";
            chkEmployeeType.DataBind();
            // The counter i moves through Items by index in step with the foreach, so every listed
            // employee type ends up checked.
            int i = 0;
            foreach (var item in chkEmployeeType.Items)
            {
                chkEmployeeType.Items[i].Selected = true;
                i++;
            }
        }

        protected void FillGRP4()
        {
            PARMFILE par=_stProvider.PARMFILE_GetLast();
            // The special-group row appears only when the last parameter record has a GRP4_TIT
            // other than ""; otherwise liGRP is hidden and chkGrp_4 is never bound.
            if (par.GRP4_TIT != "")
            {
                lblGRP.Visible = true;
                lblGRP.Text = "گروههای خاص";
                liGRP.Visible = true;
                chkGrp_4.DataSource = _stProvider.SPECIAL_GRP_GetAll();
                chkGrp_4.DataValueField = "spgrp_no";
                chkGrp_4.DataTextField = "title";
                chkGrp_4.DataBind();
                int i = 0;
                foreach (var item in chkGrp_4.Items)
                {
                    chkGrp_4.Items[i].Selected = true;
                    i++;
                }
            }
            else
            {
                liGRP.Visible = false;
            }
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps the user's checked items across postbacks,
            // because rebinding would reset the selections.
            if (!IsPostBack)
            {
                FilterGrid();
                FillSections();
                FillEmpType();
                FillGRP4();
            }
        }


        protected void btnGridAll_Click(object sender, EventArgs e)
        {
            
        }



        protected void btnChkAll_Click(object sender, EventArgs e)
        {
            
        }


    }
}
