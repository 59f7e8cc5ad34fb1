/*
 * Toolbar button that reveals the pad whose Class contains "BackUpPad", using the lookup in
 * AbstractToolbarClickCommand.
 */
using System.Windows.Forms;

using Microsoft.Win32;

using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace ShareDevelopToolbar
{
    public class BackUpCommand : AbstractToolbarClickCommand
    {
        public override string GetPadClass()
        {
            return "BackUpPad";
        }
    }
}
