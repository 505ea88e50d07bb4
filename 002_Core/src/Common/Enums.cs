namespace Common
{
    public static class Enums
    {
        /// <summary>
        /// Sort order of the report filter's order list (its item index).
        /// </summary>
        public enum ReportOrder
        {
            EmployeeNo = 0,
            Name = 1,
            PersonalNo = 2
        }
    }
}
