/*
 * Saves an uploaded JPG file as an employee's image. btnOK_Click checks that a file was picked and
 * that its extension is .jpg. UpLoadImageFile then reads the posted bytes and passes them, with
 * the EmpID query value, to the provider. The result is reported through UcMessageBox1.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SeldaFen.UserControls;

namespace SeldaFen
{
    public partial class UploadImages : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {       
           
        }

        protected void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                System.IO.FileInfo _FileInfo = new System.IO.FileInfo(FileUpload1.PostedFile.FileName);
                if (_FileInfo.FullName == "")
                {
                    RegisterClientScriptBlock("alertMsg", "<script>alert('please select one image file.');</script>");
                }
                else
                {
                    // Upper-casing lets .jpg in any letter case through; .jpeg, .png and every
                    // other extension get the file type alert instead.
                    switch (_FileInfo.Extension.ToUpper())
                    {
                        case ".JPG":
                             UpLoadImageFile();
                        break;
                        default:
                            RegisterClientScriptBlock("alertMsg", "<script>alert('file type error.');</script>");
                            break;

                    }
                }
            }
            catch 
            {
            }
       

        }
        private void UpLoadImageFile()
        {
            try
            {
                Core.CoreProvider _ClProvider = new Core.CoreProvider();
                // The buffer is sized from the posted content length, so an empty post yields a
                // zero-length array.
                Byte[] _BytArray = new Byte[FileUpload1.PostedFile.ContentLength];
                System.Web.HttpPostedFile _File = FileUpload1.PostedFile;

                _File.InputStream.Read(_BytArray, 0, FileUpload1.PostedFile.ContentLength);

                // A missing or non-numeric EmpID throws here, and the catch below shows the error
                // message without anything being saved.
                double ID = double.Parse(Request.QueryString["EmpID"]);

                _ClProvider.Employee_UpdateImage(_BytArray, ID);
                // After a save the button is disabled and hdUpload is set to 1, recording the
                // success on the page.
                btnOK.Enabled = false;
                UcMessageBox1.Text = "بارگذاری تصویر با موفقیت انجام شد";
                hdUpload.Value = "1";
            }
            catch (Exception)
            {
                UcMessageBox1.Text = "بروز خطا در بارگذاری تصویر";
            }
        }
    }
}
