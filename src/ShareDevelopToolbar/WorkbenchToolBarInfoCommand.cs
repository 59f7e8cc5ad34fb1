/*
 * Menu commands for the user area of the workbench. They cover exiting, showing the signed-in
 * user's details in the property pad, changing the password, and opening the server site, local
 * help pages, external programs and an add-in client. Most inputs come from PersonOptionService:
 * paths from configDirectory or EvraroSoftPath, user fields from UserInfo, and the site from
 * ServerIP. The commands hold no fields of their own, so every Run reads these values at the
 * moment it is called.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;

using System.ComponentModel;
using Microsoft.Win32;

using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

using ProperyGridManage;
using System.Windows.Controls;

namespace ShareDevelopToolbar
{
    /// <summary>
    /// Closes the workbench window through WorkBenchService.
    /// </summary>
    public class ExitShareDevelopCommand : AbstractCommand
    {
        public override void Run()
        {
            WorkBenchService.CloseWindow();
        }
    }

    public class PersionInfoProperty : AbstractCommand
    {
        /// <summary>
        /// Copies five fields of PersonOptionService.UserInfo into Property items, all in the same
        /// category, and passes them in this order to ShowPropertyGrid.
        /// </summary>
        public override void Run()
        {          
            List<Property> lstProperty = new List<Property>();
            {
                Property p1 = new Property("登陆名", PersonOptionService.UserInfo.Name, true, false);
                p1.Category = "用户信息";
                Property p2 = new Property("姓名", PersonOptionService.UserInfo.Cname, true, false);
                p2.Category = "用户信息";
                Property p3 = new Property("部门", PersonOptionService.UserInfo.department, true, false);
                p3.Category = "用户信息";
                Property p4 = new Property("职务", PersonOptionService.UserInfo.resposibility, true, false);
                p4.Category = "用户信息";
                Property p5 = new Property("角色", PersonOptionService.UserInfo.UserRole, true, false);
                p5.Category = "用户信息";



                lstProperty.Add(p1);
                lstProperty.Add(p2);
                lstProperty.Add(p3);
                lstProperty.Add(p4);
                lstProperty.Add(p5);
            }
            ShowPropertyGrid(lstProperty);
        }

        /// <summary>
        /// Delivers the list to the ShareDevelopPropertyCommand built from
        /// /Workspace/AutoStartLoaded, a different add-in path from the toolbar commands, by
        /// storing it as that command's Owner before running it.
        /// </summary>
        void ShowPropertyGrid(List<Property> lstProperty)
        {
            List<ICommand> cmds = AddInTree.BuildItems<ICommand>("/Workspace/AutoStartLoaded", null, false);
            foreach (ICommand command in cmds)
            {
                try
                {
                    if (command.GetType().Name == "ShareDevelopPropertyCommand")
                    {
                        // Owner is assigned only when the command has none yet; a command that
                        // already has an Owner runs with that Owner unchanged.
                        if (command.Owner == null)
                        {
                            command.Owner = lstProperty;
                        }
                        command.Run();
                    }
                }
                catch (Exception ex)
                {
                    // An exception from the property command is shown and the loop continues.
                    MessageService.ShowException(ex);
                }
            }
        }
    }

    public class ChangePwdCommand : AbstractCommand
    {
        public override void Run()
        {
            // Only a true result shows the confirmation box; when the change fails or is
            // cancelled, nothing is shown here.
            bool issucc = ChangePwdService.ChangePassWord();
            if (issucc)
            {
                System.Windows.Forms.MessageBox.Show("修改成功,下次登录请使用新的密码", "提示");
            }
        }
    }

    public class SharePDCComannd : AbstractCommand
    {
        public override void Run()
        {
            string curServer= PersonOptionService.ServerIP;
            WebBrowseService.OpenSite("http://" + curServer + "//");
        }
    }


    public class HelpCtenterComannd : AbstractCommand
    {
        public override void Run()
        {
            // The page path is the config directory plus Help\index.html; if the file is absent,
            // the command does nothing and shows no message.
            string configDir = PersonOptionService.configDirectory;
            string helpFilePage = configDir + "\\Help\\index.html";
            if (File.Exists(helpFilePage))
            {
                WebBrowseService.OpenSite("file://" + helpFilePage);
            }
        }
    }

    public class VersionHistoryComannd : AbstractCommand
    {
        public override void Run()
        {
            // Process.Start hands the fixed web address to the system's default handler instead of
            // WebBrowseService, which the other page commands use.
            string historyFilePage = "http://evvidor.com/jasmind/html/historyVersion.html";
            System.Diagnostics.Process.Start(historyFilePage);
        }
    }

    public class AboutCtenterComannd : AbstractCommand
    {
        public override void Run()
        {
            string configDir = PersonOptionService.configDirectory;
            // Same pattern as the help command, but for Help\html\About.html under the config
            // directory; a missing file is silently ignored.
            string helpFilePage = configDir + "\\Help\\html\\About.html";
            if (File.Exists(helpFilePage))
            {
                WebBrowseService.OpenSite("file://" + helpFilePage);
            }
        }
    }

    public class JTStartComannd : AbstractCommand
    {
        public override void Run()
        {
            string configDir = PersonOptionService.configDirectory;
            // Example: a config directory of C:\cfg gives C:\cfg\JT\bin\JTCommunication.exe.
            string jtPath = configDir + "\\JT\\bin\\JTCommunication.exe";


            // Unlike the help pages, a missing executable is reported with the full path that was
            // checked.
            if (!File.Exists(jtPath))
            {
                System.Windows.Forms.MessageBox.Show("找不到JT的路径:" + jtPath);
                return;
            }
            Process.Start(jtPath);
        }
    }

    public class EVRAROSoftStartComannd : AbstractCommand
    {
        public override void Run()
        {
            // The executable path is taken as configured; nothing is appended to it.
            string evraroSoftPath = PersonOptionService.EvraroSoftPath;
            if (!File.Exists(evraroSoftPath))
            {
                System.Windows.Forms.MessageBox.Show("找不到JsmSoft的路径:" + evraroSoftPath);
                return;
            }
            // The started program gets one argument string of the form SD:<Name>||<Cname>, e.g.
            // Name user1 and Cname User One give "SD:user1||User One".
            Process.Start(evraroSoftPath, "SD:" + PersonOptionService.UserInfo.Name+"||"+ PersonOptionService.UserInfo.Cname);
        }
    }

    /// <summary>
    /// Runs CaldebexAppClientCommand without first checking whether its window is already open.
    /// </summary>
    public class CaldebexAppStartComannd : AbstractCommand
    {
        public override void Run()
        {
            string com = "CaldebexAppClientCommand";

            // Commands are built from /Workspace/ShareDevelopLoaded on each click, so repeated
            // clicks run the matching command again.
            List<ICommand> cmds = AddInTree.BuildItems<ICommand>("/Workspace/ShareDevelopLoaded", null, false);
            foreach (ICommand command in cmds)
            {
                try
                {
                    // Every command with this simple type name runs; an exception from one is
                    // shown and the rest are still tried.
                    if (command.GetType().Name == com)
                    {
                        command.Run();
                    }
                }
                catch (Exception ex)
                {
                    MessageService.ShowException(ex);
                }             
            }            
        }
    }
}
