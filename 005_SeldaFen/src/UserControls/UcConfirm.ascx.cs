/*
 * A confirmation box with a message label and two buttons. ShowMsg shows or hides the box and sets
 * the button captions for a BtnCaps choice. Button clicks are raised again as OKClick or
 * CancelClick for the hosting page to handle. MsgID is kept in a hidden field, so it survives
 * postbacks.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


namespace SeldaFen.UserControls
{
    public partial class UcConfirm : System.Web.UI.UserControl
    {
        public string Msg;
        private int _MsgID;
        /// <summary>
        /// The getter reads the hidden field, not _MsgID, so a value set on an earlier request is
        /// still returned after a postback. int.Parse throws if the field holds no integer.
        /// </summary>
        public int MsgID
        {
            get
            {

                return int.Parse(hdMsgID.Value);
            }
            set
            {
                _MsgID = value;

                hdMsgID.Value = _MsgID.ToString();
            }
        }
        public bool Visiblity;
        public event EventHandler OKClick;
        public event EventHandler CancelClick;

        protected virtual void onOKClick(EventArgs e)
        {
            if (OKClick != null)
                OKClick(this, e);
        }
        protected virtual void onCancelClick(EventArgs e)
        {
            if (CancelClick != null)
                CancelClick(this, e);
        }
        /// <summary>
        /// Msg is copied to the label only on the first request. Later text changes must go through
        /// SetMsg.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                tblMsg.Visible = false;
                lblMsg.Text = Msg;
            }
        }
        public void ShowMsg(bool visibility, BtnCaps Capsbtn)
        {
            tblMsg.Visible = visibility;
            // Visibility is reset here because CancelLikeOk hides the save button, and that would
            // otherwise carry over to later calls.
            btnSave.Visible = true;
            switch (Capsbtn)
            {
                case BtnCaps.OkCancel:
                    btnSave.Text = "تایید";
                    btnCancel.Text = "انصراف";
                    break;

                // Only the cancel button stays visible, with the same caption as a confirm button,
                // so clicking it raises CancelClick, not OKClick.
                case BtnCaps.CancelLikeOk:
                    btnSave.Visible = false;
                    btnSave.Text = "تایید";
                    btnCancel.Text = "تایید";
                    break;

                case BtnCaps.YesNo:
                    btnSave.Text = "بلی";
                    btnCancel.Text = "خیر";
                    break;

                default:
                    btnSave.Text = "تایید";
                    btnCancel.Text = "انصراف";
                    break;
            }
        }
        public void SetMsg(string msg)
        {
            lblMsg.Text = msg;
        }
        protected void btnSave_Click(object sender, EventArgs e)
        {
            onOKClick(e);
        }
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            onCancelClick(e);
        }
    }
}
