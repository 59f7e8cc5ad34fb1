/*
 * Toolbar button that reveals the pad whose Class contains "ShareDevelopPropertyPad", using the
 * lookup in AbstractToolbarClickCommand.
 */
using System.Windows.Forms;
using System.Windows.Threading;

using Microsoft.Win32;

using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace ShareDevelopToolbar
{
    public class PropertyCommand : AbstractToolbarClickCommand
    {
        public override string GetPadClass()
        {
            return "ShareDevelopPropertyPad";
        }

    }
}
