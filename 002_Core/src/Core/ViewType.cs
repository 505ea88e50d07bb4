namespace Core
{
    /// <summary>
    /// A user's access to a form: the UserAOPR.USRAOPR_ACKind that CheckMenuAccess returns
    /// (0 the menu node, 1 read, 2 write); the names the pages test for "read only" are one value
    /// </summary>
    public enum ViewType
    {
        View = 0,
        Read = 1,
        /// <summary>
        /// Names set to 1 are one value: a switch takes only one of them, and ToString may show
        /// any.
        /// </summary>
        ReadOnly = 1,
        ViewData = 1,
        OnlyWatch = 1,
        None = 1,
        NoAccess = 1,
        Unknown = 1,
        Exclude = 1,
        Write = 2,
        Include = 2
    }
}
