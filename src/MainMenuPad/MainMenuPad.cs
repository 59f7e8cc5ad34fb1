/*
 * Provides a pad whose content is an empty Windows Forms panel, positioned hidden by default.
 */
using System.Windows.Forms;
using ICSharpCode.SharpDevelop.Gui;

namespace MainMenuPad
{
	public partial class MainMenuPad : AbstractPadContent
	{
		System.Windows.Forms.Panel panel;
		
		public MainMenuPad()
		{
			panel = new System.Windows.Forms.Panel();
			PadDescriptor.DefaultPosition =  ICSharpCode.SharpDevelop.DefaultPadPositions.Hidden;
		}
		
		/// <summary>
		/// Returns the single panel created in the constructor.
		/// </summary>
		public override object Control {
			get {
				return panel;
			}
		}
	}
}
