/*
 * Builds and runs one raw SQL query that joins EMPLOYEE, SECTIONS and KARKERD for a year and
 * month. It keeps the listed employees whose chosen KARKERD column lies between ValS and ValE, and
 * maps the rows onto MyKarkardControlItem. The caller's column name is bracket-quoted by
 * QuoteColumn and the employee list is filtered by CleanNumberList before either is concatenated
 * into the text. The int arguments enter through ToString.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Configuration;
using System.Text.RegularExpressions;

namespace Core
{
    public class repControl
    {
        public List<MyKarkardControlItem> StartProcedure(
            Int32 Year_,
            Int32 Month_,
            Int32 ValS,
            Int32 ValE,
            String curField,
            String _EmployeeList,
            Int32 TimerCounter)
        {
            String Query;
            // curField is used twice: as the BETWEEN column and, when TimerCounter is 10, as the
            // column selected under the alias TimerCounter.
            String safeField = QuoteColumn(curField);
            String safeEmployeeList = CleanNumberList(_EmployeeList);
            List<MyKarkardControlItem> Out_List
                = new List<MyKarkardControlItem>();
            // The connection string comes from the ZaltaVelConnection entry in the application
            // configuration.
            using (ZaltaVelDBDataContext dc
                = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                if (TimerCounter == 10)
                {
                    Query = " SELECT     EMPLOYEE.EMP_NO,EMPLOYEE.Pers_No,EMPLOYEE.Name,EMPLOYEE.Family,KARKERD." + safeField + " as TimerCounter, EMPLOYEE.NAME + '-'+ EMPLOYEE.FAMILY as FULLNAME, EMPLOYEE.SEC_NO, SECTIONS.TITLE, KARKERD.HOLIDAY_W, KARKERD.ABS_DAYS, ";
                }
                else
                {
                    Query = " SELECT     EMPLOYEE.EMP_NO, EMPLOYEE.NAME + '-'+ EMPLOYEE.FAMILY as FULLNAME, EMPLOYEE.SEC_NO, SECTIONS.TITLE, KARKERD.HOLIDAY_W, KARKERD.ABS_DAYS, ";
                }

                Query +=
                  "  KARKERD.DELAY_TIM, KARKERD.S_ABS, KARKERD.HURRY_TIME, KARKERD.R_BIM, KARKERD.R_B_H, KARKERD.NOWBAT, KARKERD.PRSNT, ";
                Query +=
                  "   KARKERD.EZ_PAY, KARKERD.EZ_MAZAD, KARKERD.SHABKARI, dbo.TimePlus(KARKERD.EZ_PAY, KARKERD.EZ_MAZAD) AS TOTAL, KARKERD.ADI, ";
                Query +=
                  " KARKERD.TIMER1, KARKERD.TIMER2, KARKERD.TIMER3, KARKERD.TIMER4, KARKERD.TIMER5, KARKERD.Counter1, KARKERD.Counter2, ";
                Query +=
                  " KARKERD.Counter3, KARKERD.Counter4, KARKERD.Counter5 ";
                Query +=
                  " FROM         EMPLOYEE INNER JOIN ";
                Query +=
                  " SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO INNER JOIN ";
                Query +=
                  " KARKERD ON EMPLOYEE.EMP_NO = KARKERD.EMP_NO ";
                Query +=
                     " WHERE     (EMPLOYEE.EMP_NO IN (" + safeEmployeeList + ")) AND (KARKERD.YEAR_ = " + Year_.ToString() + ") AND (KARKERD.MONTH_ = " + Month_.ToString() + ") AND (KARKERD." + safeField + " BETWEEN " + ValS.ToString() + " AND " + ValE.ToString() + ") ";

                // ToList reads all rows inside the using block, before the DataContext is
                // disposed.
                Out_List = dc.ExecuteQuery<MyKarkardControlItem>(Query).ToList();
            } return Out_List;
        }

        /// <summary>
        /// Doubles any closing bracket and wraps the name, so a]b becomes [a]]b] and null becomes
        /// [].
        /// </summary>
        private static String QuoteColumn(String column)
        {
            return "[" + (column ?? String.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Keeps items made of an optional minus, digits and an optional decimal part, so " 5, x,
        /// -1, 2.5" becomes 5,-1,2.5; null gives an empty string.
        /// </summary>
        private static String CleanNumberList(String list)
        {
            if (list == null) return String.Empty;
            return String.Join(",", list.Split(',')
                .Select(item => item.Trim())
                .Where(item => Regex.IsMatch(item, @"^-?\d+(\.\d+)?$")));
        }
    }
}
