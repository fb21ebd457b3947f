using System;
using System.Windows.Forms;
using CS.Base.Doc;
using RED_StateMachine;

namespace HostExample
{
    /// <summary>
    /// Does the host's part and no more: opens the AI Development Panel on the CsBot rescue robot's
    /// interface with the key that this program is started with. It holds no key of its own. A second
    /// argument, "super", says that the team is a super team, as the host does for one.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string key = args.Length > 0 ? args[0] : "";
            CSF.bSuperTeam = args.Length > 1 && args[1] == "super";
            Application.Run(new RED_StateMachineForm(key, "SYS\\Rescue_CSBot.rdi", CSCategory.Primary, CsBotType.CsBot));
        }
    }
}
