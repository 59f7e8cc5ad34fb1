/*
 * Defines a command whose Run method does nothing when invoked.
 */
using ICSharpCode.Core;

namespace MainMenuPad
{
	class MainMenuCommand : AbstractCommand
	{
		public override void Run()
		{
		}
	}
}
