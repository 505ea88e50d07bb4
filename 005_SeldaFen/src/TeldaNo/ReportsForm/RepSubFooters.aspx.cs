/*
 * Edits the footer text stored for each report. The drop-down holds report titles with key values,
 * and picking one loads that report's footer from CoreProvider into txtFooter. btnOk writes the
 * text box back under the same key. The list is built only on the first request, and the change
 * handler is then called directly so the text box matches the first item before the user picks
 * anything.
 */
using System;
using System.Web.UI.WebControls;
using Core;

namespace SeldaFen.ReportsForm
{
    public class RepSubFooters : System.Web.UI.Page
    {
        protected Label lblHeader;
        protected DropDownList drpReportLists;
        protected TextBox txtFooter;
        protected Button btnOk;
        protected Button btnExit;

        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // FillDropDown must run before the handler call, because the handler reads
                // SelectedValue, which is the first item's value once the list is filled.
                FillDropDown();
                // The handler uses neither sender nor e, so passing null for both is enough to
                // load the initial footer.
                drpReportLists_SelectedIndexChanged(null, null);
            }

            
        }
        /// <summary>
        /// Items are appended, not replaced. Running this again on a page whose list already
        /// survived in view state would therefore repeat every title.
        /// </summary>
        private void FillDropDown()
        {
            // Each item's Value is the only thing that identifies the report to GetRepSubFooter
            // and UpdateReportFooter. Values must therefore stay distinct and unchanged, while the
            // visible titles can be edited freely.
            drpReportLists.Items.Add(new ListItem("کارکرد روزانه", "acN111"));
            drpReportLists.Items.Add(new ListItem("خلاصه وضعیت کارکرد", "acN112"));
            drpReportLists.Items.Add(new ListItem("کارکرد افراد قرارداد ساعتی", "acN113"));
            drpReportLists.Items.Add(new ListItem("کارکرد چند ماهه پرسنل", "acN114"));
            drpReportLists.Items.Add(new ListItem("کارکرد خالص(مدت حضور)", "acN115"));
            drpReportLists.Items.Add(new ListItem("پرسنل در حال اضافه کاری", "acN116"));
            drpReportLists.Items.Add(new ListItem("وضعیت اضافه کار در یک روز خاص", "acN117"));
            drpReportLists.Items.Add(new ListItem("مجوز های اضافه کاری در یک بازه", "acMojavezEzafeKari"));
            drpReportLists.Items.Add(new ListItem("جدول حضور و غیاب", "acN118"));
            
            // Blank lines split the list into groups. Position only sets the display order and has
            // no effect on the keys.
            drpReportLists.Items.Add(new ListItem("اشکال یابی تردد", "acN103"));
            drpReportLists.Items.Add(new ListItem("تاخیر اول وقت", "acN104"));
            drpReportLists.Items.Add(new ListItem(" تاخیر بیش از  n ساعت در ماه ", "acN105"));
            drpReportLists.Items.Add(new ListItem("n بار تاخیر بیش از حد مجاز", "acN106"));
            drpReportLists.Items.Add(new ListItem("مجموع تاخیر سرویس پرسنل", "acN107"));
            drpReportLists.Items.Add(new ListItem("پرسنل غائب", "acN108"));
            drpReportLists.Items.Add(new ListItem("اصلاحات مربوط  به تردد", "acN109"));
            drpReportLists.Items.Add(new ListItem("تردد در یک روز خاص", "acN110"));
            // Not every key follows the acN-plus-number pattern. This one and others such as
            // acMojavezEzafeKari, imeShift1 and ShiftVaNobatKari are passed exactly as written, so
            // any stored footer must use the same characters.
            drpReportLists.Items.Add(new ListItem("مرخصی و ماموریت", "N51"));

            drpReportLists.Items.Add(new ListItem("مانده مرخصی پرسنل", "acN91"));
            drpReportLists.Items.Add(new ListItem("مرخصی اجباری سال جاری", "acN92"));
            drpReportLists.Items.Add(new ListItem("کاردکس استحقاقی", "acN93"));
            drpReportLists.Items.Add(new ListItem("خلاصه کاردکس در یک دوره", "acN94"));
            drpReportLists.Items.Add(new ListItem("برگه های مرخصی و ماموریت روزانه", "acN95"));
            drpReportLists.Items.Add(new ListItem("افراد در حال مرخصی یا ماموریت", "acN96"));
            drpReportLists.Items.Add(new ListItem("افراد مامور یا مرخص حاضر در شرکت", "acN97"));
            drpReportLists.Items.Add(new ListItem("مجوز های ساعتی در یک دوره", "acN98"));
            drpReportLists.Items.Add(new ListItem("آمار مجموع مجوز های ساعتی", "acN99"));
            drpReportLists.Items.Add(new ListItem("مجموع مجوز های ساعتی اول وقت", "acN100"));
            drpReportLists.Items.Add(new ListItem("مجموع مجوزهای ساعتی بدون بازگشت", "acN101"));
            drpReportLists.Items.Add(new ListItem("تعداد مجوز های ساعتی وقت نهار", "acN102"));
            drpReportLists.Items.Add(new ListItem("وضعیت مرخصی استفاده شده سالیانه پرسنل", "acVazieyatMorkhasiEstefadeShod"));

          
            // This value is sent exactly as written, like every other key in the list.
            drpReportLists.Items.Add(new ListItem("فرمهای TimeShift", "imeShift1"));
            drpReportLists.Items.Add(new ListItem("TimeShift  هفتگی", "acN121"));
            drpReportLists.Items.Add(new ListItem("TimeShift  ماهانه ", "acN122"));
            drpReportLists.Items.Add(new ListItem("فرم خالی ماهانه ", "acN90"));
            drpReportLists.Items.Add(new ListItem("شیفت و نوبت کاری ", "ShiftVaNobatKari"));
            
            drpReportLists.Items.Add(new ListItem("لیست پرسنل یک گروه خاص", "acN84"));
            drpReportLists.Items.Add(new ListItem("پرسنل حاضر در غیر شیفت", "acN85"));
            drpReportLists.Items.Add(new ListItem("پرسنل موظف در یک شیفت خاص", "acN86"));
            drpReportLists.Items.Add(new ListItem("پرسنل جابجا (تعویض شیفت)  شده", "acN87"));
            drpReportLists.Items.Add(new ListItem("حضور و غیاب در یک ساعت خاص", "acN88"));
            drpReportLists.Items.Add(new ListItem("پرسنل حاضر در یک محدوده خاص", "acN89"));
            drpReportLists.Items.Add(new ListItem("آمار تحصیلی بر اساس نوع استخدام", "acN61"));
            drpReportLists.Items.Add(new ListItem("آمار پرسنل شاغل در بخشهای مختلف", "acN70"));
            drpReportLists.Items.Add(new ListItem(" آمار پرسنل بر اساس  تقلیل جانباز", "acN78"));
            drpReportLists.Items.Add(new ListItem(" آمار پرسنل بر اساس پست سازمانی", "acN79"));
            drpReportLists.Items.Add(new ListItem(" پرسنل شاغل در یک تاریخ خاص", "acN80"));
            drpReportLists.Items.Add(new ListItem(" پرسنل  قطع کار شده", "acN81"));
            drpReportLists.Items.Add(new ListItem(" لیست پرسنل با ویژگی خاص", "acN82"));
            drpReportLists.Items.Add(new ListItem(" گزارش انتخابی پرسنلی", "acSelectPersN83"));
            drpReportLists.Items.Add(new ListItem(" کارکردهای سابق", "N56"));
            drpReportLists.Items.Add(new ListItem(" کنترل", "acControlN58"));
            drpReportLists.Items.Add(new ListItem(" آمار کارکرد", "acN59"));
            drpReportLists.Items.Add(new ListItem(" گزارش انتخابی کارکرد", "acN60"));
            drpReportLists.Items.Add(new ListItem(" کارت تردد", "acN57"));
            drpReportLists.Items.Add(new ListItem(" گزارش سالیانه", "acrepYearly"));
            drpReportLists.Items.Add(new ListItem("عملکرد کارکرد سالیانه", "acrepYearlyAmalKard"));
            drpReportLists.Items.Add(new ListItem("نمودار کارکرد ماهیانه", "acKarkardChart"));
            
            // The last two entries close the list, so reports appended after them appear at the
            // bottom of the drop-down.
            drpReportLists.Items.Add(new ListItem("نمایش وقایع کاربران", "acUserActionLog"));
            drpReportLists.Items.Add(new ListItem("گزارش ارتباط با دستگاه حضوروغیاب", "acLogComm"));
        }
        protected void drpReportLists_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on every selection change and once at first load. Whatever GetRepSubFooter
            // returns replaces the text box, so text typed for the previous report is dropped
            // unless btnOk was pressed first.
            txtFooter.Text=_stProvider.GetRepSubFooter(drpReportLists.SelectedValue.ToString());

        }
        protected void btnOk_Click(object sender, EventArgs e)
        {
            // Saves the current text under the selected key. Nothing is reloaded afterwards, so
            // the box keeps what was typed.
            _stProvider.UpdateReportFooter(drpReportLists.SelectedValue.ToString(), txtFooter.Text);
        }
        protected void btnExit_Click(object sender, EventArgs e)
        {
            Response.Redirect("~/default.aspx");
        }

    }
}
