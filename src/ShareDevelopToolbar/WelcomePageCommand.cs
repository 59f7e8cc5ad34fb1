/*
 * Toolbar command that runs each add-in command under /Workspace/ShareDevelopLoaded whose simple
 * type name is ShowWelcomePageCommand. Unlike the window commands here, it does not first look for
 * an open window.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Threading;

using Microsoft.Win32;

using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace ShareDevelopToolbar
{
    public class WelcomePageCommand : AbstractCommand
    {
        public override void Run()
        {
            List<ICommand> cmds = AddInTree.BuildItems<ICommand>("/Workspace/ShareDevelopLoaded", null, false);
            foreach (ICommand command in cmds)
            {
                try
                {
                    // Every command with this type name runs; if none is registered, nothing
                    // happens.
                    if (command.GetType().Name == "ShowWelcomePageCommand")
                    {
                        command.Run();
                    }
                }
                catch (Exception ex)
                {
                    // A failing command is reported and the loop goes on.
                    MessageService.ShowException(ex);
                }
            }
        }
    }
}
