/*
 * Toolbar text box command. When its owner is set, it styles the box with placeholder text in gray
 * italics. On Run, it checks how long the entered text is.
 */
using System;
using System.Windows.Threading;

using Microsoft.Win32;

using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

using System.Windows.Controls;
using System.Windows;

namespace ShareDevelopToolbar
{
    public class SearchGlobalCommand : AbstractTextBoxCommand
    {
        public SearchGlobalCommand()
        {

        }

        public override void Run()
        {
            TextBox txt = (TextBox)this.TextBox;
            // Length counts characters: the 2-character placeholder set below never triggers the
            // message, while 11 or more characters do.
            if (txt.Text.Length > 10)
            {
                System.Windows.Forms.MessageBox.Show("you enter 10 words");
            }
        }

       

        /// <summary>
        /// base.OnOwnerChanged runs first. After that, the box gets a 60-unit left margin, a
        /// 120-unit width and gray italic placeholder text.
        /// </summary>
        protected override void OnOwnerChanged(EventArgs e)
        {
            base.OnOwnerChanged(e);

            TextBox txt = (TextBox)this.TextBox;
            Thickness thick = new Thickness();
            thick.Left = 60;
            thick.Top = 0;
            thick.Right = 0;
            thick.Bottom = 0;
            txt.Margin = thick;
            txt.Width = 120;
            txt.Text = "搜索";
            txt.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Gray);
            txt.FontStyle = System.Windows.FontStyles.Italic;
        }

  
    }
}
