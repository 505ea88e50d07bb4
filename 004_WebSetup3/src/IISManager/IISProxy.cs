/*
 * Declares enums for IIS server and website state, each with seven values starting at Starting =
 * 1, and for the IIS web directory kind, also starting at 1.
 */
using System.Windows.Forms;
using ZENMEFEN.WebSetup.Tools;

namespace IISManager
{
    public enum ServerState
    {
        Starting = 1,
        Started,
        Stopping,
        Stopped,
        Pausing,
        Paused,
        Continuing
    }

    public enum IISWebsiteStatus
    {

        Starting = 1,
        Started,
        Stopping,
        Stopped,
        Pausing,
        Paused,
        Continuign
    }

    public enum IISWebDirType
    {
        IIsWebVirtualDir = 1,
        IIsWebDirectory,
        IISWebDirUnknow
    }



}
