/*
 * Lists rows of the UserChangeTradod table for each employee, limited to a date range and to the
 * operation numbers given as a comma-separated string. Card titles are loaded first into the
 * GlobalVars lookup arrays, because the digit pairs of Time_Add in operation 4 rows are used as
 * card numbers. Each fetched row becomes one AbsentPersonnel item whose Time_Add and Time_Omit
 * texts and Sum flag depend on how the row's Time_Add, Time_Omit and Status compare with "0".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Vars;
using System.Configuration;
using System.Data.Linq;

namespace Core
{
    public class ReportUserChangeTradod
    {

        CoreProvider _stProvider = new CoreProvider();

        GlobalVars globalVars = new GlobalVars();
        List<CARD> card;

        /// <summary>
        /// Items are appended to the caller's list in Date_io order within each employee.
        /// </summary>
        public void startProcedure(List<EMPLOYEE> _Employee, double DateS, double DateE, string oprationstr, ref List<AbsentPersonnel> _AbsentPersonnel)
        {

            string ssql = "";


            card = _stProvider.GetCardAllData();

            foreach (CARD c in card)
            {
                globalVars.CardsTitle[c.CARD_NO] = c.TITLE;
                globalVars.CardssubTitle[c.CARD_NO] = c.SUB_TITLE;
                globalVars.CardsOneTitle[c.CARD_NO] = c.OneTitle;
                globalVars.CardsParmName[c.CARD_NO] = c.PARM_NAME;
            }

            List<int> oprations = new List<int>();
            // A null string counts as empty, and parts that are not integers are dropped.
            foreach (string op in (oprationstr ?? "").Split(','))
            {
                int opNo;
                if (int.TryParse(op.Trim(), out opNo))
                    oprations.Add(opNo);
            }
            // Without any valid operation number the method returns before querying and adds
            // nothing.
            if (oprations.Count == 0)
                return;
            // Example: "2, 4,x" gives operations 2 and 4 and the text "{3},{4}", because {0} to
            // {2} are taken by employee, start date and end date.
            string oprationParams = string.Join(",", oprations.Select((o, n) => "{" + (n + 3) + "}"));

            foreach (EMPLOYEE item in _Employee)
            {
                ssql = "SELECT * FROM   UserChangeTradod WHERE  Emp_No in ({0})  " +
                       " and opration IN (" + oprationParams + ")   " +
                       " and  Date_io BETWEEN {1} and {2} ORDER BY       Date_io";

                List<object> sqlParams = new List<object> { item.EMP_NO, DateS, DateE };
                // The order must match the placeholders: employee, DateS, DateE, then each
                // operation in parse order.
                sqlParams.AddRange(oprations.Cast<object>());

                List<UserChangeTradod> objAllData;

                using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    objAllData = db.ExecuteQuery<UserChangeTradod>(ssql, sqlParams.ToArray()).ToList();
                }

                foreach (UserChangeTradod r in objAllData)
                {
                    AbsentPersonnel _item = new AbsentPersonnel();

                    _item.Operation = r.Opration;
                    _item.Emp_No = item.EMP_NO;
                    _item.Sec_No = item.SEC_NO.Value;
                    _item.FullName = item.NAME + "-" + item.FAMILY;
                    _item.Pers_No = item.PERS_NO.Value;
                    _item.Name = item.NAME;
                    _item.Family = item.FAMILY;
                    _item.Title = item.TitleSECTION;
                    _item.User_Name = r.User_Name;
                    _item.Date_io = r.Date_io.Value;
                    _item.Date_Edit = r.Date_Edit.Value;

                    // Time_Add is trimmed here, so it must not be null; an empty Time_Omit is
                    // shown as time 0, and any other value must parse as an integer.
                    if (r.Time_Add.Trim() == "0")
                    {
                        _item.Time_Add = "  حذف ";
                        if (r.Time_Omit.Trim() == "")
                            _item.Time_Omit = csFunctions.TimeForm(0);
                        else
                            _item.Time_Omit = csFunctions.TimeForm(int.Parse(r.Time_Omit));
                        _item.SumDel = 1;
                    }

                    // Records with Time_Omit "0" show the formatted Time_Add in the Time_Omit
                    // field.
                    if (r.Time_Omit.Trim() == "0" && r.Time_Add.Trim() != "0")
                    {
                        _item.Time_Add = "  اضافه ";
                        _item.Time_Omit = csFunctions.TimeForm(int.Parse(r.Time_Add));
                        _item.SumIns = 1;
                    }

                    if (r.Time_Add.Trim() != "0" && r.Time_Omit.Trim() != "0")
                    {
                        // A null Status already makes the first test true, so both nullable cases
                        // take this branch.
                        if (r.Status != 1 || r.Status == null)
                        {
                            if (r.Time_Omit.Trim() == "")
                                _item.Time_Omit = csFunctions.TimeForm(0);
                            else
                                _item.Time_Omit = csFunctions.TimeForm(int.Parse(r.Time_Omit));
                            _item.Time_Add = csFunctions.TimeForm(int.Parse(r.Time_Add));
                            _item.SumEdt = 1;
                        }
                    }


                    // For operation 4 the first two characters of Time_Add must form an integer,
                    // and at least four characters are needed for the next block.
                    if (r.Time_Add.Trim() != "0" && r.Time_Omit.Trim() != "0" && r.Status == 1 && r.Opration == 4)
                    {
                        // Example: "0512" gives 5, so Time_Omit becomes CardssubTitle[5]; "0045"
                        // gives 0, so the formatted Time_Omit is shown.
                        if (int.Parse(r.Time_Add.Substring(0, 2)) == 0)
                        {
                            _item.Time_Omit = csFunctions.TimeForm(int.Parse(r.Time_Omit));
                        }
                        else
                            if (r.Time_Add.Trim() == "0300")
                        {
                            _item.Time_Omit = "خروج ماه قبل";
                        }
                        else
                        {
                            _item.Time_Omit = globalVars.CardssubTitle[int.Parse(r.Time_Add.Substring(0, 2))];
                        }
                    }

                    if (r.Time_Add.Trim() != "0" && r.Time_Omit.Trim() != "0" && r.Status == 1 && r.Opration == 4)
                    {
                        // Example: "0512" gives "12", so Time_Add becomes CardssubTitle[12];
                        // "0300" gives "00", so Time_Add shows the formatted Time_Omit.
                        if (r.Time_Add.Substring(2, 2) == "00")
                        {
                            _item.Time_Add = csFunctions.TimeForm(int.Parse(r.Time_Omit));
                        }
                        else
                        {
                            _item.Time_Add = globalVars.CardssubTitle[int.Parse(r.Time_Add.Substring(2, 2))];
                        }
                        _item.SumPrvi = 1;
                    }
                    // Rows with both values nonzero, Status 1 and an operation other than 4 are
                    // still added, with no time texts and no Sum flag set.
                    _AbsentPersonnel.Add(_item);
                }
            }
        }

    }
}
