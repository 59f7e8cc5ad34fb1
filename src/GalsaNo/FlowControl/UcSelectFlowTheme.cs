/*
 * Lists the flow themes stored as ".js" files in the application's theme schema folder as picture
 * buttons, so the user can pick one. The constructor docks a PictureListView inside the
 * designer-built panel and hooks Load to LoadTheme, which can also be called again to rebuild the
 * list. Each parsed FlowTheme goes into its button's Tag, with the theme's name as the tip and the
 * matching png as the picture. The button whose tip equals themeName is then selected, so
 * themeName should be set before the control loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GalsaNo.Flow;
using System.ComponentModel;
using CyreDor;
using Newtonsoft.Json.Linq;
using System.IO;
using EvraroFlow.Map.Theme;
using Newtonsoft.Json;
using EvraroFlow.Map;
using EvraroFlow;

namespace GalsaNo.FlowControl
{
    public class UcSelectFlowTheme : UserControl
    {
        /// <summary>
        /// Built in the constructor and refilled by LoadTheme; each button's Tag holds its
        /// FlowTheme.
        /// </summary>
        public PictureListView pictureView = null;
        /// <summary>
        /// Compared exactly, and case-sensitively, with each button tip to choose the initial
        /// selection.
        /// </summary>
        public string themeName = "";
        private Panel paneStyle;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        public UcSelectFlowTheme()
        {
           // Must run first, because the view is added to paneStyle, which InitializeComponent
           // creates.
           this.InitializeComponent();
           this.pictureView = new PictureListView();
           this.pictureView.BorderStyle = System.Windows.Forms.BorderStyle.None;
           pictureView.ItemWidth = 100;
           pictureView.ItemHeight = 86;
           this.paneStyle.Controls.Add(this.pictureView);
           this.pictureView.Dock = System.Windows.Forms.DockStyle.Fill;

           // Themes are read on Load rather than here, so a themeName set after construction still
           // takes effect.
           this.Load += new EventHandler(UcSelectFlowTheme_Load);
           
        }

        void UcSelectFlowTheme_Load(object sender, EventArgs e)
        {
            this.LoadTheme();
        }

        public void LoadTheme()
        {
            // Images from an earlier load are disposed before their buttons are dropped, so
            // repeated calls do not leave bitmaps undisposed.
            foreach (ImageButton button in this.pictureView.ImageButtons)
                if (button.Image != null) button.Image.Dispose();
            this.pictureView.ImageButtons.Clear();
            // Resolved against the executable's folder; if the folder is missing, the list stays
            // empty and nothing is selected.
            string schemaPath = Path.Combine(Application.StartupPath, @"AppData\sysdata\schema\theme");
            InputFlowElement input = new InputFlowElement();

            string json = "";
            if (Directory.Exists(schemaPath))
            {
                string[] files = Directory.GetFiles(schemaPath);
                foreach (string file in files)
                {
                    // Only files ending exactly in ".js" are read; a file name without any dot has
                    // an empty extension.
                    string ext = Path.GetExtension(file);
                    if (ext != ".js")
                        continue;
                    json = "";
                    using (StreamReader sr = new StreamReader(file))
                    {
                        json = sr.ReadToEnd();
                        sr.Close();
                    }
                    if (json != "")
                    {
                        // When the text does not produce a theme, the result is null and no button
                        // is added.
                        FlowTheme theme = input.InputTheme(json);
                        // Only the extension changes, so a folder name containing ".js" is kept.
                        string picPath = Path.ChangeExtension(file, ".png");
                        Image img = null;
                        if (theme != null && File.Exists(picPath))
                        {
                            // A copy is kept, so the png file is not held open.
                            using (Bitmap png = new Bitmap(picPath)) img = new Bitmap(png);
                        }
                        // Without a png the button is still added, with a null image.
                        if (theme != null)
                        {
                            ImageButton ib = new ImageButton();
                            ib.Image = img;
                            ib.Tip = theme.Name;
                            ib.Tag = theme;
                            this.pictureView.ImageButtons.Add(ib);
                        }
                    }
                }
            }

            if (this.pictureView.ImageButtons.Count == 0)
                return;
            // Fallback when no tip matches, e.g. an empty themeName selects the first button;
            // Directory.GetFiles does not guarantee an order, so which button comes first can
            // vary.
            this.pictureView.SelectedImageButton = this.pictureView.ImageButtons[0];
            foreach (ImageButton ib in this.pictureView.ImageButtons)
            {
                // If several themes share a name, the earliest one in the list wins.
                if (ib.Tip == this.themeName)
                {
                    this.pictureView.SelectedImageButton = ib;
                    break;
                }
            }
        }
       

        /// <summary>
        /// 使用结束后后执行的方法。
        /// </summary>
        /// <param name="disposing">true 表示托管资源和非托管资源都要释放；false 表示只有非托管资源要被释放。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.paneStyle = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // paneStyle
            // 
            this.paneStyle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneStyle.Location = new System.Drawing.Point(0, 0);
            this.paneStyle.Name = "paneStyle";
            this.paneStyle.Size = new System.Drawing.Size(339, 415);
            this.paneStyle.TabIndex = 2;
            // 
            // UcSelectFlowTheme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paneStyle);
            this.Name = "UcSelectFlowTheme";
            this.Size = new System.Drawing.Size(339, 415);
            this.ResumeLayout(false);

        }

        


        #endregion
    }
}
