using System.Windows.Forms;
using ICSharpCode.SharpDevelop.Gui;

namespace MainMenuPad
{
	public partial class MainMenuPad : AbstractPadContent
	{
		public MainMenuPad()
		{
			panel = new System.Windows.Forms.Panel();
			// Starts hidden, so the pad only appears once opened.
			PadDescriptor.DefaultPosition =  ICSharpCode.SharpDevelop.DefaultPadPositions.Hidden;
		}
		
		public override object Control {
			get {
				// The host embeds this empty panel as the pad's content.
				return panel;
			}
		}
	}
}
