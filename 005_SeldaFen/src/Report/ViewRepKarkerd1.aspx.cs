/*
 * Holds the server-side state of an ASP.NET Web Forms report page. It declares the control fields
 * the page framework binds to the markup, a few private working fields, and typed properties that
 * keep lists and a DayList either in the user's Session or, for one list, in the page's ViewState.
 * Session-backed values outlive the request and are visible to every page of that user session.
 * The ViewState-backed list travels with the rendered page and is lost on navigating away. Each
 * getter casts whatever sits under its key, so an unset key yields null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using Core;
using System.Xml;
using Vars;
using xLink;
using ZalroRio.Web.UI.Controls;
using DropDownList = System.Web.UI.WebControls.DropDownList;
using SeldaFen.UserControls;
namespace SeldaFen
{
    public partial class ViewRepKarkerd1 : System.Web.UI.Page
    {
        /// <summary>
        /// Instance field, so it starts null on every new page instance; whatever fills it must run
        /// earlier in the same request than any code that reads it.
        /// </summary>
        private XmlDocument xd;

        /// <summary>
        /// Plain instance array that is not kept across postbacks; it is null until assigned in the
        /// current request.
        /// </summary>
        private Int32[] local_Shift;
        /// <summary>
        /// Being static, this string is a single copy shared by every instance of the page, across
        /// all requests and users in the application domain, and it keeps its last value between
        /// requests until overwritten.
        /// </summary>
        private static string oprationstr = "";
        /// <summary>
        /// Like the other private fields, this list does not survive postbacks on its own and stays
        /// null until assigned.
        /// </summary>
        List<troubleshootingItems> _troubleshootingItems;

        /// <summary>
        /// Protected fields whose names match control IDs in the page markup are assigned by the
        /// ASP.NET page framework while it builds the control tree; renaming a field without
        /// renaming the matching markup ID leaves it null.
        /// </summary>
        protected CheckStatus CheckStatus1;
        protected ScriptManager myScriptManager;
        protected HiddenField hdSearch;
        protected HiddenField hdEmp_No;
        protected ImageButton btnBack;
        protected HiddenField hdFiterShowType;
        protected UcFilterMain UcReportFilterMain1;
        protected Label labMonth;
        protected DatePicker DatePicker3;
        protected DropDownList DropDownList1;
        protected Label labShift;
        protected DropDownList drpShift;
        protected Label labfrom1;
        protected DatePicker DatePicker1;
        protected Label labto1;
        protected DatePicker DatePicker2;
        protected Label labfrom;
        protected System.Web.UI.WebControls.TextBox txtTedadDafaat;
        protected Label labfrom2;
        protected System.Web.UI.WebControls.TextBox txtSTime;
        protected Label labto;
        protected System.Web.UI.WebControls.TextBox txtETime;
        protected Label labto2;
        protected Label labto4;
        protected System.Web.UI.WebControls.TextBox txtETime0;
        protected Label labto5;
        protected Label lblCardNo;
        protected ZalroRio.Web.UI.Controls.TextBox txtCardNO;
        protected HtmlImage imgSearch;
        protected Label lblEmpName;
        protected HtmlGenericControl divGhaybat;
        protected System.Web.UI.WebControls.TextBox txtPERMIT_DAYS;
        protected DropDownList drpTatilatBadazGhaybat;
        protected HtmlGenericControl divISCUT;
        protected System.Web.UI.WebControls.CheckBox chboxIsCut;
        protected HtmlGenericControl divNotEmployee;
        protected Label Label4;
        protected System.Web.UI.WebControls.TextBox txtNotEmployee;
        protected HtmlGenericControl divHozoroGhyab;
        protected RadioButtonList radioGrpHozoroGhyab;
        protected HtmlGenericControl divKholaseVazieyat;
        protected RadioButtonList radioGrpKholaseVazieyat;
        protected HtmlGenericControl divAfradeGharardadSaati;
        protected RadioButtonList RadioButtonListRepKind;
        protected RadioButtonList RadioButtonListReduceFoodTime;
        protected HtmlGenericControl divJabejaie;
        protected RadioButtonList radioGrpJabejaie;
        protected HtmlGenericControl divMojavezSaatiVaghteNahar;
        protected DropDownList DropDownListMojavezSaatiVaghteNahar;
        protected HtmlTableRow bazekrejozieyat;
        protected DropDownList dropbazekrejozieyat;
        protected HtmlGenericControl divAmarMorkhasiSaati;
        protected RadioButtonList radioAmarMorkhasiSaati;
        protected HtmlGenericControl divOlavyat;
        protected RadioButtonList radioOlavyat;
        protected HtmlGenericControl divEzinSpecDay;
        protected RadioButtonList radioGrpEzafekari;
        protected HtmlGenericControl divDailyWork;
        protected System.Web.UI.WebControls.CheckBox chBoxShowIOs;
        protected HtmlGenericControl divTroubleShooting;
        protected System.Web.UI.WebControls.Button btnAghlameReport;
        protected HtmlTableCell TdEdit;
        protected Label lblHeader;
        protected Label Label3;
        protected Label lblTitle;
        protected Label lblName;
        protected ZalroRio.Web.UI.Controls.TextBox txtGrater;
        protected Label Label1;
        protected ZalroRio.Web.UI.Controls.TextBox txtSmaller;
        protected UcMessageBox UcMessageBox2;
        protected System.Web.UI.WebControls.Button btnOkEdit;
        protected System.Web.UI.WebControls.Button btnExit;
        protected System.Web.UI.WebControls.Panel panTroubleShootingItem;
        protected GridView GridViewTroubleShooting;
        protected System.Web.UI.WebControls.Button btnExit0;
        protected HtmlGenericControl divEslahateMarbotbeTaradod;
        protected System.Web.UI.WebControls.Button btnKindCorrect;
        protected RadioButtonList RadioButtonListEslahateTradod;
        protected HtmlGenericControl divEslahateMarbotbeTaradod_;
        protected CheckBoxList CheckBoxListEslahateMarbotbeTaradod;
        protected System.Web.UI.WebControls.Button btnOk;
        protected System.Web.UI.WebControls.Button btnCancel;
        protected HtmlGenericControl divHozoreKhales;
        protected System.Web.UI.WebControls.CheckBox CheckBox1;
        protected RadioButtonList radioGrpFood;
        protected System.Web.UI.WebControls.CheckBox CheckBox2;
        protected System.Web.UI.WebControls.CheckBox CheckBox3;
        protected System.Web.UI.WebControls.CheckBox CheckBox4;
        protected System.Web.UI.WebControls.CheckBox CheckBox5;
        protected System.Web.UI.WebControls.CheckBox CheckBox6;
        protected System.Web.UI.WebControls.Button btnView;
        protected UcMessageBox UcMessageBox1;
        protected System.Web.UI.WebControls.Panel Panel1;
        protected Microsoft.Reporting.WebForms.ReportViewer ReportViewer1;

        /// <summary>
        /// Reads and writes the value under the session key "_TabTrafic". The getter returns null
        /// when nothing was stored and throws InvalidCastException if another type sits under that
        /// key. Session keys are shared by all pages of the session, so any page using the same key
        /// sees this value.
        /// </summary>
        public List<TabTrafic> C__TabTrafic
        {
            get { return (List<TabTrafic>)Session["_TabTrafic"]; }
            set { Session["_TabTrafic"] = value; }
        }

        /// <summary>
        /// Same pattern under "_SummaryforPrint"; with an out-of-process session store, the list
        /// and its element type must be serializable.
        /// </summary>
        public List<GlobalVars> C__SummaryforPrint
        {
            get { return (List<GlobalVars>)Session["_SummaryforPrint"]; }
            set { Session["_SummaryforPrint"] = value; }
        }

        /// <summary>
        /// Unlike the Session-backed properties, this list lives in ViewState, so it survives
        /// postbacks of this page only. It also adds to the size of the rendered page, and its
        /// element type must be serializable for ViewState to hold it.
        /// </summary>
        public List<AbsentPresent> C_AbsentPresent
        {
            get { return (List<AbsentPresent>)ViewState["_C_AbsentPresent"]; }
            set { ViewState["_C_AbsentPresent"] = value; }
        }

        /// <summary>
        /// With an in-process session the stored object is held by reference, so changes made to
        /// the returned DayList persist for later requests even without calling the setter.
        /// </summary>
        public DayList __DayList
        {
            get { return (DayList)Session["__DayList"]; }
            set { Session["__DayList"] = value; }
        }

        /// <summary>
        /// Session value under "List_AbsentPersonnel"; null until some code assigns it.
        /// </summary>
        public List<AbsentPersonnel> List_AbsentPersonnel
        {
            get { return (List<AbsentPersonnel>)Session["List_AbsentPersonnel"]; }
            set { Session["List_AbsentPersonnel"] = value; }
        }

        /// <summary>
        /// Session value under "List_TradodDarYekrozKhas"; the key must match exactly for readers
        /// on other pages.
        /// </summary>
        public List<TradodDarYekRozKhas> List_TradodDarYekrozKhas
        {
            get { return (List<TradodDarYekRozKhas>)Session["List_TradodDarYekrozKhas"]; }
            set { Session["List_TradodDarYekrozKhas"] = value; }
        }

        /// <summary>
        /// Session value under "List_HozorKhales"; assigning null stores null, so later reads
        /// return null.
        /// </summary>
        public List<HozorKhales> List_HozorKhales
        {
            get { return (List<HozorKhales>)Session["List_HozorKhales"]; }
            set { Session["List_HozorKhales"] = value; }
        }
    }
}
