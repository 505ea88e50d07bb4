/*
 * Loads the single system-parameters row (PARMFILE) into the page's controls, checks what the user
 * typed, and writes it back, and can also rebuild the pay-structure tables from '#'-separated text
 * files. On the first request, Page_Load checks access and makes sure a PARMFILE row exists by
 * inserting one with defaults if needed. It then calls fillParmfile to copy the row into the
 * controls and showhideItem to set which controls are visible. On postback, btnSave_Click runs
 * AllDataIsValid before SaveParmfile, and btnCancel_Click reloads the stored values over any
 * edits. Every step reports through the shared UcMessageBox1 text, so a later step replaces an
 * earlier step's message.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Common;
using System.Data.Linq;
using Core;

namespace SeldaFen
{
    public partial class ParamFile : System.Web.UI.Page
    {
        /// <summary>
        /// Provider created with each page instance. It serves the first-load row check and insert,
        /// the read in fillParmfile and the pay-structure delete and insert calls; SaveParmfile
        /// opens its own data context instead of using it.
        /// </summary>
        CoreProvider _stProvider = new CoreProvider();

        /// <summary>
        /// All setup happens only on the first GET. On postbacks the controls keep their posted
        /// values, and the button handlers decide whether to reload or save.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Guarding on IsPostBack keeps a postback from overwriting the user's edits with the
            // stored values before the click handler runs.
            if (!IsPostBack)
            {
                 
                // Both buttons open the same popup page and differ only in the selectedID query
                // value, 2 here and 1 for btSaveMor. The handler returns ShowForm's result, so
                // that result decides whether the click goes on to post back.
                btIncMorForPerDay.Attributes.Add("Onclick", String.Format("return ShowForm('frmIncMorForPerDay.aspx?selectedID=2',550,450);"));
                btSaveMor.Attributes.Add("Onclick", String.Format("return ShowForm('frmIncMorForPerDay.aspx?selectedID=1',550,450);"));

                // دکمه ها براساس سطح دستری سیستم تنظیم می گردند
                this.CheckUserAccess1.FormName = "acParametersSystemN77";
                // FormName has to be set before CheckAccess is called, and UserAccessLevel is read
                // only after the check has run.
                this.CheckUserAccess1.CheckAccess();

                // Only the NoAccess level changes anything below. Every other level leaves btnSave
                // enabled.
                Core.ViewType UserAccessType = this.CheckUserAccess1.UserAccessLevel;

                // Disabling btnSave stops saves but still lets the page load and display the
                // values, and the pay-header buttons are left as they are.
                switch (UserAccessType)
                {
                    case Core.ViewType.NoAccess:
                        btnSave.Enabled = false;

                        break;
                }
                 
                // The hidden tab-index field starts at "0" on first load. Later values come from
                // the postback.
                hdTabPage.Value = "0";

                // Makes sure a settings row exists before the form is filled. SaveParmfile edits
                // the first PARMFILE row it finds, so a database with no row has to be seeded
                // here.
                Core.PARMFILE _parmfileEntity = _stProvider.PARMFILE_GetLast();

                // The seeded row sets each listed non-nullable column to zero, false or an empty
                // string. Columns not listed keep the entity's defaults, and fillParmfile then
                // shows its own fallback for each nullable one that is still null.
                if (_parmfileEntity == null)
                {
                    Core.PARMFILE entity = new Core.PARMFILE();
                    // The year comes from GetDateItem with item 2 applied to the current moment as
                    // an OLE Automation date, narrowed to short.
                    entity.CUR_YEAR = (short)Common.csFunctions.GetDateItem(DateTime.Now.ToOADate(), 2);
                    entity.START_DAY = 1;
                    entity.IS_MOR_DAY = false;
                    entity.BAIN_GH = false;
                    entity.Breakfast_S = 0;
                    entity.Breakfast_E = 0;
                    entity.NewTextColor = 0;
                    entity.TimerCounter1 = false;
                    entity.TimerCounter2 = false;
                    entity.ShapePrint = 0;
                    entity.BreakFast_Time = 0;
                    entity.Ma_Without_Ret = 0;
                    entity.BackupOnServer = false;
                    entity.RelationDataBase = false;
                    entity.CheckBoxABackup = false;
                    entity.Time_SERVIC = 0;
                    entity.NOF_SERVIC = 0;
                    entity.Numins = 0;
                    entity.ComputerConnectToDevice = "";
                    entity.PrgFont = "";
                    entity.RepFont = "";
                    entity.PrgVersion = "";
                    entity.MorDayCount = false;
                    entity.PlaceName = "";
                    entity.PlaceCode = 0;
                    entity.ShowReportLogo = false;
                    entity.StretchReportLogo = false;
                    entity.WidthReportLogo = 0;
                    entity.HeightReportLogo = 0;
                    entity.SaveIOsInMonitoring = false;
                    entity.Sec_Sort = false;
                    entity.PrgEnterDataFont = "";
                    entity.TMO_S_SHA = false;
                    entity.OldKarkerd = false;
                    entity.OfficialCalendar = false;
                    entity.ActiveOnRelayTime = false;
                    entity.DurationOnRelayTime = 0;
                    entity.F_C_Delay = false;
                    entity.RepHeight = 0;
                    entity.atMostTime = 0;
                    entity.SH_Date_CH = 0;
                    entity.AllowCardIsCut = false;
                    entity.ALL_Almosanna = 0;
                    entity.HistoryView = false;
                    entity.Field_Personal = false;
                    entity.HistoryDeleteAuto = false;
                    entity.Del1Minute = false;
                    entity.Del1MinuteAmount = 0;
                    entity.LSTATUS = false;
                    entity.fard_absntPartTime = false;
                    entity.UpdateScript = false;
                    entity.RunScript = false;
                    entity.ScriptDLL = 0;

                    entity.PersNotSave = false;
                    entity.Automatic_GetIOS = false;
                    entity.AutoCollect_STime = 0;
                    entity.AutoCollect_ETime = 0;
                    entity.AutoCollect_Period = 0;
                    entity.getMazadDay = 0;
                    entity.InvalidMonthToEdit = 0;
                    entity.ExcelISActive = false;
                    entity.difKasrEsth = false;
                    entity.modiForm = 0;
                    entity.KarNamaType = false;
                    entity.StartPageNum = 0;
                    entity.CodePlace = 0;
                    entity.closedelayTime = 0;
                    entity.KeyPerfix = 0;
                    entity.ConnectionTimeout = 0;
                    entity.ReconnectionWait = 0;
                    entity.ReadWriteTimeout = 0;
                    entity.TMO_S_B_H = false;
                    entity.timMessage = false;
                    entity.xIPs_txt = false;
                    entity.Monitoring_FamilyName = false;
                    entity.Karnama_TP = false;
                    entity.ViaType = false;
                    entity.DuPRecInMonitoring = false;
                    entity.SleepEthernet = 0;
                    entity.MaxRetry = 0;
                    entity.WebService = false;
                    entity.RepFontSize = 0;
                    entity.AccessLevelType = false;
                    entity.ToBeOrNotTobe = false;
                    entity.ExistFileText = false;
                    entity.ModeFormatFileText = 0;
                    entity.CoefficientWages = 0;
                    entity.exValue1Title = "";
                    entity.exValue2Title = "";
                    entity.exValue3Title = "";
                    entity.exValue4Title = "";
                    entity.DayProc = false;
                    entity.InProc = false;
                    entity.OutProc = false;
                    entity.ScriptRan = false;
                    entity.Haveweb = false;
                    entity.HideTitle = false;
                    entity.MaxTimeMonitoringGetIOs = 0;
                    entity.Persist_Security_Info = "";
                    entity.IPBroadcast = "";
                    entity.OffSeconds = 0;

                    // The row is inserted through the provider before fillParmfile runs, so
                    // fillParmfile finds data even on a fresh database.
                    this._stProvider.PARMFILE_Insert(entity);
                }

                // showhideItem must follow fillParmfile because it reads drpdnega_mor, which
                // fillParmfile sets from NEGA_MOR.
                fillParmfile();
                showhideItem();
            }
        }

        /// <summary>
        /// Shows txtmor_debt and its label only when the second drop-down entry (index 1) is
        /// selected. This is the same rule as drpdnega_mor_SelectedIndexChanged, applied after a
        /// programmatic fill, which raises no change event.
        /// </summary>
        void showhideItem()
        {
            // Index 1 corresponds to a stored NEGA_MOR of 2, because fillParmfile subtracts one
            // from the stored value.
            if (drpdnega_mor.SelectedIndex == 1)
            {
                this.txtmor_debt.Visible = true;
                labmor_debt.Visible = true;
            }
            else
            {
                this.txtmor_debt.Visible = false;
                labmor_debt.Visible = false;
            }
        }

        /// <summary>
        /// Copies every stored setting into its control. Time-valued columns are formatted with
        /// TimeForm, nullable flags fall back to false, and nullable numbers fall back to "0", an
        /// empty string or TimeForm(0), depending on the field. It also resets the onclick of
        /// btnMakePayHeader to match the pay format that was loaded.
        /// </summary>
        void fillParmfile()
        {
            // Clears any earlier message, so a reload from Cancel does not leave the last save or
            // validation message on screen.
            UcMessageBox1.Text = "";
            //رکورد خوان
            PARMFILE _parmfileEntity = _stProvider.useParmfileDate();
          
            // When useParmfileDate returns null, every control keeps whatever it already held and
            // the pay-header button's onclick is not reset.
            if (_parmfileEntity == null)
            {
                return;
            }
            // A null year falls back to the current year from the same GetDateItem call used when
            // the row was seeded.
            if (_parmfileEntity.CUR_YEAR != null)
            {
                txtCUR_YEAR.Text = _parmfileEntity.CUR_YEAR.Value.ToString();
            }
            else
            {
                txtCUR_YEAR.Text = Common.csFunctions.GetDateItem(DateTime.Now.ToOADate(), 2).ToString();
            }
            // A null START_DAY is shown as 1, the same value Page_Load seeds.
            if (_parmfileEntity.START_DAY != null)
            {
                txtStart_Day.Text = _parmfileEntity.START_DAY.Value.ToString();
            }
            else
            {
                txtStart_Day.Text = "1";
            }

            // NIGHT_S alone among the time fields falls back to an empty box rather than
            // TimeForm(0).
            if (_parmfileEntity.NIGHT_S != null)
            {
                txtnight_s.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.NIGHT_S.Value);
            }
            else
            {
                txtnight_s.Text = "";
            }

            // Each TimeForm field here is saved back in SaveParmfile by removing every ':' and
            // parsing the rest, so the displayed text and the save step have to stay compatible.
            if (_parmfileEntity.MORNING_S != null)
            {
                txtmorning_s.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.MORNING_S.Value);
            }
            else
            {
                txtmorning_s.Text = Common.csFunctions.TimeForm(0);
            }

            
            if (_parmfileEntity.INC_WORK != null)
            {
                txtinc_work.Text = _parmfileEntity.INC_WORK.Value.ToString();
            }
            else
            {
                 txtinc_work.Text = "0";
            }
            // Breakfast_S and Breakfast_E are non-nullable columns, so they are cast and formatted
            // without a null check.
            this.txtBreakfast_S.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.Breakfast_S);
            this.txtBreakfast_E.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.Breakfast_E);

            if (_parmfileEntity.LUNCH_S != null)
            {
                txtLunch_S.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.LUNCH_S.Value);
            }
            else
            {
                txtLunch_S.Text = Common.csFunctions.TimeForm(0);
            }
            if (_parmfileEntity.LUNCH_E != null)
            {
                txtLunch_E.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.LUNCH_E.Value);
            }
            else
            {
                txtLunch_E.Text = Common.csFunctions.TimeForm(0);
            }

            if (_parmfileEntity.DINER_S != null)
            {
                txtDiner_S.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.DINER_S.Value);
            }
            else
            {
                txtDiner_S.Text = Common.csFunctions.TimeForm(0);
            }
            if (_parmfileEntity.DINER_E != null)
            {
                txtDiner_E.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.DINER_E.Value);
            }
            else
            {
                txtDiner_E.Text = Common.csFunctions.TimeForm(0);
            }

            // Ramadan dates are kept as float OLE Automation day counts. A null value shows the
            // OLE Automation base date, and SaveParmfile writes the picker value back through a
            // float cast.
            if (_parmfileEntity.StartDateRamedan != null)
            { dpStartDateRamedan.SelectedDateTime = DateTime.FromOADate(((float)_parmfileEntity.StartDateRamedan.Value)); }
            else
            { dpStartDateRamedan.SelectedDateTime = DateTime.FromOADate(0); }

            if (_parmfileEntity.EndDateRamedan != null)
            { dpEndDateRamedan.SelectedDateTime = DateTime.FromOADate(((float)_parmfileEntity.EndDateRamedan.Value)); }
            else
            { dpEndDateRamedan.SelectedDateTime = DateTime.FromOADate(0); }

            // Day-count fields are shown as plain numbers, not through TimeForm. AllDataIsValid
            // caps this one at 31.
            if (_parmfileEntity.EMP_ESTE != null)
            {
                txtemp_este.Text = _parmfileEntity.EMP_ESTE.Value.ToString();
            }
            else
            {
                txtemp_este.Text = "0";
            }
            // M_Y_ESTE is shown through ToString and saved back as text after removing colons.
            // AllDataIsValid caps it at 365.
            if (_parmfileEntity.M_Y_ESTE != null)
            {
                txtm_y_este.Text = _parmfileEntity.M_Y_ESTE.ToString();
            }
            else
            {
                txtm_y_este.Text = "0";
            }
            // PAY_FORMAT is stored as text and turned into a radio index by GetInt. SaveParmfile
            // writes SelectedIndex.ToString(), so "0" and "1" round-trip.
            if (_parmfileEntity.PAY_FORMAT != null)
            {
                this.rbtnPay_format.SelectedIndex = Common.csFunctions.GetInt(_parmfileEntity.PAY_FORMAT);
            }
            else
            {
                this.rbtnPay_format.SelectedIndex = 0;
            }
            // Each nullable flag below follows the same pattern: the stored bool if present,
            // otherwise unchecked. On save, every one of these flags is written as a definite true
            // or false.
            if (_parmfileEntity.CNO_EQ_PNO != null)
            {
                this.chboxCno_Eq_Pno.Checked = (bool)_parmfileEntity.CNO_EQ_PNO;
            }
            else
            {
                this.chboxCno_Eq_Pno.Checked = false;
            }
            if (_parmfileEntity.CONV_C2P != null)
            {
                this.chboxconv_c2p.Checked = (bool)_parmfileEntity.CONV_C2P;
            }
            else
            {
                this.chboxconv_c2p.Checked = false;
            }
            if (_parmfileEntity.FARD_ABSNT != null)
            {
                this.chboxfard_absnt.Checked = (bool)_parmfileEntity.FARD_ABSNT;
            }
            else
            {
                this.chboxfard_absnt.Checked = false;
            }
            // fard_absntPartTime is non-nullable and is assigned directly, unlike its neighbours.
            this.chboxfard_absntPartTime.Checked = _parmfileEntity.fard_absntPartTime;
            if (_parmfileEntity.CheckBoxModify != null)
            {
                this.chboxcheckboxmodify.Checked = (bool)_parmfileEntity.CheckBoxModify;
            }
            else
            {
                this.chboxcheckboxmodify.Checked = false;
            }


            if (_parmfileEntity.GRP4_TIT != null)
            {
                this.txtgrp4_tit.Text = _parmfileEntity.GRP4_TIT;
            }
            else
            {
                this.txtgrp4_tit.Text = "";
            }
            if (_parmfileEntity.GRP5_TIT != null)
            {
                this.txtgrp5_tit.Text = _parmfileEntity.GRP5_TIT;
            }
            else
            {
                this.txtgrp5_tit.Text = "";
            }
            if (_parmfileEntity.TIMR_TIT != null)
            {
                this.txttimr_tit.Text = _parmfileEntity.TIMR_TIT;
            }
            else
            {
                this.txttimr_tit.Text = "";
            }
            if (_parmfileEntity.CNTR_TIT != null)
            {
                this.txtcntr_tit.Text = _parmfileEntity.CNTR_TIT;
            }
            else
            {
                this.txtcntr_tit.Text = "";
            }
            if (_parmfileEntity.EzafeKariText != null)
            {
                this.txtEzafeKariText.Text = _parmfileEntity.EzafeKariText;
            }
            else
            {
                this.txtEzafeKariText.Text = "";
            }
            // The radio mapping is inverted from TimerCounter2: true selects index 0 here.
            // SaveParmfile reverses it by writing true only when index 0 is selected.
            if (_parmfileEntity.TimerCounter1)
            {
                rbtnTimerCounter1.SelectedIndex = 0;
            }
            else
            {
                rbtnTimerCounter1.SelectedIndex = 1;
            }
            // Here true selects index 1, and SaveParmfile writes true only when index 1 is
            // selected. The two radio lists therefore list their options in opposite order.
            if (_parmfileEntity.TimerCounter2)
            {
                rbtnTimerCounter2.SelectedIndex = 1;
            }
            else
            {
                rbtnTimerCounter2.SelectedIndex = 0;
            }

            // PAY_PATH is copied without a null check and saved back without removing colons, so a
            // path keeps any ':' it contains.
            this.txtPay_path.Text = _parmfileEntity.PAY_PATH;
            if (_parmfileEntity.MAX_EZAFE1 != null)
            {
                this.txtmax_ezafe1.Text = _parmfileEntity.MAX_EZAFE1.Value.ToString();
            }
            else
            {
                this.txtmax_ezafe1.Text = "0";
            }
            if (_parmfileEntity.MIN_EZAFE1 != null)
            {
                this.txtmin_ezafe1.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.MIN_EZAFE1.Value);
            }
            else
            {
                this.txtmin_ezafe1.Text = Common.csFunctions.TimeForm(0);
            }
            if (_parmfileEntity.F_MIN_EZ != null)
            {
                this.txtf_min_ez.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.F_MIN_EZ.Value);
            }
            else
            {
                this.txtf_min_ez.Text = Common.csFunctions.TimeForm(0);
            }
            if (_parmfileEntity.TAT_MAM_EZ != null)
            {
                this.txttat_mam_ez.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.TAT_MAM_EZ.Value);
            }
            else
            {
                this.txttat_mam_ez.Text = Common.csFunctions.TimeForm(0);
            }
            if (_parmfileEntity.MAX_JOMEH != null)
            {
                this.txtmax_jomeh.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.MAX_JOMEH.Value);
            }
            else
            {
                this.txtmax_jomeh.Text = Common.csFunctions.TimeForm(0);
            }
            if (_parmfileEntity.MOR_DAY_EZ != null)
            {
                this.chboxmor_day_ez.Checked = (bool)_parmfileEntity.MOR_DAY_EZ;
            }
            else
            {
                this.chboxmor_day_ez.Checked = false;
            }
            if (_parmfileEntity.MAM_DAY_EZ != null)
            {
                this.chboxmam_day_ez.Checked = (bool)_parmfileEntity.MAM_DAY_EZ;
            }
            else
            {
                this.chboxmam_day_ez.Checked = false;
            }
            if (_parmfileEntity.JANBAZ_HOL != null)
            {
                this.chboxjanbaz_hol.Checked = (bool)_parmfileEntity.JANBAZ_HOL;
            }
            else
            {
                this.chboxjanbaz_hol.Checked = false;
            }
            if (_parmfileEntity.LNC_FRM_EZ != null)
            {
                this.chboxLNC_FRM_EZ.Checked = (bool)_parmfileEntity.LNC_FRM_EZ;
            }
            else
            {
                this.chboxLNC_FRM_EZ.Checked = false;
            }
            if (_parmfileEntity.ABS2R_EZ != null)
            {
                this.chboxabs2r_ez.Checked = (bool)_parmfileEntity.ABS2R_EZ;
            }
            else
            {
                this.chboxabs2r_ez.Checked = false;
            }
            if (_parmfileEntity.NBT_SHABKA != null)
            {
                this.chboxnbt_shabka.Checked = (bool)_parmfileEntity.NBT_SHABKA;
            }
            else
            {
                this.chboxnbt_shabka.Checked = false;
            }
            if (_parmfileEntity.SH3_SHABKA != null)
            {
                this.chboxsh3_shabka.Checked = (bool)_parmfileEntity.SH3_SHABKA;
            }
            else
            {
                this.chboxsh3_shabka.Checked = false;
            }
            // MINSHABKAR is formatted straight from the nullable value cast to long, which relies
            // on the null check just made.
            if (_parmfileEntity.MINSHABKAR != null)
            {
                this.txtminshabkar.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.MINSHABKAR);
            }
            else
            {
                this.txtminshabkar.Text = Common.csFunctions.TimeForm(0);
            }
            // A null MAXSHABKAR shows an empty box, while a null MINSHABKAR shows TimeForm(0).
            if (_parmfileEntity.MAXSHABKAR != null)
            {
                this.txtmaxshabkar.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.MAXSHABKAR);
            }
            else
            {
                this.txtmaxshabkar.Text = "";
            }
            if (_parmfileEntity.BAIN_BIM != null)
            {
                this.chboxbain_bim.Checked = (bool)_parmfileEntity.BAIN_BIM;
            }
            else
            {
                this.chboxbain_bim.Checked = false;
            }
            if (_parmfileEntity.BAIN_B_H != null)
            {
                this.chboxbain_b_h.Checked = (bool)_parmfileEntity.BAIN_B_H;
            }
            else
            {
                this.chboxbain_b_h.Checked = false;
            }
            if (_parmfileEntity.DEC_MOR != null)
            {
                this.chboxdec_mor.Checked = (bool)_parmfileEntity.DEC_MOR;
            }
            else
            {
                this.chboxdec_mor.Checked = false;
            }
            if (_parmfileEntity.BAIN_ESTEH != null)
            {
                this.chboxBain_Esteh.Checked = (bool)_parmfileEntity.BAIN_ESTEH;
            }
            else
            {
                this.chboxBain_Esteh.Checked = false;
            }
            // NEGA_MOR is stored one-based and the drop-down is zero-based. A stored 2 selects
            // index 1, which showhideItem treats as showing txtmor_debt, and SaveParmfile adds the
            // one back.
            if (_parmfileEntity.NEGA_MOR != null)
            {
                this.drpdnega_mor.SelectedIndex = (int)_parmfileEntity.NEGA_MOR - 1;
            }
            else
            {
                this.drpdnega_mor.SelectedIndex = 0;
            }
            // The debt value is shown as a plain number and is hidden or shown by showhideItem
            // according to the drop-down.
            if (_parmfileEntity.MOR_DEBT != null)
            {
                this.txtmor_debt.Text = _parmfileEntity.MOR_DEBT.Value.ToString();
            }
            else
            {
                this.txtmor_debt.Text = "";
            }
            if (_parmfileEntity.DAY_TIME != null)
            {
                this.txtDay_Time.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.DAY_TIME);
            }
            else
            {
                this.txtDay_Time.Text = Common.csFunctions.TimeForm(0);
            }
            // MAX_MO_SHA's text is padded with a leading "0" unless the stored number's own
            // ToString is five characters long. For example, 12345 is formatted as is, while a
            // shorter value gets the extra zero in front of TimeForm's output.
            if (_parmfileEntity.MAX_MO_SHA != null)
            {
                // The length test looks at the stored number's digits, not at the length of
                // TimeForm's result.
                if (_parmfileEntity.MAX_MO_SHA.ToString().Length == 5)
                {
                    this.txtmax_mo_sha.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.MAX_MO_SHA);
                }
                else
                {
                    // The padded text is what AllDataIsValid later passes to CheckMin.
                    this.txtmax_mo_sha.Text = "0" + Common.csFunctions.TimeForm((long)_parmfileEntity.MAX_MO_SHA);
                }
                
            }
            else
            {
                // A null MAX_MO_SHA receives the same "0" prefix as a short stored value.
                this.txtmax_mo_sha.Text = "0" + Common.csFunctions.TimeForm(0);
            }
            if (_parmfileEntity.ESTH_B_H != null)
            {
                this.txtesth_b_h.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.ESTH_B_H);
            }
            else
            {
                this.txtesth_b_h.Text = Common.csFunctions.TimeForm(0);
            }
            if (_parmfileEntity.KASR_ESTH != null)
            {
                this.txtkasr_esth.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.KASR_ESTH);
            }
            else
            {
                this.txtkasr_esth.Text = Common.csFunctions.TimeForm(0);
            }

            // BreakFast_Time is non-nullable and skips the null check used for LUNCH_TIME and
            // DINER_TIME.
            this.txtBreakFast_time.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.BreakFast_Time);

            if (_parmfileEntity.LUNCH_TIME != null)
            {
                this.txtlunch_time.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.LUNCH_TIME);
            }
            else
            {
                this.txtlunch_time.Text = Common.csFunctions.TimeForm(0);
            }
            if (_parmfileEntity.DINER_TIME != null)
            {
                this.txtdiner_time.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.DINER_TIME);
            }
            else
            {
                this.txtdiner_time.Text = Common.csFunctions.TimeForm(0);
            }

            if (_parmfileEntity.AUTOCARDEX != null)
            {
                this.chboxautocardex.Checked = (bool)_parmfileEntity.AUTOCARDEX;
            }
            else
            {
                this.chboxautocardex.Checked = false;
            }
            if (_parmfileEntity.ABS_S_MOR != null)
            {
                this.chboxAbs_S_mor.Checked = (bool)_parmfileEntity.ABS_S_MOR;
            }
            else
            {
                this.chboxAbs_S_mor.Checked = false;
            }
            if (_parmfileEntity.Dec3Cardex != null)
            {
                this.txtdec3cardex.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.Dec3Cardex);
            }
            else
            {
                this.txtdec3cardex.Text = Common.csFunctions.TimeForm(0);
            }

            // Ma_Without_Ret is used directly as a zero-based radio index, and SaveParmfile stores
            // the index back unchanged.
            this.rbtnMa_Without_Ret.SelectedIndex = _parmfileEntity.Ma_Without_Ret;

            if (_parmfileEntity.MIN_ABS2R != null)
            {
                this.txtmin_abs2r.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.MIN_ABS2R);
            }
            else
            {
                this.txtmin_abs2r.Text = Common.csFunctions.TimeForm(0);
            }
            if (_parmfileEntity.MIN_MOR2R != null)
            {
                this.txtmin_mor2r.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.MIN_MOR2R); 
            }
            else
            {
                this.txtmin_mor2r.Text = Common.csFunctions.TimeForm(0);
            }
            if (_parmfileEntity.MAX_DELAY != null)
            {
                this.txtmax_delay.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.MAX_DELAY);
            }
            else
            {
                this.txtmax_delay.Text = Common.csFunctions.TimeForm(0);
            }
            // ABS_CARDEX uses the same one-based storage as NEGA_MOR: stored 1 selects index 0.
            if (_parmfileEntity.ABS_CARDEX != null)
            {
                this.rbtnabs_cardex.SelectedIndex = (int)_parmfileEntity.ABS_CARDEX - 1;
            }
            else
            {
                this.rbtnabs_cardex.SelectedIndex = 0;
            }
            if (_parmfileEntity.F_ABS2MOR != null)
            {
                this.txtF_Abs2Mor.Text = Common.csFunctions.TimeForm((long) _parmfileEntity.F_ABS2MOR);
            }
            else
            {
                this.txtF_Abs2Mor.Text = Common.csFunctions.TimeForm(0);
            }

            // The non-nullable flags in this block are assigned straight to Checked with no
            // fallback.
            this.chboxBain_Gh.Checked = _parmfileEntity.BAIN_GH;
            if (_parmfileEntity.FARD_ABS_T != null)
            {
                this.chboxFARD_ABS_T.Checked = (bool)_parmfileEntity.FARD_ABS_T;
            }
            else
            {
                this.chboxFARD_ABS_T.Checked = false;
            }
            // Time_SERVIC goes through TimeForm while NOF_SERVIC is shown as a plain count.
            this.txtTime_SERVIC.Text = Common.csFunctions.TimeForm((long)_parmfileEntity.Time_SERVIC);
            this.txtNOF_SERVIC.Text = _parmfileEntity.NOF_SERVIC.ToString();
            this.chboxF_C_Delay.Checked = _parmfileEntity.F_C_Delay;
            if (_parmfileEntity.NOWBAT_NEE != null)
            {
                this.chboxnowbat_nee.Checked = (bool)_parmfileEntity.NOWBAT_NEE;
            }
            else
            {
                this.chboxnowbat_nee.Checked = false;
            }
            if (_parmfileEntity.NBAT_ABS != null)
            {
                this.chboxnbat_abs.Checked = (bool)_parmfileEntity.NBAT_ABS;
            }
            else
            {
                this.chboxnbat_abs.Checked = false;
            }
            if (_parmfileEntity.NBAT_MORS != null)
            {
                this.chboxnbat_mors.Checked = (bool)_parmfileEntity.NBAT_MORS;
            }
            else
            {
                this.chboxnbat_mors.Checked = false;
            }
            this.chboxTMO_S_SHA.Checked = _parmfileEntity.TMO_S_SHA;
            this.chboxTMO_S_B_H.Checked = _parmfileEntity.TMO_S_B_H;
            if (_parmfileEntity.NBAT_B_H != null)
            {
                this.chboxnbat_b_h.Checked = (bool)_parmfileEntity.NBAT_B_H;
            }
            else
            {
                this.chboxnbat_b_h.Checked = false;
            }
            if (_parmfileEntity.NBAT_S_ABS != null)
            {
                this.chboxnbat_s_abs.Checked = (bool)_parmfileEntity.NBAT_S_ABS;
            }
            else
            {
                this.chboxnbat_s_abs.Checked = false;
            }
            if (_parmfileEntity.NBAT_DIF != null)
            {
                this.chboxnbat_dif.Checked = (bool)_parmfileEntity.NBAT_DIF;
            }
            else
            {
                this.chboxnbat_dif.Checked = false;
            }
            if (_parmfileEntity.NBAT_BIM != null)
            {
                this.chboxnbat_BIM.Checked = (bool)_parmfileEntity.NBAT_BIM;
            }
            else
            {
                this.chboxnbat_BIM.Checked = false;
            }
            // MIN_NBT_SH is shown as a plain number with a "0" fallback, not through TimeForm.
            if (_parmfileEntity.MIN_NBT_SH != null)
            {
                this.txtMin_nbt_sh.Text = _parmfileEntity.MIN_NBT_SH.Value.ToString();
            }
            else
            {
                this.txtMin_nbt_sh.Text = "0";
            }
            // GEN_TEXT1 is copied without a null check, but SaveParmfile removes colons from it.
            this.txtGen_Text1.Text = _parmfileEntity.GEN_TEXT1;
            this.chboxOldKarkerd.Checked = _parmfileEntity.OldKarkerd;
            this.chboxSec_Sort.Checked = _parmfileEntity.Sec_Sort;
            this.chboxdifKasrEsth.Checked = _parmfileEntity.difKasrEsth;
            // getMazadDay and ScriptDLL are zero-based radio indexes stored as is.
            this.rbtngetMazadDay.SelectedIndex = _parmfileEntity.getMazadDay;
            this.chboxRunScript.Checked = _parmfileEntity.RunScript;
            this.rbtnScriptDLL.SelectedIndex = _parmfileEntity.ScriptDLL;
            chboxDayProc.Checked = _parmfileEntity.DayProc;
            chboxMonthProc.Checked = _parmfileEntity.MonthProc;
            chboxInProc.Checked = _parmfileEntity.InProc;
            chboxOutProc.Checked = _parmfileEntity.OutProc;

            // The attributes are cleared first so that only one onclick handler is present. Index
            // 1 opens the DBF formula page and any other index opens the text formula page.
            btnMakePayHeader.Attributes.Clear();
            if (rbtnPay_format.SelectedIndex == 1)
            {
                btnMakePayHeader.Attributes.Add("Onclick", String.Format("return ShowForm('frmPayFormulaDBF.aspx',550,450);"));
            }
            else
            {
                btnMakePayHeader.Attributes.Add("Onclick", String.Format("return ShowForm('frmPayFormulaText.aspx',600,450);"));
            }            
        }

        /// <summary>
        /// Writes every form control back into the first PARMFILE row in one data-context round
        /// trip. Numeric and time boxes have every ':' removed and are parsed with GetShort or
        /// GetInt, flags come from Checked, and radio indexes are stored either as they are or
        /// shifted to one-based. Columns that the form does not show, such as PlaceName or the
        /// report-logo settings, are not assigned and keep their stored values.
        /// </summary>
        void SaveParmfile()
        {
            // The connection string is read from the configuration entry "ZaltaVelConnection", and
            // the using block disposes the context after SubmitChanges.
            using (Core.ZaltaVelDBDataContext db = new Core.ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The row that is edited is whichever row FirstOrDefault returns from the table,
                // not necessarily the one PARMFILE_GetLast found in Page_Load.
                Core.PARMFILE _entity = (from c in db.PARMFILEs select c).FirstOrDefault();

                // Removing ':' turns a formatted time box into a plain digit string before
                // GetShort parses it. The same step is applied to plain-number boxes, where it
                // changes nothing.
                _entity.CUR_YEAR = Common.csFunctions.GetShort(txtCUR_YEAR.Text.Replace(":", ""));
                _entity.START_DAY = Common.csFunctions.GetShort(txtStart_Day.Text.Replace(":", ""));
                _entity.NIGHT_S = Common.csFunctions.GetShort(txtnight_s.Text.Replace(":", ""));
                _entity.MORNING_S = Common.csFunctions.GetShort(txtmorning_s.Text.Replace(":", ""));
                _entity.INC_WORK = Common.csFunctions.GetShort(txtinc_work.Text.Replace(":", ""));
                _entity.Breakfast_S = Common.csFunctions.GetShort(txtBreakfast_S.Text.Replace(":", ""));
                _entity.Breakfast_E = Common.csFunctions.GetShort(txtBreakfast_E.Text.Replace(":", ""));
                _entity.LUNCH_S = Common.csFunctions.GetShort(txtLunch_S.Text.Replace(":", ""));
                _entity.LUNCH_E = Common.csFunctions.GetShort(txtLunch_E.Text.Replace(":", ""));
                _entity.DINER_S = Common.csFunctions.GetShort(txtDiner_S.Text.Replace(":", ""));
                _entity.DINER_E = Common.csFunctions.GetShort(txtDiner_E.Text.Replace(":", ""));
                // SelectedDateTime.Value is read directly, so both pickers must hold a date.
                // AllDataIsValid reads the same Values before this runs.
                _entity.StartDateRamedan = (float)dpStartDateRamedan.SelectedDateTime.Value.ToOADate();
                _entity.EndDateRamedan = (float)dpEndDateRamedan.SelectedDateTime.Value.ToOADate();
                _entity.EMP_ESTE = Common.csFunctions.GetShort(txtemp_este.Text.Replace(":", ""));
                // M_Y_ESTE is assigned as text after removing colons, with no numeric parse.
                _entity.M_Y_ESTE = txtm_y_este.Text.Replace(":", "");
                // The radio index is stored as its decimal string, which fillParmfile turns back
                // into an index with GetInt.
                _entity.PAY_FORMAT = rbtnPay_format.SelectedIndex.ToString();
                _entity.CNO_EQ_PNO = this.chboxCno_Eq_Pno.Checked;
                _entity.CONV_C2P = this.chboxconv_c2p.Checked;
                _entity.FARD_ABSNT = this.chboxfard_absnt.Checked;
                _entity.fard_absntPartTime = this.chboxfard_absntPartTime.Checked;
                _entity.CheckBoxModify = this.chboxcheckboxmodify.Checked;
                _entity.GRP4_TIT = this.txtgrp4_tit.Text.Replace(":", "");
                _entity.GRP5_TIT = this.txtgrp5_tit.Text.Replace(":", "");
                _entity.TIMR_TIT = this.txttimr_tit.Text.Replace(":", "");
                _entity.CNTR_TIT = this.txtcntr_tit.Text.Replace(":", "");
                _entity.EzafeKariText = this.txtEzafeKariText.Text.Replace(":", "");
                // This is the inverse of the fillParmfile mapping: index 0 means true for
                // TimerCounter1.
                if(rbtnTimerCounter1.SelectedIndex==0)
                {
                    _entity.TimerCounter1 = true;
                }
                else
                {
                    _entity.TimerCounter1 = false;
                }
                // For TimerCounter2 the mapping is the other way round: index 1 means true.
                if (rbtnTimerCounter2.SelectedIndex == 1)
                {
                    _entity.TimerCounter2 = true;
                }
                else
                {
                    _entity.TimerCounter2 = false;
                }
                // PAY_PATH is the only text field saved without removing ':'.
                _entity.PAY_PATH = this.txtPay_path.Text;
                _entity.MAX_EZAFE1 = Common.csFunctions.GetShort(txtmax_ezafe1.Text.Replace(":", ""));
                _entity.MIN_EZAFE1 = Common.csFunctions.GetShort(txtmin_ezafe1.Text.Replace(":", ""));
                _entity.F_MIN_EZ = Common.csFunctions.GetShort(txtf_min_ez.Text.Replace(":", ""));
                _entity.TAT_MAM_EZ = Common.csFunctions.GetShort(txttat_mam_ez.Text.Replace(":", ""));
                _entity.MAX_JOMEH = Common.csFunctions.GetShort(txtmax_jomeh.Text.Replace(":", ""));
                _entity.MOR_DAY_EZ = this.chboxmor_day_ez.Checked;
                _entity.MAM_DAY_EZ = this.chboxmam_day_ez.Checked;
                _entity.JANBAZ_HOL = this.chboxjanbaz_hol.Checked;
                _entity.LNC_FRM_EZ = this.chboxLNC_FRM_EZ.Checked;
                _entity.ABS2R_EZ = this.chboxabs2r_ez.Checked;
                _entity.NBT_SHABKA = this.chboxnbt_shabka.Checked;
                _entity.SH3_SHABKA = this.chboxsh3_shabka.Checked;
                _entity.MINSHABKAR = Common.csFunctions.GetShort(txtminshabkar.Text.Replace(":", ""));
                _entity.MAXSHABKAR = Common.csFunctions.GetShort(txtmaxshabkar.Text.Replace(":", ""));
                _entity.BAIN_BIM = this.chboxbain_bim.Checked;
                _entity.BAIN_B_H = this.chboxbain_b_h.Checked;
                _entity.DEC_MOR = this.chboxdec_mor.Checked;
                _entity.BAIN_ESTEH = this.chboxBain_Esteh.Checked;
                // The zero-based drop-down index is stored one-based. Index 1 becomes 2, which
                // fillParmfile turns back into index 1.
                _entity.NEGA_MOR = (short)(this.drpdnega_mor.SelectedIndex + 1);
                _entity.MOR_DEBT = Common.csFunctions.GetShort(txtmor_debt.Text.Replace(":", ""));
                _entity.DAY_TIME = Common.csFunctions.GetShort(txtDay_Time.Text.Replace(":", ""));
                // MAX_MO_SHA, MIN_ABS2R, MIN_MOR2R and Time_SERVIC are parsed with GetInt; the
                // other numeric fields use GetShort.
                _entity.MAX_MO_SHA = Common.csFunctions.GetInt(txtmax_mo_sha.Text.Replace(":", ""));
                _entity.ESTH_B_H = Common.csFunctions.GetShort(txtesth_b_h.Text.Replace(":", ""));
                _entity.KASR_ESTH = Common.csFunctions.GetShort(txtkasr_esth.Text.Replace(":", ""));
                _entity.BreakFast_Time = Common.csFunctions.GetShort(txtBreakFast_time.Text.Replace(":", ""));
                _entity.LUNCH_TIME = Common.csFunctions.GetShort(txtlunch_time.Text.Replace(":", ""));
                _entity.DINER_TIME = Common.csFunctions.GetShort(txtdiner_time.Text.Replace(":", ""));
                _entity.AUTOCARDEX = this.chboxautocardex.Checked;
                _entity.ABS_S_MOR = this.chboxAbs_S_mor.Checked;
                _entity.Dec3Cardex = Common.csFunctions.GetShort(txtdec3cardex.Text.Replace(":", ""));
                // Zero-based radio indexes such as this one, getMazadDay and ScriptDLL are stored
                // without shifting, narrowed to short.
                _entity.Ma_Without_Ret = (short)rbtnMa_Without_Ret.SelectedIndex;
                _entity.MIN_ABS2R = Common.csFunctions.GetInt(txtmin_abs2r.Text.Replace(":", ""));
                _entity.MIN_MOR2R = Common.csFunctions.GetInt(txtmin_mor2r.Text.Replace(":", ""));
                _entity.MAX_DELAY = Common.csFunctions.GetShort(txtmax_delay.Text.Replace(":", ""));
                // Stored one-based like NEGA_MOR, so index 0 is saved as 1.
                _entity.ABS_CARDEX = (short)(this.rbtnabs_cardex.SelectedIndex + 1);
                _entity.F_ABS2MOR = Common.csFunctions.GetShort(txtF_Abs2Mor.Text.Replace(":", ""));
                _entity.BAIN_GH = this.chboxBain_Gh.Checked;
                _entity.FARD_ABS_T = this.chboxFARD_ABS_T.Checked;
                _entity.Time_SERVIC = Common.csFunctions.GetInt(txtTime_SERVIC.Text.Replace(":", ""));
                _entity.NOF_SERVIC = Common.csFunctions.GetShort(txtNOF_SERVIC.Text.Replace(":", ""));
                _entity.F_C_Delay = this.chboxF_C_Delay.Checked;
                _entity.NOWBAT_NEE = this.chboxnowbat_nee.Checked;
                _entity.NBAT_ABS = this.chboxnbat_abs.Checked;
                _entity.NBAT_MORS = this.chboxnbat_mors.Checked;
                _entity.TMO_S_SHA = this.chboxTMO_S_SHA.Checked;
                _entity.TMO_S_B_H = this.chboxTMO_S_B_H.Checked;
                _entity.NBAT_B_H = this.chboxnbat_b_h.Checked;
                _entity.NBAT_S_ABS = this.chboxnbat_s_abs.Checked;
                _entity.NBAT_DIF = this.chboxnbat_dif.Checked;
                _entity.NBAT_BIM = this.chboxnbat_BIM.Checked;
                _entity.MIN_NBT_SH = Common.csFunctions.GetShort(txtMin_nbt_sh.Text.Replace(":", ""));
                _entity.GEN_TEXT1 = this.txtGen_Text1.Text.Replace(":", "");
                _entity.OldKarkerd = this.chboxOldKarkerd.Checked;
                _entity.Sec_Sort = this.chboxSec_Sort.Checked;
                _entity.difKasrEsth = this.chboxdifKasrEsth.Checked;
                _entity.getMazadDay = (short)rbtngetMazadDay.SelectedIndex;
                _entity.RunScript = chboxRunScript.Checked;
                _entity.ScriptDLL = (short)rbtnScriptDLL.SelectedIndex;
                _entity.DayProc = chboxDayProc.Checked;
                _entity.MonthProc = chboxMonthProc.Checked;
                _entity.InProc = chboxInProc.Checked;
                _entity.OutProc = chboxOutProc.Checked;

                // LINQ to SQL writes only the columns whose values changed since the row was
                // loaded. Nothing is written if the query returned no row or the submit fails.
                db.SubmitChanges();

                // The success message is set only after SubmitChanges returns.
                UcMessageBox1.Text = "ذخیره شد";

                // The button's popup target is rebuilt because the pay format may have been
                // changed and saved in this postback.
                btnMakePayHeader.Attributes.Clear();
                if (rbtnPay_format.SelectedIndex == 1)
                {
                    btnMakePayHeader.Attributes.Add("Onclick", String.Format("return ShowForm('frmPayFormulaDBF.aspx',550,450);"));
                }
                else
                {
                    btnMakePayHeader.Attributes.Add("Onclick", String.Format("return ShowForm('frmPayFormulaText.aspx',600,450);"));
                }
            }
        }

        /// <summary>
        /// Throws away unsaved edits by reading the stored row again, then reapplies the visibility
        /// rule for the debt box, because the fill can change the drop-down without raising its
        /// change event.
        /// </summary>
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            fillParmfile();
            showhideItem();
        }

        /// <summary>
        /// Nothing is written unless every check in AllDataIsValid passes. The last failing check's
        /// message stays in UcMessageBox1.
        /// </summary>
        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Validation runs first because SaveParmfile parses and reads the date pickers
            // assuming sensible input.
            if (!AllDataIsValid())
            {
                return;
            }
            
            SaveParmfile();
        }

        /// <summary>
        /// Runs every check rather than stopping at the first failure. Each failure sets ret to
        /// false and overwrites UcMessageBox1.Text, so only the last failing check's message is
        /// shown, and with several bad time boxes the last one examined gets the focus.
        /// </summary>
        private bool AllDataIsValid()
        {
            // ret starts true and is only ever set to false, so any one failing check rejects the
            // save.
            bool ret = true;

            UcMessageBox1.Text = "";

            // Shared message for badly formed time entries, used by the text-box loop and the
            // MAX_MO_SHA check.
            string stError = "زمان را اشتباه وارد کرده اید";

            // This test checks only the length. A four-character year passes here whatever
            // characters it contains.
            if (txtCUR_YEAR.Text.Length < 4)
            {
                UcMessageBox1.Text = "فرمت عددی سال می بایست چهار رقمی باشد";
                ret = false;
            }
            // One day is added to the end value before DiffDate is called, and the check fails
            // when the result is above 31.
            if (csFunctions.DiffDate(dpStartDateRamedan.SelectedDateTime.Value.ToOADate(), dpEndDateRamedan.SelectedDateTime.Value.ToOADate() + 1) > 31)
            {
                UcMessageBox1.Text = "تاریخ ماه رمضان حداکثر می تواند 31 روز باشد";
                ret = false;
            }
            // Rejects a start date after the end date. Equal dates pass.
            if (dpStartDateRamedan.SelectedDateTime.Value.ToOADate() > dpEndDateRamedan.SelectedDateTime.Value.ToOADate())
            {
                UcMessageBox1.Text = "تاریخ شروع ماه رمضان از تاریخ پایان آن باید کوچکتر باشد";
                ret = false;
            }
            // GetInt parses the box text; the monthly value must not be above 31.
            if (csFunctions.GetInt(txtemp_este.Text) > 31)
            {
                UcMessageBox1.Text = "سقف استعلاجی در ماه نمی تواند از 31 بیشتر باشد";
                ret = false;
            }
            if (csFunctions.GetInt(txtm_y_este.Text) > 365)
            {
                UcMessageBox1.Text = "سقف استعلاجی در سال نمی تواند از 365 بیشتر باشد";
                ret = false;
            }
            // The monthly cap must not exceed the yearly cap. For example, a monthly 20 with a
            // yearly 15 fails, even though each value is within its own limit.
            if (csFunctions.GetInt(txtemp_este.Text) > csFunctions.GetInt(txtm_y_este.Text))
            {
                UcMessageBox1.Text = "سقف استعلاجی در ماه نمی تواند از سقف سالیانه بیشتر باشد";
                ret = false;
            }
            // A start day above 29 is rejected.
            if (csFunctions.GetInt(txtStart_Day.Text) > 29)
            {
                UcMessageBox1.Text = "روز شروع ماه نمی تواند از 29 بزرگتر باشد";
                ret = false;
            }

            // TryParse rejects any text that is not a whole number, such as a formatted "hh:mm"
            // value, before the range check with _Between runs.
            int incWork;
            if (!int.TryParse(txtinc_work.Text, out incWork) || !csFunctions._Between(incWork, -31, 31))
            {
                UcMessageBox1.Text = "مدت افزایش و کاهش کارکرد باید عددی بین -31 و 31 باشد";
                ret = false;
            }

            // Only the direct children of the master page's "CPMain" control are visited. A text
            // box placed inside another container within CPMain is not reached by this loop.
            foreach (object CurrentControl in this.Master.FindControl("CPMain").Controls)
            {
                
                if (CurrentControl is System.Web.UI.WebControls.TextBox)
                {
                    // A box is treated as a time entry only if it contains ':' and is exactly five
                    // characters long, such as "07:30". Other boxes, including plain numbers, are
                    // skipped here.
                    if ((CurrentControl as System.Web.UI.WebControls.TextBox).Text.Contains(":"))
                    {
                        // A five-character text with a colon is passed to CheckTime24, and any
                        // result other than 1 counts as invalid.
                        if ((CurrentControl as System.Web.UI.WebControls.TextBox).Text.Length == 5)
                        {
                            if (Common.csFunctions.CheckTime24((CurrentControl as System.Web.UI.WebControls.TextBox).Text) != 1)
                            {
                                // txtdec3cardex is exempt: its five-character colon text is never
                                // rejected by this loop. IDs are compared in upper case.
                                if ((CurrentControl as System.Web.UI.WebControls.TextBox).ID.ToUpper() != txtdec3cardex.ID.ToUpper())
                                {
                                    UcMessageBox1.Text = stError;
                                    (CurrentControl as System.Web.UI.WebControls.TextBox).Focus();
                                    ret = false;
                                }
                            }
                        }
                    }
                }
            }

            // MAX_MO_SHA is checked separately with CheckMin, which takes the box text that
            // fillParmfile may have padded with a leading "0".
            if (csFunctions.CheckMin(txtmax_mo_sha.Text) != 1)
            {
                UcMessageBox1.Text = stError;
                txtmax_mo_sha.Focus();
                ret = false;
            }


            // A true result means none of the checks above set a message; any failure leaves its
            // message and focus for the user.
            return ret;
        }

        /// <summary>
        /// Rebuilds a pay-structure table from a text file under ~/bin/Output, choosing the file
        /// and table by the pay-format radio: index 0 uses PayHeaderText.txt and the text table,
        /// any other index uses PayHeaderDBF.txt and the DBF table. Each line is split on '#' by
        /// walking character positions with counter variables, and the fields are inserted trimmed.
        /// </summary>
        protected void btnLoadPayHeader_Click(object sender, EventArgs e)
        {
            String aLine = "";
            String aHeader = "";
            String aTitle = "";
            String aDesc = "";
            String aFormula = "";
            // i, j and m hold character positions or counts, not field numbers. Each branch below
            // resets them for every line.
            int i, j, k, l, m;
            
            // The file must exist before anything is deleted. If it is missing, only the message
            // is set and the table keeps its rows.
            if (rbtnPay_format.SelectedIndex == 0)
            {
                if (System.IO.File.Exists(Server.MapPath("~/bin/Output/PayHeaderText.txt")))
                {
                    // The table is cleared before the file is read, so after a full run it holds
                    // only the rows parsed from the file.
                    _stProvider.DeleteAll_PayStructureText();

                    System.IO.StreamReader file = System.IO.File.OpenText(Server.MapPath("~/bin/Output/PayHeaderText.txt"));
                    // ReadLine returns null at the end of the file, which ends the loop. Each line
                    // read produces one inserted row.
                    while ((aLine = file.ReadLine()) != null)
                    {
                        // The text-format line order is header#title#description#formula. i starts
                        // at 1 so that after the header loop it points just past the first '#'.
                        i = 1;
                        j = 0;
                        aHeader = "";
                        aTitle = "";
                        aDesc = "";
                        aFormula = "";
                        for (k = 0; k < aLine.Length; k++)
                        {
                            if (aLine[k] == '#')
                            {
                                break;
                            }
                            else
                            {
                                aHeader = aHeader + aLine[k];
                                i = i + 1;
                            }
                        }
                        // For "AB#CD#EF#GH": the header is "AB" and i becomes 3. The title loop
                        // collects "CD" and m becomes 5, the position of the second '#'.
                        m = i;
                        for (k = i; k < aLine.Length; k++)
                        {
                            if (aLine[k] == '#')
                            {
                                break;
                            }
                            else
                            {
                                aTitle = aTitle + aLine[k];
                                m = m + 1;
                            }
                        }
                        // j counts description characters. Reaching the third '#' adds 2 and skips
                        // the usual +1, so in the example j goes 1, 2, then 4, and m+j = 9 points
                        // at "GH".
                        for (k = m + 1; k < aLine.Length; k++)
                        {
                            if (aLine[k] == '#')
                            {
                                // The extra 2 accounts for the separator, so that m+j lands just
                                // past the third '#'.
                                j = j + 2;
                                break;
                            }
                            else
                            {
                                aDesc = aDesc + aLine[k];
                            }
                            j = j + 1;
                        }
                        // j stays 0 only when the description loop never runs because the line
                        // ends after the title. For example, "AB#CD" is stored with formula "1".
                        if (j == 0)
                        {
                            aFormula = "1";
                        }
                        else
                        {
                            // Everything from this position to the end of the line becomes the
                            // formula, and any further '#' characters are dropped rather than
                            // ending the field.
                            k = m + j;
                            for (l = k; l < aLine.Length; l++)
                            {
                                if (aLine[l] != '#')
                                {
                                    aFormula = aFormula + aLine[l];
                                }
                            }
                        }
                        // The arguments are passed in header, title, description, formula order.
                        _stProvider.Insert_PayStructureText(aHeader.Trim(), aTitle.Trim(), aDesc.Trim(), aFormula.Trim());
                    }
                    file.Close();
                    UcMessageBox1.Text = "انجام شد";
                }
                else
                {
                    UcMessageBox1.Text = "فایل حقوق و دست مزد در مسیر خود وجود ندارد";
                }
            }
            else
            {
                // The DBF file is handled the same way as the text file: it must exist, and the
                // DBF table is cleared before it is read.
                if (System.IO.File.Exists(Server.MapPath("~/bin/Output/PayHeaderDBF.txt")))
                {
                    _stProvider.DeleteAll_PayStructureDBF();

                    System.IO.StreamReader file = System.IO.File.OpenText(Server.MapPath("~/bin/Output/PayHeaderDBF.txt"));
                    // The DBF line order is title#header#description#formula, and it is inserted
                    // in a different argument order.
                    while ((aLine = file.ReadLine()) != null)
                    {
                        // Here j starts at 1 and ends the title loop pointing just past the first
                        // '#'. i starts at 1 and ends the header loop at header length + 1.
                        i = 1;
                        j = 1;
                        aHeader = "";
                        aTitle = "";
                        aDesc = "";
                        aFormula = "";
                        for (k = 0; k < aLine.Length; k++)
                        {
                            if (aLine[k] == '#')
                            {
                                break;
                            }
                            else
                            {
                                aTitle = aTitle + aLine[k];
                                j = j + 1;
                            }
                        }
                        // For "TT#HH#DD#FF": the title is "TT" and j becomes 3. The header loop
                        // starts at 3, collects "HH", and leaves i at 3.
                        for (k = j; k < aLine.Length; k++)
                        {
                            if (aLine[k] == '#')
                            {
                                break;
                            }
                            else
                            {
                                aHeader = aHeader + aLine[k];
                                i = i + 1;
                            }
                        }
                        // m starts from i, and the description loop starts at i+j = 6, so it
                        // collects "DD" and m becomes 5.
                        m = i;
                        // i+j is the position of the first description character: the header
                        // length + 1 plus the title length + 1.
                        for (k = i + j; k < aLine.Length; k++)
                        {
                            if (aLine[k] == '#')
                            {
                                break;
                            }
                            else
                            {
                                aDesc = aDesc + aLine[k];
                                m = m + 1;
                            }
                        }
                        // m+1+j = 9 is where the formula starts in the example. Unlike the text
                        // branch, a '#' here ends the formula.
                        for (k = m + 1 + j; k < aLine.Length; k++)
                        {
                            if (aLine[k] == '#')
                            {
                                break;
                            }
                            else
                            {
                                aFormula = aFormula + aLine[k];
                            }
                        }
                        // The DBF insert takes header, description, formula, title, while the text
                        // insert takes header, title, description, formula.
                        _stProvider.Insert_PayStructureDBF(aHeader.Trim(), aDesc.Trim(), aFormula.Trim(), aTitle.Trim());
                    }
                    file.Close();
                    UcMessageBox1.Text = "انجام شد";
                }
                else
                {
                    UcMessageBox1.Text = "فایل حقوق و دست مزد در مسیر خود وجود ندارد";
                }
            }
        }

        /// <summary>
        /// Applies the same visibility rule as showhideItem when the user changes the selection.
        /// Index 1 shows the debt box and label, and any other index hides them.
        /// </summary>
        protected void drpdnega_mor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (drpdnega_mor.SelectedIndex == 1)
            {
                this.txtmor_debt.Visible = true;
                labmor_debt.Visible = true;
            }
            else
            {
                this.txtmor_debt.Visible = false;
                labmor_debt.Visible = false;
            }
        }

        /// <summary>
        /// Retargets the pay-header button as soon as the format selection changes, before anything
        /// is saved. This handler opens the DBF page with a width of 600, while fillParmfile and
        /// SaveParmfile use 550 for it.
        /// </summary>
        protected void rbtnPay_format_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnMakePayHeader.Attributes.Clear();
            // Index 1 selects the DBF formula page and any other index selects the text formula
            // page, the same split btnLoadPayHeader_Click uses to choose its input file.
            if (rbtnPay_format.SelectedIndex == 1)
            {
                btnMakePayHeader.Attributes.Add("Onclick", String.Format("return ShowForm('frmPayFormulaDBF.aspx',600,450);"));
            }
            else
            {
                btnMakePayHeader.Attributes.Add("Onclick", String.Format("return ShowForm('frmPayFormulaText.aspx',600,450);"));
            }
        }

    }
}
