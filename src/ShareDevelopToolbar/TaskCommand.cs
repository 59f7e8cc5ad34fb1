/*
 * Toolbar button that reveals the pad whose Class contains "TaskPad" through the inherited lookup,
 * then calls JTTaskService.StopNotifyMessage.
 */
using System.Windows.Forms;

using Microsoft.Win32;

using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace ShareDevelopToolbar
{
    public class TaskCommand : AbstractToolbarClickCommand
    {
        public override string GetPadClass()
        {
            return "TaskPad";
        }
        public override void Run()
        {
            base.Run();
            // Called after the pad lookup, whether or not a pad was found or shown.
            JTTaskService.StopNotifyMessage();
        }
    }
}
