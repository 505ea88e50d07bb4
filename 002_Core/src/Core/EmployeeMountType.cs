/*
 * Defines three employee mount positions, with default underlying values 0, 1 and 2.
 */
namespace Core
{
   public enum EmployeeMountType
    {
        PrevMount,            //قبلی
        CurrentMount,        //جاری
        NextMont,              //بعدی
    }
}
