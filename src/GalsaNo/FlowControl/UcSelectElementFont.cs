/*
 * Builds the font, position and spacing controls, then hosts a new UcSelectAlign, kept in the
 * public ucSelectAlign field, as the text-align list's drop-down content.
 */
using System.Windows.Forms;
using CyreDor;

namespace GalsaNo.FlowControl
{
    public partial class UcSelectElementFont : UserControl
    {
        public UcSelectElementFont( )
        {
            InitializeComponent();
            // InitializeComponent must run first, so that dplistFlowElementTextAlign exists before
            // the picker is attached.
            ucSelectAlign = new UcSelectAlign();
            this.dplistFlowElementTextAlign.DropDownControl = ucSelectAlign;
            dplistFlowElementTextAlign.DropDownSizeMode = SizeMode.Semi;
            this.dplistFlowElementTextAlign.Text = "";
        }
    }
}
