// Stand-in for ScriptDLL, the customer's own script assembly that is built outside this program
// and switched on by PARMFILE.RunScript/ScriptDLL with DayProc, MonthProc, InProc and OutProc.
// It holds the hooks the work-time computation calls and leaves every value it is handed unchanged,
// as when no script is installed. It is compiled into Core, because its hooks take Core's own types.
using Common;
using Vars;

namespace ScriptDLL
{
    public static class AllProcedure
    {
        public static void Day_Procedure(double cDate, double date1, double date2, int dateBaze, int hsKasrEsth, ref GlobalVars v, DayList dayList, C_Employee employee, C_MonthShiftandGroup monthShiftandGroup, EmpSpecList empSpecList)
        {
        }

        public static void In_Function(double cDate, double date1, double date2, int dateBaze, int hsKasrEsth, ref GlobalVars v, DayList dayList, C_Employee employee, C_MonthShiftandGroup monthShiftandGroup, EmpSpecList empSpecList)
        {
        }

        public static void Out_Function(double cDate, double date1, double date2, int dateBaze, int hsKasrEsth, ref GlobalVars v, DayList dayList, C_Employee employee, C_MonthShiftandGroup monthShiftandGroup, EmpSpecList empSpecList)
        {
        }

        public static void Month_Procedure(double cDate, double date1, double date2, int dateBaze, int hsKasrEsth, ref GlobalVars v, DayList dayList, C_Employee employee, C_MonthShiftandGroup monthShiftandGroup, EmpSpecList empSpecList)
        {
        }
    }
}
