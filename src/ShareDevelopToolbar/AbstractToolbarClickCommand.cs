/*
 * Base for toolbar buttons that reveal a docked pad. Run walks every pad in the workbench's pad
 * collection. Each pad whose Class string contains the text from GetPadClass, and which the layout
 * reports as hidden, is brought to front.
 */
using System;
using System.Windows.Forms;
using System.Windows.Threading;

using Microsoft.Win32;

using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace ShareDevelopToolbar
{
    public abstract class AbstractToolbarClickCommand : AbstractCommand
    {
        /// <summary>
        /// Subclasses return a fragment of the pad's Class string; it is matched as a substring,
        /// not as a whole name.
        /// </summary>
        public abstract string GetPadClass();
        public override void Run()
        {
            foreach (PadDescriptor pad in WorkbenchSingleton.Workbench.PadContentCollection)
            {
                if (pad != null)
                {
                    string actName = this.GetPadClass();
                    // A Class of "Ns.BackUpPad" matches "BackUpPad"; the loop never breaks, so
                    // every pad that matches is handled.
                    if (pad.Class.IndexOf(actName) >= 0)
                    {
                        bool isVisible = WorkbenchSingleton.Workbench.WorkbenchLayout.IsVisible(pad);
                        // A pad that is already visible is left untouched.
                        if (!isVisible)
                        {
                            pad.BringPadToFront();
                        }
                    }
                }
            }
        }
    }
}
