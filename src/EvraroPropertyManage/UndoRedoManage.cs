using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvraroPropertyManage
{
	/// <summary>
	/// The shared undo/redo history of property edits.
	/// </summary>
	public static class UndoRedoManage
	{
		class Edit
		{
			public string Name;
			public Action Undo;
			public Action Redo;
		}

		static readonly Stack<Edit> undoStack = new Stack<Edit>();
		static readonly Stack<Edit> redoStack = new Stack<Edit>();

		/// <summary>
		/// Records an edit that has been done; it clears what could be redone.
		/// </summary>
		public static void AddEdit(string name, Action undo, Action redo)
		{
			undoStack.Push(new Edit { Name = name, Undo = undo, Redo = redo });
			redoStack.Clear();
		}

		public static void Undo()
		{
			if (undoStack.Count == 0)
				return;
			Edit edit = undoStack.Pop();
			edit.Undo();
			redoStack.Push(edit);
		}

		public static void Redo()
		{
			if (redoStack.Count == 0)
				return;
			Edit edit = redoStack.Pop();
			edit.Redo();
			undoStack.Push(edit);
		}

		public static void ShowUndoRedoInfo()
		{
			MessageBox.Show("可撤销：" + string.Join("，", Names(undoStack)) + "\n可重做：" + string.Join("，", Names(redoStack)), "撤销/重做");
		}

		static IEnumerable<string> Names(Stack<Edit> stack)
		{
			foreach (Edit edit in stack)
				yield return edit.Name;
		}
	}
}
