/*
 * Toolbar button that reveals the pad whose Class contains "MyMessagePad" through the inherited
 * lookup, then calls JTMessageService.StopNotifyMessage.
 */
using System.Windows.Forms;

using Microsoft.Win32;

using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace ShareDevelopToolbar
{
    public class MessageCommand : AbstractToolbarClickCommand
    {
        public override string GetPadClass()
        {
            return "MyMessagePad";
        }
        public override void Run()
        {
            base.Run();
            // Runs after the pad lookup, whether or not a matching pad was found or shown.
            JTMessageService.StopNotifyMessage();
        }
    }
}
