/*
 * Carries a signed-in user's name, password, employee number and a self-only flag as a plain
 * settable object. The constructors fill the name and number, with the password either given or
 * set to an empty string.
 */
namespace SeldaFen.Class
{
    public class UserSessionEntity
    {
        private string _UserName;
        private string _Password;
        private double _empNo;
        private bool _isUserOnlySelf;

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        public double EmpNo
        {
            get { return _empNo; }
            set { _empNo = value; }
        }

        /// <summary>
        /// No constructor sets this flag, so it stays false until assigned.
        /// </summary>
        public bool IsUserOnlySelf
        {
            get { return _isUserOnlySelf; }
            set { _isUserOnlySelf = value; }
        }

        public UserSessionEntity(string UserName, string Password, double EmpNo)
        {
            this.EmpNo = EmpNo;
            this.UserName = UserName;
            this.Password = Password;
        }

        /// <summary>
        /// Password becomes "" rather than null, so callers can read it without a null check.
        /// </summary>
        public UserSessionEntity(string UserName, double EmpNo)
        {
            this.EmpNo = EmpNo;
            this.UserName = UserName;
            this.Password = "";
        }

        /// <summary>
        /// Leaves UserName and Password null, EmpNo 0 and IsUserOnlySelf false.
        /// </summary>
        public UserSessionEntity()
        {

        }

    }
}
