/*
 * Toolbar command that focuses an open window with a fixed title, or else runs the add-in command
 * named EvraroMindWelcomeStartCommand.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Microsoft.Win32;

using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace ShareDevelopToolbar
{
    /// <summary>
    /// Opens the window for EvraroMindWelcomeStartCommand, or selects it when a window with the
    /// same title is already open.
    /// </summary>
    public class WelcomeStartCommand : AbstractCommand
    {
        public override void Run()
        {
            string com = "EvraroMindWelcomeStartCommand";
            string comTitle = "欢迎";

            //检测相同的窗口已经存在
            foreach (IWorkbenchWindow window in WorkbenchSingleton.Workbench.WorkbenchWindowCollection)
            {
                // Only an exact, case-sensitive title match counts; the first match is selected
                // and the method returns.
                if (window.Title == comTitle)
                {
                    window.SelectWindow();
                    return;
                }
            }
            // Commands are rebuilt from /Workspace/ShareDevelopLoaded on each click; no caller
            // object is passed.
            List<ICommand> cmds = AddInTree.BuildItems<ICommand>("/Workspace/ShareDevelopLoaded", null, false);
            foreach (ICommand command in cmds)
            {
                try
                {
                    // Matches by simple type name, so every command with that name runs, whatever
                    // its namespace.
                    if (command.GetType().Name == com)
                    {
                        command.Run();
                    }
                }
                catch (Exception ex)
                {
                    // An exception is shown to the user and the remaining commands are still
                    // checked.
                    MessageService.ShowException(ex);
                }
            }
        }
    }
}
