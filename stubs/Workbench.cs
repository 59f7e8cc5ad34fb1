// Stand-in for the SharpDevelop workbench (ICSharpCode.SharpDevelop, ICSharpCode.SharpDevelop.Gui): a plain WinForms
// main window with a toolbar built from the add-in tree's toolbar items and docked pads, hidden until brought to front.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop.Gui;

namespace ICSharpCode.SharpDevelop
{
	/// <summary>
	/// Builds a plain WinForms main window from the add-in tree, unlike SharpDevelop's docking
	/// workbench: each toolbar codon becomes a button or a separator, and the button creates its
	/// command on first click and shows any exception through MessageService. Each pad becomes a
	/// bordered panel docked at its default side, hidden when the position has the Hidden flag.
	/// Showing a pad only makes its panel visible again, and the close button only hides it.
	/// </summary>
	[Flags]
	public enum DefaultPadPositions
	{
		None = 0,
		Right = 1,
		Left = 2,
		Bottom = 4,
		Top = 8,
		Hidden = 16
	}

	public class PadDescriptor
	{
		readonly Codon codon;
		AbstractPadContent padContent;

		public PadDescriptor(Codon codon)
		{
			this.codon = codon;
			DefaultPadPositions position;
			DefaultPosition = Enum.TryParse(codon["defaultPosition"], out position) ? position : DefaultPadPositions.Left;
		}

		public string Class {
			get { return codon["class"]; }
		}

		public string Title {
			get { return codon["title"]; }
		}

		public DefaultPadPositions DefaultPosition { get; set; }

		/// <summary>
		/// The pad's content, created on first use; while it is being created, AbstractPadContent.PadDescriptor finds this.
		/// </summary>
		public AbstractPadContent PadContent {
			get {
				if (padContent == null)
					padContent = (AbstractPadContent)codon.AddIn.CreateObject(Class);
				return padContent;
			}
		}

		public void BringPadToFront()
		{
			WorkbenchSingleton.Workbench.ShowPad(this);
		}
	}
}

namespace ICSharpCode.SharpDevelop.Gui
{
	public abstract class AbstractPadContent
	{
		public abstract object Control { get; }

		protected PadDescriptor PadDescriptor {
			get { return WorkbenchSingleton.Workbench == null ? null : WorkbenchSingleton.Workbench.GetPad(GetType()); }
		}
	}

	public interface IWorkbenchWindow
	{
		string Title { get; }
		void SelectWindow();
	}

	public interface IWorkbenchLayout
	{
		bool IsVisible(PadDescriptor padDescriptor);
	}

	public interface IWorkbench
	{
		IList<PadDescriptor> PadContentCollection { get; }
		IList<IWorkbenchWindow> WorkbenchWindowCollection { get; }
		IWorkbenchLayout WorkbenchLayout { get; }
		PadDescriptor GetPad(Type type);
		void ShowPad(PadDescriptor padDescriptor);
	}

	public static class WorkbenchSingleton
	{
		public const string ToolBarPath = "/SharpDevelop/Workbench/ToolBar";
		public const string PadsPath = "/SharpDevelop/Workbench/Pads";

		public static IWorkbench Workbench { get; private set; }
		public static Form MainForm { get; private set; }

		/// <summary>
		/// Creates the main window from the loaded add-in tree; Application.Run(MainForm) shows it.
		/// </summary>
		public static void InitializeWorkbench()
		{
			DefaultWorkbench workbench = new DefaultWorkbench();
			Workbench = workbench;
			MainForm = workbench;
			workbench.BuildFromAddInTree();
		}
	}

	class DefaultWorkbench : Form, IWorkbench, IWorkbenchLayout
	{
		readonly List<PadDescriptor> pads = new List<PadDescriptor>();
		readonly List<IWorkbenchWindow> windows = new List<IWorkbenchWindow>();
		readonly Dictionary<PadDescriptor, Panel> padPanels = new Dictionary<PadDescriptor, Panel>();
		readonly ToolStrip toolBar = new ToolStrip { LayoutStyle = ToolStripLayoutStyle.Flow };

		public DefaultWorkbench()
		{
			Text = "ShareDevelop";
			Size = new Size(1024, 700);
			StartPosition = FormStartPosition.CenterScreen;
			Controls.Add(new Panel { Dock = DockStyle.Fill, BackColor = SystemColors.AppWorkspace });
			Controls.Add(toolBar);
		}

		internal void BuildFromAddInTree()
		{
			foreach (Codon codon in AddInTree.GetCodons(WorkbenchSingleton.ToolBarPath)) {
				if (codon["type"] == "Separator") {
					toolBar.Items.Add(new ToolStripSeparator());
					continue;
				}
				Codon itemCodon = codon;
				ICommand command = null;
				ToolStripButton button = new ToolStripButton(codon["label"]) { ToolTipText = codon["tooltip"] };
				button.Click += delegate {
					try {
						if (command == null)
							command = (ICommand)itemCodon.AddIn.CreateObject(itemCodon["class"]);
						command.Run();
					} catch (Exception ex) {
						MessageService.ShowException(ex);
					}
				};
				toolBar.Items.Add(button);
			}
			foreach (PadDescriptor pad in AddInTree.BuildItems<PadDescriptor>(WorkbenchSingleton.PadsPath, this, false)) {
				pads.Add(pad);
				AddPadPanel(pad);
			}
		}

		void AddPadPanel(PadDescriptor pad)
		{
			Control content = (Control)pad.PadContent.Control;
			Panel panel = new Panel { Width = 240, Height = 200, BorderStyle = BorderStyle.FixedSingle };
			Panel header = new Panel { Dock = DockStyle.Top, Height = 22, BackColor = SystemColors.ActiveCaption };
			Button close = new Button { Text = "×", Dock = DockStyle.Right, Width = 22, FlatStyle = FlatStyle.Flat };
			close.Click += delegate { panel.Visible = false; };
			header.Controls.Add(new Label { Text = pad.Title, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft });
			header.Controls.Add(close);
			content.Dock = DockStyle.Fill;
			panel.Controls.Add(content);
			panel.Controls.Add(header);
			DefaultPadPositions position = pad.DefaultPosition & ~DefaultPadPositions.Hidden;
			panel.Dock = position == DefaultPadPositions.Right ? DockStyle.Right
				: position == DefaultPadPositions.Bottom ? DockStyle.Bottom
				: position == DefaultPadPositions.Top ? DockStyle.Top : DockStyle.Left;
			panel.Visible = (pad.DefaultPosition & DefaultPadPositions.Hidden) == 0;
			padPanels[pad] = panel;
			Controls.Add(panel);
			Controls.SetChildIndex(panel, 1);
			toolBar.SendToBack();
		}

		public IList<PadDescriptor> PadContentCollection {
			get { return pads; }
		}

		public IList<IWorkbenchWindow> WorkbenchWindowCollection {
			get { return windows; }
		}

		public IWorkbenchLayout WorkbenchLayout {
			get { return this; }
		}

		public PadDescriptor GetPad(Type type)
		{
			return pads.Find(p => p.Class == type.FullName);
		}

		public void ShowPad(PadDescriptor padDescriptor)
		{
			Panel panel = padPanels[padDescriptor];
			panel.Visible = true;
		}

		public bool IsVisible(PadDescriptor padDescriptor)
		{
			Panel panel;
			return padPanels.TryGetValue(padDescriptor, out panel) && panel.Visible;
		}
	}
}
