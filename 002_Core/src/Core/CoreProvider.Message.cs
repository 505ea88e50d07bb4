using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Configuration;
using System.Linq;

namespace Core
{
    public partial class CoreProvider
    {
        public void Message_Insert(Message message)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                db.Messages.InsertOnSubmit(message);
                db.SubmitChanges();

            }
        }

        public int GetLastMessageID()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var messages = (from c in db.Messages orderby c.ID descending select c).FirstOrDefault();
                if (messages == null)
                {
                    return 0;
                }
                else
                {
                    return messages.ID;
                }
            }
        }

        public List<Message> GetUsersUnreadMessages(string userName)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                    ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<Message> emps = db.Messages.Where(c => c.ToUserID == userName && c.DateRead == null).ToList();
                return emps;
            }
        }
    }
}
