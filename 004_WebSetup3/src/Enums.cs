/*
 * Defines int-backed enums for setup wizard levels and for error and public message codes. Every
 * value is explicit, so ChoosPath is 13 even though it is listed after Exit.
 */
using System.Windows.Forms;

namespace ZENMEFEN.WebSetup
{
    public enum EnumLevelSetup : int
    {
        Welcome = 0,
        Update = 1,
        Agrement = 2,
        UnInstall = 3,
        ConnString = 4,
        Address = 5,
        VirtualDirectory = 6,
        Shortcut = 7,
        CompanyName = 8,
        PrepareInstall = 9,
        Setup = 10,
        Complete = 11,
        Exit = 12,
        ChoosPath = 13,
    }

    public enum ErrorMessages : int
    {
        ConnectToDatabase = 0,
        FileNotFind = 1,
        General = 2
    }

    public enum PublicMessages : int
    {
        SqlScriptOK = 0
    }
}
