/*
 * Shows a three-by-three grid of image buttons, each tagged with a short alignment code, and marks
 * the button whose code matches the current one. A click marks that button through SelectAlign and
 * then passes its code to the ClickAlign callback. Outside code can call SelectAlign directly to
 * show an alignment without raising the callback.
 */
using System;
using System.Windows.Forms;
using CyreDor;

namespace GalsaNo.FlowControl
{
    public partial class UcSelectAlign : UserControl
    {
        public delegate void SelectAligned(string align);

        public SelectAligned ClickAlign;
        public UcSelectAlign()
        {
            InitializeComponent();

            this.Load += new EventHandler(UcSelectAlign_Load);
            // Every child of panel1 gets this handler and must be a EvraroButton whose Tag
            // InitButton has set.
            InitButton();
            foreach(Control c in panel1.Controls){
                c.Click += new EventHandler(control_Click);
            }
        }

        void UcSelectAlign_Load(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Codes follow the grid positions set in the designer, row by row: button0 at (14,14) is
        /// "lt", button2 at (110,14) is "rt", button4 at (62,62) is "m", button8 at (110,110) is
        /// "rb".
        /// </summary>
        private void InitButton()
        {
            evraroButton0.Tag = "lt";
            evraroButton1.Tag = "t";
            evraroButton2.Tag = "rt";
            evraroButton3.Tag = "l";
            evraroButton4.Tag = "m";
            evraroButton5.Tag = "r";
            evraroButton6.Tag = "lb";
            evraroButton7.Tag = "b";
            evraroButton8.Tag = "rb";
        }

        public void SelectAlign(string align)
        {
           
            // Every button is cleared before the match is set, so a code that matches no tag, such
            // as "x", leaves nothing selected.
            foreach (Control c in panel1.Controls)
            {
                EvraroButton evraroButton = c as EvraroButton;
                evraroButton.Selected = false;
                if (evraroButton.Tag.ToString() == align)
                {
                    evraroButton.Selected = true;
                }
                evraroButton.Invalidate();
            }
        }

        private void control_Click(object sender, EventArgs e)
        {
            EvraroButton evraroButton = sender as EvraroButton;
            string alignName = evraroButton.Tag.ToString();
            SelectAlign (alignName);

            // When no caller has assigned ClickAlign, a click still updates the selection but
            // reports nothing.
            if (ClickAlign != null)
            {
                ClickAlign(alignName);
            }
        }
    }

    
}
