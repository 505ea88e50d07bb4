/*
 * Two export targets with no explicit values, so Excel is 0 and Word is 1.
 */
namespace SeldaFen.Class
{
    public enum ExportType
    {
        ExportToExcel,
        ExportToWord
    }
}
