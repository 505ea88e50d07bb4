/*
 * Maintains gate records (ID and title) with a grid of all gates from Gate_GetAll and an edit
 * form, following the same pattern as DefineDevice, whose gate dropdown lists these records.
 * ShowData fills the form, locks the ID box and sets Session "Mode" to "0". btnNew sets Mode to
 * "1", and btnSave inserts or updates accordingly. Session "GateID" remembers the last shown or
 * saved gate for Cancel, and the "Mode" key is the same one DefineDevice uses.
 */
using System;
using System.Collections.Generic;
using Core;

namespace SeldaFen.Hardware
{
    public partial class DefineGate : System.Web.UI.Page
    {
        CoreProvider stCoreProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                CheckUserAccess1.FormName = "acGate";
                List<Gate> li = stCoreProvider.Gate_GetAll();

                gdvGate.DataSource = li;
                gdvGate.DataBind();

                // A null or empty list leaves the form blank, with the ID box editable and Mode
                // "1", so the first save inserts.
                if (li != null && li.Count > 0)
                {
                    ShowData(li[0].GateID);
                }
                else
                {
                    txtGateID.Enabled = true;
                }
                Session["Mode"] = li != null && li.Count > 0 ? "0" : "1";
                UcMessageBox1.Text = "";
            }
        }

        private void ShowData(int GateID)
        {
            Gate obj = stCoreProvider.Gate_GetOneRow(GateID);
            // The ID is the key and stays locked once a gate is shown. If the lookup returns null,
            // the old form values remain but Mode still becomes "0".
            txtGateID.Enabled = false;
            if (obj != null)
            {
                txtGateID.Text = obj.GateID.ToString();
                txtTitle.Text = obj.Title;
                Session["GateID"] = obj.GateID;
                
            }
            Session["Mode"] = "0";
        }

        protected void gdvGate_SelectedIndexChanged(object sender, EventArgs e)
        {
            UcMessageBox1.Text = "";
            // The grid's data key holds the gate ID.
            ShowData(Int16.Parse(gdvGate.SelectedDataKey.Value.ToString()));
        }
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            Session["Mode"] = "0";
            // Without a remembered gate, Cancel leaves the page in insert mode.
            if (Session["GateID"] != null)
            {
                ShowData(short.Parse(Session["GateID"].ToString()));
            }
            else
            {
                Session["Mode"] = "1";
            }
        }
        protected void btnNew_Click(object sender, EventArgs e)
        {
            Session["Mode"] = "1";

            txtGateID.Text = "";
            txtTitle.Text = "";


            txtGateID.Enabled = true;
            UcMessageBox1.Text = "";
        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            Gate obj = new Gate();
            // int.Parse throws on an empty or non-numeric ID.
            obj.GateID = int.Parse(txtGateID.Text);
            obj.Title = txtTitle.Text;

            // This is stored before the database call, so Cancel looks up this ID even after a
            // failed insert.
            Session["GateID"] = obj.GateID;
            if (Session["Mode"].ToString() == "1")
            {
                // Any insert exception is shown as a duplicate record. The method returns with
                // Mode still "1" and the grid not rebound.
                try
                {
                    stCoreProvider.Gate_Insert(obj);
                }
                catch (Exception)
                {
                    UcMessageBox1.Text = "رکورد تکراری";
                    return;
                }
                
            }
            else
            {
                stCoreProvider.Gate_Update(obj);
            }
            Session["Mode"] = "0";
            List<Gate> li = stCoreProvider.Gate_GetAll();

            gdvGate.DataSource = li;
            gdvGate.DataBind();


            // Reloading the row through ShowData shows the stored values and returns Mode to "0".
            ShowData(obj.GateID);
            UcMessageBox1.Text = "ذخیره شد";

        }
        protected void btnDelete_Click(object sender, EventArgs e)
        {
            // Each row's delete link carries its gate ID in CommandArgument.
            string myKey = ((System.Web.UI.WebControls.LinkButton)sender).CommandArgument.ToString();
            stCoreProvider.Gate_Delete(int.Parse(myKey));
            List<Gate>  li = stCoreProvider.Gate_GetAll();

            gdvGate.DataSource = li;
            gdvGate.DataBind();

            // The first remaining gate is shown. If none remain, the form and Mode are left
            // unchanged.
            if (li != null && li.Count > 0)
            {
                ShowData(li[0].GateID);
            }
            UcMessageBox1.Text = "حذف شد";

        }
    }
}
