/*
 * Builds per-day rows for employees who have a MOR_MAM record of one of the requested card types
 * overlapping a date range, but only for the days on which DataFile holds an entry for that
 * employee. One query loads the DataFile rows in the range and a second loads the matching MOR_MAM
 * records, with names and section joined and dates clipped to the range. The code then walks each
 * record day by day, pairs each day with that day's first DataFile row, and appends the result to
 * the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Core
{
    public class ReportAfradeInMamoryatYaMorkhasiInSherkat
    {
        private CoreProvider _stProvider = new CoreProvider();
        public void StartProcesure(
            List<EMPLOYEE> emp,
            string CardList,
            Double DateS,
            Double DateE,
            int StartDay,
            int EndDay,
            ref List<BargehayeMorkhasioMamoryateRozaneh> _BargehayeMorkhasioMamoryateRozaneh
            )
        {
            // Starting with -1 keeps the IN list valid SQL when emp is empty; three employees 5,
            // 8, 9 give "-1,5,8,9".
            string aghlamEmpno = "-1";
            foreach (EMPLOYEE _Employee in emp)
                aghlamEmpno += "," + _Employee.EMP_NO.ToString();
            string sql = "SELECT *";
            sql += " FROM   DataFile";
            // {0} and {1} are parameter markers that ExecuteQuery fills from DateS and DateE, not
            // string.Format slots.
            sql = sql + " WHERE  Date_ BETWEEN {0} AND {1}";
            // Ordering by time_ matters below: FirstOrDefault then picks the earliest time on a
            // given day.
            sql = sql + " AND emp_no IN (" + aghlamEmpno + ")  order by Emp_no,Date_,time_" ;

            List<DataFile> LtbDataFile = new List<DataFile>();
            using (ZaltaVelDBDataContext mydb = new
                ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                LtbDataFile = mydb.ExecuteQuery<DataFile>(sql, DateS, DateE).ToList();
            }


            List<object> cardArgs = new List<object>();
            cardArgs.Add(DateS);
            cardArgs.Add(DateE);
            List<string> cardPlaceholders = new List<string>();
            foreach (string card in CardList.Split(','))
            {
                // Each card's marker index is the argument count at that moment, so markers start
                // at {2} after the two dates; "5, 7" gives {2},{3} and arguments [DateS, DateE, 5,
                // 7]. int.Parse throws on a blank or non-numeric entry.
                cardPlaceholders.Add("{" + cardArgs.Count + "}");
                cardArgs.Add(int.Parse(card.Trim()));
            }

            sql = " SELECT (";
            sql += " SELECT Title";
            sql += "            FROM   Cards";
            sql += " WHERE  Card_No = typ";
            sql += " ) AS TitleCards,";
            // Maximum and Minimum clip the record's span to the requested range; a record from 90
            // to 120 with range 100 to 110 comes back as 100 to 110.
            sql = sql + " cast(dbo.Maximum({0}, MOR_MAM.S_DATE) AS FLOAT) AS S_Date,";
            sql = sql + " cast(dbo.Minimum({1}, MOR_MAM.E_DATE) AS FLOAT) AS E_Date,";
            sql += " EMPLOYEE.EMP_NO,EMPLOYEE.Pers_NO,EMPLOYEE.Name,EMPLOYEE.Family,";
            sql += " EMPLOYEE.NAME+'-'+";
            sql += " EMPLOYEE.FAMILY AS FullName,";
            sql += " EMPLOYEE.SEC_NO,";
            sql += " SECTIONS.TITLE";
            sql += " FROM   MOR_MAM";
            sql += " INNER JOIN EMPLOYEE";
            sql += " ON  MOR_MAM.EMP_NO = EMPLOYEE.EMP_NO";
            sql += " INNER JOIN SECTIONS";
            sql += " ON  EMPLOYEE.SEC_NO = SECTIONS.SEC_NO";
            sql = sql + " WHERE  (MOR_MAM.EMP_NO IN ("+aghlamEmpno+"))";
            // These two conditions keep records overlapping the range at any point, not only those
            // inside it.
            sql = sql + " AND (MOR_MAM.S_DATE <= {1})";
            sql = sql + " AND (MOR_MAM.E_DATE >= {0})";
            sql += " AND (MOR_MAM.E_DATE <> 0)";
            sql = sql + " AND (MOR_MAM.TYP IN (" + string.Join(",", cardPlaceholders) + "))";
            sql = sql + " AND (MOR_MAM.EMP_NO IN ("+aghlamEmpno+"))";
            sql += " ORDER BY";
            sql += " MOR_MAM.S_DATE,";
            sql += " MOR_MAM.EMP_NO";
            List<BargehayeMorkhasioMamoryateRozaneh> LtbBargehayeMorkhasioMamoryateRozaneh = new
                List<BargehayeMorkhasioMamoryateRozaneh>();
            using (ZaltaVelDBDataContext mydb = new
                ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                LtbBargehayeMorkhasioMamoryateRozaneh = mydb.ExecuteQuery<BargehayeMorkhasioMamoryateRozaneh>(sql, cardArgs.ToArray()).ToList();
            }
            // The int casts drop any fractional part, so the loop runs over whole day numbers; a
            // clipped span 100.0 to 102.0 visits days 100, 101 and 102.
            foreach (BargehayeMorkhasioMamoryateRozaneh _Mor_Mam in LtbBargehayeMorkhasioMamoryateRozaneh)
                for (int i = (int)_Mor_Mam.S_Date; i <= (int)_Mor_Mam.E_Date; i++)
                {
                    DataFile _DataFile = new DataFile();
                    _DataFile = LtbDataFile.Where(c => c.DATE_ == i && c.EMP_NO == _Mor_Mam.Emp_No).FirstOrDefault();
                    {
                        // Days with no DataFile row for this employee produce no output row.
                        if (_DataFile != null)
                        {
                            BargehayeMorkhasioMamoryateRozaneh Rec = new BargehayeMorkhasioMamoryateRozaneh();
                            Rec.Emp_No = _Mor_Mam.Emp_No;
                            Rec.Pers_No = _Mor_Mam.Pers_No;
                            Rec.Name = _Mor_Mam.Name;
                            Rec.Family = _Mor_Mam.Family;
                            Rec.S_Date = _DataFile.DATE_;
                            Rec.TitleCards = _Mor_Mam.TitleCards;
                            Rec.FullName = _Mor_Mam.FullName;
                            Rec.Sec_No = _Mor_Mam.Sec_No;
                            Rec.Time_ = _DataFile.TIME_;
                            // Rows are appended, so anything already in the caller's list stays.
                            _BargehayeMorkhasioMamoryateRozaneh.Add(Rec);
                        }
                    }
                }
        }
    }
}
