/*
 * Toolbar button that reveals the pad whose Class contains "MainMenuPad", using the lookup in
 * AbstractToolbarClickCommand.
 */
using System.Windows.Forms;
using System.Windows.Threading;

using Microsoft.Win32;

using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace ShareDevelopToolbar
{
    public class WorkFlowCommand : AbstractToolbarClickCommand
    {
        public override string GetPadClass()
        {
            return "MainMenuPad";
        }
    }
}
