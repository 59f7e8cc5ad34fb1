/*
 * Toolbar button that reveals the pad whose Class contains "FileTransPad", using the inherited pad
 * lookup.
 */
using System.Windows.Forms;

using Microsoft.Win32;

using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace ShareDevelopToolbar
{
    public class FileTransCommand : AbstractToolbarClickCommand
    {
        public override string GetPadClass()
        {
            return "FileTransPad";
        }
    }
}
