/*
 * Adds three read-only lookups to CoreProvider. Each opens its own DataContext on the
 * ZaltaVelConnection connection string and materializes its results before the context is
 * disposed.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Core
{
    public partial class CoreProvider
    {
        public Message GetUsersMessageByMessageID(int messageID)
        {
            // If the connection string entry is missing, the indexer returns null and reading
            // ConnectionString throws.
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Returns null when no message has the given ID.
                return db.Messages.Where(c => c.ID == messageID).FirstOrDefault();
            }
        }

        public List<UserChangeTradod> GetUserChangeTradods(string Emp_No, double Date_io)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return db.UserChangeTradods.Where(c => c.Emp_no == Emp_No && c.Date_io == Date_io).OrderBy(c => c.Date_Edit).ToList();
            }
        }

        public List<DataFile> GetDataFileDataByStartDateEndDate(double SDate, double EDate)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Both bounds are inclusive, so an SDate greater than EDate gives an empty list.
                // Rows are sorted by the same three columns that form DataFile's key.
                return db.DataFiles.Where(c => c.DATE_ >= SDate && c.DATE_ <= EDate).OrderBy(c => c.EMP_NO).ThenBy(c => c.DATE_).ThenBy(c => c.TIME_).ToList();
            }
        }
    }
}
