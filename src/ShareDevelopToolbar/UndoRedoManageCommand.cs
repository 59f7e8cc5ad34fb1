using System.Windows.Forms;
using ICSharpCode.Core;

namespace ShareDevelopToolbar
{
    /// <summary>
    /// The undo, redo and history buttons all act on the shared
    /// EvraroPropertyManage.UndoRedoManage instance.
    /// </summary>
    public class UndoAddinPropertyCommand : AbstractCommand
    {
        public override void Run()
        {
            EvraroPropertyManage.UndoRedoManage.Undo();
        }
    }

    public class RedoAddinPropertyCommand : AbstractCommand
    {
        public override void Run()
        {
            EvraroPropertyManage.UndoRedoManage.Redo();
        }
    }

    public class UndoRedoManageAddinPropertyCommand : AbstractCommand
    {
        public override void Run()
        {
            EvraroPropertyManage.UndoRedoManage.ShowUndoRedoInfo();

        }
    }
}
