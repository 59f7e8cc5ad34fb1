/*
 * Builds a 248x74 font-editing toolbar: one white panel fills the control and holds two drop-down
 * lists, five 20x20 image buttons and one color button. The controls are public fields, so the
 * hosting code handles their events and values.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalsaNo.FlowControl
{
    public class UcSelectLinkerFont : UserControl
    {
        private System.Windows.Forms.Panel panel1;
        public CyreDor.EvraroButton btnFlowLinkerFontReduce;
        public CyreDor.EvraroButton btnFlowLinkerFontAdd;
        public CyreDor.EvraroButton btnFlowLinkerFontUnderline;
        public CyreDor.EvraroButton btnFlowLinkerFontItaic;
        public CyreDor.EvraroButton btnFlowLinkerFontBlod;
        public CyreDor.DropDownListView dplistFlowLinkerFontSize;
        public CyreDor.DropDownListView dplistFlowLinkerFontName;
        public CyreDor.EvraroButton btnFlowLinkerFontColor;
        private System.ComponentModel.IContainer components = null;

        public UcSelectLinkerFont()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout stays suspended until every child has been added and sized, so the layout runs
        /// once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcSelectLinkerFont));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnFlowLinkerFontReduce = new CyreDor.EvraroButton();
            this.btnFlowLinkerFontAdd = new CyreDor.EvraroButton();
            this.btnFlowLinkerFontUnderline = new CyreDor.EvraroButton();
            this.btnFlowLinkerFontItaic = new CyreDor.EvraroButton();
            this.btnFlowLinkerFontBlod = new CyreDor.EvraroButton();
            this.dplistFlowLinkerFontSize = new CyreDor.DropDownListView();
            this.dplistFlowLinkerFontName = new CyreDor.DropDownListView();
            this.btnFlowLinkerFontColor = new CyreDor.EvraroButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.btnFlowLinkerFontReduce);
            this.panel1.Controls.Add(this.btnFlowLinkerFontAdd);
            this.panel1.Controls.Add(this.btnFlowLinkerFontUnderline);
            this.panel1.Controls.Add(this.btnFlowLinkerFontItaic);
            this.panel1.Controls.Add(this.btnFlowLinkerFontBlod);
            this.panel1.Controls.Add(this.dplistFlowLinkerFontSize);
            this.panel1.Controls.Add(this.dplistFlowLinkerFontName);
            this.panel1.Controls.Add(this.btnFlowLinkerFontColor);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(248, 74);
            this.panel1.TabIndex = 0;
            // 
            // btnFlowLinkerFontReduce
            // 
            this.btnFlowLinkerFontReduce.BackColor = System.Drawing.Color.White;
            this.btnFlowLinkerFontReduce.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowLinkerFontReduce.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowLinkerFontReduce.Colorbutton = false;
            this.btnFlowLinkerFontReduce.HoverBorder = true;
            this.btnFlowLinkerFontReduce.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowLinkerFontReduce.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowLinkerFontReduce.Image")));
            this.btnFlowLinkerFontReduce.ImageButton = true;
            this.btnFlowLinkerFontReduce.ImageTextButton = false;
            this.btnFlowLinkerFontReduce.Location = new System.Drawing.Point(177, 39);
            this.btnFlowLinkerFontReduce.Name = "btnFlowLinkerFontReduce";
            this.btnFlowLinkerFontReduce.Selected = false;
            this.btnFlowLinkerFontReduce.SelectedImage = null;
            this.btnFlowLinkerFontReduce.Size = new System.Drawing.Size(20, 20);
            this.btnFlowLinkerFontReduce.StrechImage = false;
            this.btnFlowLinkerFontReduce.TabIndex = 8;
            this.btnFlowLinkerFontReduce.Text = "evraro button";
            this.btnFlowLinkerFontReduce.Tip = "";
            // 
            // btnFlowLinkerFontAdd
            // 
            this.btnFlowLinkerFontAdd.BackColor = System.Drawing.Color.White;
            this.btnFlowLinkerFontAdd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowLinkerFontAdd.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowLinkerFontAdd.Colorbutton = false;
            this.btnFlowLinkerFontAdd.HoverBorder = true;
            this.btnFlowLinkerFontAdd.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowLinkerFontAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowLinkerFontAdd.Image")));
            this.btnFlowLinkerFontAdd.ImageButton = true;
            this.btnFlowLinkerFontAdd.ImageTextButton = false;
            this.btnFlowLinkerFontAdd.Location = new System.Drawing.Point(151, 39);
            this.btnFlowLinkerFontAdd.Name = "btnFlowLinkerFontAdd";
            this.btnFlowLinkerFontAdd.Selected = false;
            this.btnFlowLinkerFontAdd.SelectedImage = null;
            this.btnFlowLinkerFontAdd.Size = new System.Drawing.Size(20, 20);
            this.btnFlowLinkerFontAdd.StrechImage = false;
            this.btnFlowLinkerFontAdd.TabIndex = 9;
            this.btnFlowLinkerFontAdd.Text = "evraro button";
            this.btnFlowLinkerFontAdd.Tip = "";
            // 
            // btnFlowLinkerFontUnderline
            // 
            this.btnFlowLinkerFontUnderline.BackColor = System.Drawing.Color.White;
            this.btnFlowLinkerFontUnderline.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowLinkerFontUnderline.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowLinkerFontUnderline.Colorbutton = false;
            this.btnFlowLinkerFontUnderline.HoverBorder = true;
            this.btnFlowLinkerFontUnderline.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowLinkerFontUnderline.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowLinkerFontUnderline.Image")));
            this.btnFlowLinkerFontUnderline.ImageButton = true;
            this.btnFlowLinkerFontUnderline.ImageTextButton = false;
            this.btnFlowLinkerFontUnderline.Location = new System.Drawing.Point(125, 40);
            this.btnFlowLinkerFontUnderline.Name = "btnFlowLinkerFontUnderline";
            this.btnFlowLinkerFontUnderline.Selected = false;
            this.btnFlowLinkerFontUnderline.SelectedImage = null;
            this.btnFlowLinkerFontUnderline.Size = new System.Drawing.Size(20, 20);
            this.btnFlowLinkerFontUnderline.StrechImage = false;
            this.btnFlowLinkerFontUnderline.TabIndex = 10;
            this.btnFlowLinkerFontUnderline.Text = "evraro button";
            this.btnFlowLinkerFontUnderline.Tip = "";
            // 
            // btnFlowLinkerFontItaic
            // 
            this.btnFlowLinkerFontItaic.BackColor = System.Drawing.Color.White;
            this.btnFlowLinkerFontItaic.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowLinkerFontItaic.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowLinkerFontItaic.Colorbutton = false;
            this.btnFlowLinkerFontItaic.HoverBorder = true;
            this.btnFlowLinkerFontItaic.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowLinkerFontItaic.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowLinkerFontItaic.Image")));
            this.btnFlowLinkerFontItaic.ImageButton = true;
            this.btnFlowLinkerFontItaic.ImageTextButton = false;
            this.btnFlowLinkerFontItaic.Location = new System.Drawing.Point(100, 40);
            this.btnFlowLinkerFontItaic.Name = "btnFlowLinkerFontItaic";
            this.btnFlowLinkerFontItaic.Selected = false;
            this.btnFlowLinkerFontItaic.SelectedImage = null;
            this.btnFlowLinkerFontItaic.Size = new System.Drawing.Size(20, 20);
            this.btnFlowLinkerFontItaic.StrechImage = false;
            this.btnFlowLinkerFontItaic.TabIndex = 11;
            this.btnFlowLinkerFontItaic.Text = "evraro button";
            this.btnFlowLinkerFontItaic.Tip = "";
            // 
            // btnFlowLinkerFontBlod
            // 
            this.btnFlowLinkerFontBlod.BackColor = System.Drawing.Color.White;
            this.btnFlowLinkerFontBlod.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowLinkerFontBlod.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowLinkerFontBlod.Colorbutton = false;
            this.btnFlowLinkerFontBlod.HoverBorder = true;
            this.btnFlowLinkerFontBlod.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowLinkerFontBlod.Image = ((System.Drawing.Image)(resources.GetObject("btnFlowLinkerFontBlod.Image")));
            this.btnFlowLinkerFontBlod.ImageButton = true;
            this.btnFlowLinkerFontBlod.ImageTextButton = false;
            this.btnFlowLinkerFontBlod.Location = new System.Drawing.Point(75, 40);
            this.btnFlowLinkerFontBlod.Name = "btnFlowLinkerFontBlod";
            this.btnFlowLinkerFontBlod.Selected = false;
            this.btnFlowLinkerFontBlod.SelectedImage = null;
            this.btnFlowLinkerFontBlod.Size = new System.Drawing.Size(20, 20);
            this.btnFlowLinkerFontBlod.StrechImage = false;
            this.btnFlowLinkerFontBlod.TabIndex = 12;
            this.btnFlowLinkerFontBlod.Text = "evraro button";
            this.btnFlowLinkerFontBlod.Tip = "";
            // 
            // dplistFlowLinkerFontSize
            // 
            this.dplistFlowLinkerFontSize.AllowResizeDropDown = false;
            this.dplistFlowLinkerFontSize.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowLinkerFontSize.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowLinkerFontSize.DropDownborderStyle = CyreDor.DropDownBorderStyle.Default;
            this.dplistFlowLinkerFontSize.DropDownStyle = CyreDor.DropDownBoxStyle.DropDown;
            this.dplistFlowLinkerFontSize.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowLinkerFontSize.IconAreaWidth = 0;
            this.dplistFlowLinkerFontSize.Image = null;
            this.dplistFlowLinkerFontSize.Location = new System.Drawing.Point(3, 36);
            this.dplistFlowLinkerFontSize.Name = "dplistFlowLinkerFontSize";
            this.dplistFlowLinkerFontSize.SelectedIndex = -1;
            this.dplistFlowLinkerFontSize.SelectedItem = null;
            this.dplistFlowLinkerFontSize.SelectedValue = "";
            this.dplistFlowLinkerFontSize.SelectedValueSet = "";
            this.dplistFlowLinkerFontSize.Size = new System.Drawing.Size(68, 24);
            this.dplistFlowLinkerFontSize.SmallImageList = null;
            this.dplistFlowLinkerFontSize.StateImageList = null;
            this.dplistFlowLinkerFontSize.TabIndex = 6;
            this.dplistFlowLinkerFontSize.Text = "dropDownListView2";
            // 
            // dplistFlowLinkerFontName
            // 
            this.dplistFlowLinkerFontName.AllowResizeDropDown = false;
            this.dplistFlowLinkerFontName.BackColor = System.Drawing.SystemColors.Window;
            this.dplistFlowLinkerFontName.ControlSize = new System.Drawing.Size(0, 0);
            this.dplistFlowLinkerFontName.DropDownborderStyle = CyreDor.DropDownBorderStyle.Default;
            this.dplistFlowLinkerFontName.DropDownStyle = CyreDor.DropDownBoxStyle.DropDown;
            this.dplistFlowLinkerFontName.DropSize = new System.Drawing.Size(120, 60);
            this.dplistFlowLinkerFontName.IconAreaWidth = 0;
            this.dplistFlowLinkerFontName.Image = null;
            this.dplistFlowLinkerFontName.Location = new System.Drawing.Point(3, 6);
            this.dplistFlowLinkerFontName.Name = "dplistFlowLinkerFontName";
            this.dplistFlowLinkerFontName.SelectedIndex = -1;
            this.dplistFlowLinkerFontName.SelectedItem = null;
            this.dplistFlowLinkerFontName.SelectedValue = "";
            this.dplistFlowLinkerFontName.SelectedValueSet = "";
            this.dplistFlowLinkerFontName.Size = new System.Drawing.Size(194, 24);
            this.dplistFlowLinkerFontName.SmallImageList = null;
            this.dplistFlowLinkerFontName.StateImageList = null;
            this.dplistFlowLinkerFontName.TabIndex = 7;
            this.dplistFlowLinkerFontName.Text = "dropDownListView5";
            // 
            // btnFlowLinkerFontColor
            // 
            this.btnFlowLinkerFontColor.BackColor = System.Drawing.Color.White;
            this.btnFlowLinkerFontColor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnFlowLinkerFontColor.ButtonColor = System.Drawing.Color.LightSteelBlue;
            this.btnFlowLinkerFontColor.Colorbutton = true;
            this.btnFlowLinkerFontColor.HoverBorder = true;
            this.btnFlowLinkerFontColor.HoverColor = System.Drawing.Color.CornflowerBlue;
            this.btnFlowLinkerFontColor.Image = null;
            this.btnFlowLinkerFontColor.ImageButton = false;
            this.btnFlowLinkerFontColor.ImageTextButton = false;
            this.btnFlowLinkerFontColor.Location = new System.Drawing.Point(201, 7);
            this.btnFlowLinkerFontColor.Name = "btnFlowLinkerFontColor";
            this.btnFlowLinkerFontColor.Selected = false;
            this.btnFlowLinkerFontColor.SelectedImage = null;
            this.btnFlowLinkerFontColor.Size = new System.Drawing.Size(23, 23);
            this.btnFlowLinkerFontColor.StrechImage = false;
            this.btnFlowLinkerFontColor.TabIndex = 5;
            this.btnFlowLinkerFontColor.Text = "evraroButton3";
            this.btnFlowLinkerFontColor.Tip = "";
            // 
            // UcSelectLinkerFont
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcSelectLinkerFont";
            this.Size = new System.Drawing.Size(248, 74);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
