/*
 * Builds two raw SQL queries over MOR_MAM records for the given employees and card types. Each
 * query runs against the ZaltaVelConnection database in its own data context. The first returns
 * one row per record, joined to the employee, section and card title. The second groups the
 * matching records by TYP into a total day count and a record count. Both use the same employee
 * list, card filter, date overlap and length range, so each call replaces both of the caller's ref
 * lists.
 */
using System.Linq;
using System.Collections.Generic;
using System.Configuration;
using Vars;
using Common;




namespace Core
{
    public  class ReportBargehayeMorkhasioMamoryateRozaneh
    {
        private CoreProvider _stProvider = new CoreProvider();
        

        /// <summary>
        /// DateS and DateE bound a date range on the same numeric scale as S_DATE and E_DATE.
        /// StartDay and EndDay bound each record's inclusive length in days. Both ref lists are
        /// overwritten, not appended to.
        /// </summary>
        public void StartProcesure(List<EMPLOYEE> emp, string CardList, double DateS, double DateE,
                                         int StartDay, int EndDay, 
                                         ref List<BargehayeMorkhasioMamoryateRozaneh> _BargehayeMorkhasioMamoryateRozaneh, 
                                         ref List<BargehayeMorkhasioMamoryateRozanehSum> _BargehayeMorkhasioMamoryateRozanehSum)
        {
            // Seeding with -1 keeps the IN list valid when emp is empty; employees 5 and 7 give
            // "-1,5,7".
            string strEmpList = "-1";
            foreach (EMPLOYEE item in emp)
            {
                strEmpList += "," + item.EMP_NO;
            }

            if (CardList != null)
            {
                // Only digits, commas, hyphens and spaces are kept, because CardList is pasted
                // into the SQL text; "3, 4;x" becomes "3, 4".
                CardList = new string(CardList.Where(ch => char.IsDigit(ch) || ch == ',' || ch == '-' || ch == ' ').ToArray());
            }

            string rawQuery = "";
            rawQuery = "SELECT EMPLOYEE.EMP_NO,EMPLOYEE.Pers_No,EMPLOYEE.Name,EMPLOYEE.Family,";
            rawQuery += " EMPLOYEE.NAME + '-' + EMPLOYEE.FAMILY AS FullName,";
            rawQuery += " EMPLOYEE.SEC_NO,";
            rawQuery += " SECTIONS.TITLE,";
            rawQuery += " MOR_MAM.S_DATE,";
            rawQuery += " MOR_MAM.E_DATE,";
            // Inclusive length: S_DATE 100 and E_DATE 102 give 3.
            rawQuery += " (MOR_MAM.E_DATE - MOR_MAM.S_DATE) + 1 AS REQUESTED,";
            rawQuery += " CARDS.TITLE AS TitleCards";
            rawQuery += " FROM   MOR_MAM";
            rawQuery += " INNER JOIN EMPLOYEE";
            rawQuery += " ON  MOR_MAM.EMP_NO = EMPLOYEE.EMP_NO";
            rawQuery += " INNER JOIN SECTIONS";
            rawQuery += " ON  EMPLOYEE.SEC_NO = SECTIONS.SEC_NO";
            rawQuery += " INNER JOIN CARDS";
            rawQuery += " ON  MOR_MAM.TYP = CARDS.CARD_NO";
            rawQuery += " WHERE  (MOR_MAM.EMP_NO IN (" + strEmpList + "))";
            // Records with an E_DATE of 0 or below are left out of both queries.
            rawQuery += " AND (MOR_MAM.E_DATE > 0)";
            rawQuery += " AND (MOR_MAM.TYP IN (" + CardList + "))";
            rawQuery += " AND (EMPLOYEE.SYS_ACTIVE = 1)";
            // These two tests keep every record that overlaps the range, not only those inside it:
            // with a range of 100 to 110, a record from 95 to 101 is kept.
            rawQuery += " AND (MOR_MAM.S_DATE <= " + DateE.ToString() + ")";
            rawQuery += " AND (MOR_MAM.E_DATE >= " + DateS.ToString() + ")";
            rawQuery += " AND ((MOR_MAM.E_DATE - MOR_MAM.S_DATE) + 1 BETWEEN " + StartDay.ToString() + " AND " + EndDay.ToString() + ")";
            rawQuery += " ORDER BY";
            rawQuery += " MOR_MAM.EMP_NO,";
            rawQuery += " MOR_MAM.S_DATE";

            using(ZaltaVelDBDataContext stDataContext=new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // ToList reads all rows before the context is disposed at the end of the using
                // block.
                _BargehayeMorkhasioMamoryateRozaneh = stDataContext.ExecuteQuery<BargehayeMorkhasioMamoryateRozaneh>(rawQuery).ToList();
            }

            // Totals are grouped per TYP, with the card title fetched by a correlated subquery.
            // Unlike the detail query, this one also requires IS_MEHMAN = 0 and iscut = 0 and has
            // no SECTIONS join, so its employees can differ from the detail rows.
            rawQuery = "SELECT SUM((E_DATE - S_DATE) + 1) AS ModatBeday,";
            rawQuery += " COUNT(TYP) AS Tedad,";
            rawQuery += " (";
            rawQuery += " SELECT Title";
            rawQuery += " FROM   Cards";
            rawQuery += " WHERE  Card_No = typ";
            rawQuery += " ) AS TitleCards";
            rawQuery += " FROM   MOR_MAM";
            rawQuery += " WHERE  (";
            rawQuery += "            EMP_NO IN (SELECT Employee.Emp_No";
            rawQuery += " FROM   Employee";
            rawQuery += " WHERE  SYS_ACTIVE = 1";
            rawQuery += " AND IS_MEHMAN = 0";
            rawQuery += "                              AND iscut = 0";
            rawQuery += " AND EMP_NO IN (" + strEmpList + "))";
            rawQuery += " )";
            rawQuery += "        AND (S_DATE <= " + DateE.ToString() + ")";
            rawQuery += " AND (E_DATE >= " + DateS.ToString() + ")";
            rawQuery += " AND (E_DATE > 0)";
            rawQuery += " AND (TYP IN (" + CardList + "))";
            rawQuery += " AND ((E_DATE - S_DATE) + 1 BETWEEN " + StartDay.ToString() + " AND " + EndDay.ToString() + ")";
            rawQuery += " GROUP BY";
            rawQuery += " TYP";

            using (ZaltaVelDBDataContext stDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                _BargehayeMorkhasioMamoryateRozanehSum = stDataContext.ExecuteQuery<BargehayeMorkhasioMamoryateRozanehSum>(rawQuery).ToList();
            }

        }
    }
}
