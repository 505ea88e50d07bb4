/*
 * Holds the session key "USERINFO", the same literal Login stores user info under.
 */
namespace SeldaFen
{
    public static class UserManage
    {
        public const string IntUserInfo = "USERINFO";
    }
}
