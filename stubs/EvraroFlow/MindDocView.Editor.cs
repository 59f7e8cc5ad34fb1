// Stand-in for the diagram engine's view EvraroFlow.MindDocView, its editor side: the selection (a click, ctrl+click, a
// rectangle dragged on empty canvas) and its events, moving shapes by dragging (snapped to the grid), undo/redo by
// snapshots of the model, zoom, the format brush, free linkers, align/distribute/match size, groups and layers; and the
// types the editor's callers name, ShapeEventHandler and ShapeProps.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvraroFlow.Map.Core;
using EvraroFlow.Map.Core.Attribute;
using EvraroFlow.Map.Core.CustomProperty;
using EvraroFlow.Map.Core.CustomRule;
using EvraroFlow.Map.Theme;
using Newtonsoft.Json;

namespace EvraroFlow
{
	/// <summary>
	/// The shapes an edit changed.
	/// </summary>
	public delegate void ShapeEventHandler(object sender, List<ShapeBase> e);

	public partial class MindDocView
	{
		const int UndoLimit = 100;

		List<ShapeBase> selected = new List<ShapeBase>();
		int selectedPathIndex = -1;
		Stack<Snapshot> undo = new Stack<Snapshot>();
		Stack<Snapshot> redo = new Stack<Snapshot>();
		ShapeBase brushSource;
		string newLinkerType;

		enum DragKind { None, Move, Band, Linker }
		DragKind drag;
		Point pressAt, mouseAt;
		bool pressedOnSelected;
		RectangleF moveStart;
		SizeF moved;
		EditState moveEdit;

		/// <summary>
		/// The selection changed (by the mouse, by Undo/Redo, by loading a diagram), or one element is selected again as a
		/// whole after one of its paths was.
		/// </summary>
		public event EventHandler ShapeSelectedChanged;

		/// <summary>
		/// A path of the one selected element was selected (SelectedShapePathIndex): clicking the selected element again
		/// steps through its paths when it has more than one.
		/// </summary>
		public event EventHandler<ElementBase> ElementPathSelectedChanged;

		/// <summary>
		/// An edit changed these shapes (after the change; one event per undo step, and after Undo/Redo with all shapes).
		/// </summary>
		public event ShapeEventHandler ShapeUpdated;

		/// <summary>
		/// CanUndo or CanRedo may have changed.
		/// </summary>
		public event EventHandler UndoRedoRefreshed;

		/// <summary>
		/// ZoomValue changed.
		/// </summary>
		public event EventHandler FlowDocZoomChanged;

		/// <summary>
		/// Ctrl+wheel down asks the host to step its zoom down (smaller); without a handler the view zooms itself.
		/// </summary>
		public event EventHandler FlowDocZoomIn;

		/// <summary>
		/// Ctrl+wheel up asks the host to step its zoom up (larger); without a handler the view zooms itself.
		/// </summary>
		public event EventHandler FlowDocZoomOut;

		public FlowTheme Maptheme {
			get { return theme; }
		}

		public FlowData MapData {
			get { return mapData; }
		}

		/// <summary>
		/// The shapes from back to front (by Props.Zindex, unset as 0; equal ones in the order loaded): the drawing order.
		/// </summary>
		public List<ShapeBase> OrderShapeList {
			get { return shapes.OrderBy(s => s.Props != null && s.Props.Zindex != -1 ? s.Props.Zindex : 0).ToList(); }
		}

		/// <summary>
		/// Held for the host (the engine's link icons); the plain view draws no icons.
		/// </summary>
		public ImageList StateImageList { get; set; }

		public float ZoomValue {
			get { return zoom; }
		}

		#region selection

		/// <summary>
		/// The selected element when it is the only selected shape, else null.
		/// </summary>
		public ElementBase SelectedElement {
			get { return selected.Count == 1 ? selected[0] as ElementBase : null; }
		}

		/// <summary>
		/// The selected linker when it is the only selected shape, else null.
		/// </summary>
		public LinkerBase SelectedLinker {
			get { return selected.Count == 1 ? selected[0] as LinkerBase : null; }
		}

		/// <summary>
		/// The selected path of SelectedElement, -1 for the element as a whole.
		/// </summary>
		public int SelectedShapePathIndex {
			get { return SelectedElement != null ? selectedPathIndex : -1; }
		}

		/// <summary>
		/// The Ids of the selected shapes, in the order they were selected.
		/// </summary>
		public List<string> SelectedIds {
			get { return selected.Select(s => s.Id).ToList(); }
		}

		/// <summary>
		/// The selected shapes, in the order they were selected (a click on a grouped shape selects its whole group).
		/// </summary>
		public List<ShapeBase> GetSelected()
		{
			return new List<ShapeBase>(selected);
		}

		/// <summary>
		/// The selected shapes and, after them, the linkers that are not selected but join two selected elements: what a
		/// move of the selection carries along whole.
		/// </summary>
		public IEnumerable<ShapeBase> GetSelectedAll()
		{
			HashSet<string> ids = new HashSet<string>(selected.OfType<ElementBase>().Where(e => e.Id != null).Select(e => e.Id));
			return selected.Concat(shapes.OfType<LinkerBase>().Where(l => !selected.Contains(l) && l.From != null && l.To != null
			                                                         && l.From.Id != null && ids.Contains(l.From.Id) && l.To.Id != null && ids.Contains(l.To.Id))).ToList();
		}

		void Select(IEnumerable<ShapeBase> shapesToSelect)
		{
			List<ShapeBase> next = shapesToSelect.Distinct().ToList();
			if (next.SequenceEqual(selected))
				return;
			selected = next;
			selectedPathIndex = -1;
			Invalidate();
			OnShapeSelectedChanged();
		}

		/// <summary>
		/// The shape with the other members of its group.
		/// </summary>
		List<ShapeBase> GroupOf(ShapeBase shape)
		{
			if (string.IsNullOrEmpty(shape.GroupID))
				return new List<ShapeBase> { shape };
			return shapes.Where(s => s.GroupID == shape.GroupID).ToList();
		}

		/// <summary>
		/// Clicking the one selected element again selects its next path, after the last one the element again.
		/// </summary>
		void SelectNextPath()
		{
			ElementBase element = SelectedElement;
			if (element == null || element.Path == null || element.Path.Count < 2)
				return;
			selectedPathIndex = selectedPathIndex + 1 < element.Path.Count ? selectedPathIndex + 1 : -1;
			Invalidate();
			if (selectedPathIndex >= 0) {
				if (ElementPathSelectedChanged != null)
					ElementPathSelectedChanged(this, element);
			} else
				OnShapeSelectedChanged();
		}

		void OnShapeSelectedChanged()
		{
			if (ShapeSelectedChanged != null)
				ShapeSelectedChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// A new document: no selection, no history, no brush or linker waiting.
		/// </summary>
		void ResetEditor()
		{
			EndModes();
			drag = DragKind.None;
			bool hadSelection = selected.Count > 0;
			selected = new List<ShapeBase>();
			selectedPathIndex = -1;
			undo.Clear();
			redo.Clear();
			if (hadSelection)
				OnShapeSelectedChanged();
			OnUndoRedoRefreshed();
		}

		#endregion

		#region undo and redo

		class Snapshot
		{
			public List<ShapeBase> Shapes;
			public FlowTheme Theme;
		}

		/// <summary>
		/// The state before an edit: a copy to go back to and a print of each shape to find what changed.
		/// </summary>
		class EditState
		{
			public Snapshot Before;
			public Dictionary<ShapeBase, string> Prints;
			public string ThemePrint;
		}

		Snapshot TakeSnapshot()
		{
			return new Snapshot { Shapes = (List<ShapeBase>)Copy(shapes), Theme = (FlowTheme)Copy(theme) };
		}

		static string Print(object o)
		{
			return JsonConvert.SerializeObject(o);
		}

		EditState BeginEdit()
		{
			Dictionary<ShapeBase, string> prints = new Dictionary<ShapeBase, string>();
			foreach (ShapeBase shape in shapes)
				prints[shape] = Print(shape);
			return new EditState { Before = TakeSnapshot(), Prints = prints, ThemePrint = Print(theme) };
		}

		/// <summary>
		/// An edit that changed something is one undo step, and ShapeUpdated names the shapes it changed (all of them when the
		/// theme changed); an edit that changed nothing leaves no step and raises nothing.
		/// </summary>
		void EndEdit(EditState state)
		{
			Invalidate();
			string print;
			List<ShapeBase> changed = shapes.Where(s => !state.Prints.TryGetValue(s, out print) || print != Print(s)).ToList();
			bool themeChanged = Print(theme) != state.ThemePrint;
			if (changed.Count == 0 && !themeChanged && shapes.Count == state.Prints.Count)
				return;
			undo.Push(state.Before);
			if (undo.Count > UndoLimit)
				undo = new Stack<Snapshot>(undo.Take(UndoLimit).Reverse());
			redo.Clear();
			OnShapeUpdated(themeChanged ? new List<ShapeBase>(shapes) : changed);
			OnUndoRedoRefreshed();
		}

		/// <summary>
		/// Runs the change as one undo step; a change that fails (an unknown key, a value of the wrong kind) leaves the
		/// model as it was.
		/// </summary>
		void Edit(Action change)
		{
			EditState state = BeginEdit();
			try {
				change();
			} catch {
				Restore(state.Before, false);
				throw;
			}
			EndEdit(state);
		}

		void OnShapeUpdated(List<ShapeBase> changed)
		{
			if (ShapeUpdated != null)
				ShapeUpdated(this, changed);
		}

		void OnUndoRedoRefreshed()
		{
			if (UndoRedoRefreshed != null)
				UndoRedoRefreshed(this, EventArgs.Empty);
		}

		public bool CanUndo()
		{
			return undo.Count > 0;
		}

		public bool CanRedo()
		{
			return redo.Count > 0;
		}

		/// <summary>
		/// Goes back one step: the shapes and the theme as they were before the last edit (one setter call, one drag, one
		/// arrange, layer, group, brush or linker action). The selection keeps the shapes with the same Ids.
		/// </summary>
		public void Undo()
		{
			if (undo.Count == 0)
				return;
			redo.Push(TakeSnapshot());
			Restore(undo.Pop(), true);
		}

		public void Redo()
		{
			if (redo.Count == 0)
				return;
			undo.Push(TakeSnapshot());
			Restore(redo.Pop(), true);
		}

		/// <summary>
		/// Puts the snapshot's shapes and theme in place; the selection keeps the shapes with the same Ids. Undo and Redo
		/// tell about it (changed); a failed edit puts back what it had changed silently.
		/// </summary>
		void Restore(Snapshot snapshot, bool changed)
		{
			List<string> ids = selected.Where(s => s.Id != null).Select(s => s.Id).ToList();
			shapes = snapshot.Shapes;
			theme = snapshot.Theme;
			selected = ids.Select(id => shapes.FirstOrDefault(s => s.Id == id)).Where(s => s != null).ToList();
			if (!changed)
				return;
			selectedPathIndex = -1;
			Invalidate();
			// the selected shapes are new objects now
			if (ids.Count > 0)
				OnShapeSelectedChanged();
			OnShapeUpdated(new List<ShapeBase>(shapes));
			OnUndoRedoRefreshed();
		}

		/// <summary>
		/// The diagram as it is now is where the history starts: nothing to undo or redo.
		/// </summary>
		public void FlushAction()
		{
			undo.Clear();
			redo.Clear();
			OnUndoRedoRefreshed();
		}

		#endregion

		#region zoom

		/// <summary>
		/// Draws the diagram at this scale (1 = 100%; kept within 0.05 to 10), keeping the point in the middle of the
		/// control in place; FlowDocZoomChanged when it changes.
		/// </summary>
		public void ZoomMap(float value)
		{
			value = Math.Max(0.05f, Math.Min(10f, value));
			if (value == zoom)
				return;
			PointF middle = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
			offset = new PointF(middle.X - (middle.X - offset.X) * value / zoom, middle.Y - (middle.Y - offset.Y) * value / zoom);
			zoom = value;
			Invalidate();
			if (FlowDocZoomChanged != null)
				FlowDocZoomChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Folds (true) or opens the engine's shape library beside the drawing; the plain view has no shape library, so
		/// there is nothing to fold.
		/// </summary>
		public void CollaspModelLibary(bool collapse)
		{
		}

		PointF ToModel(Point point)
		{
			return new PointF((point.X - offset.X) / zoom, (point.Y - offset.Y) / zoom);
		}

		#endregion

		#region mouse

		/// <summary>
		/// The topmost shape at the point (in the diagram's units): an element whose box holds it, a linker that passes
		/// within 5 pixels.
		/// </summary>
		ShapeBase HitTest(PointF at)
		{
			float near = 5 / zoom;
			List<ShapeBase> order = OrderShapeList;
			for (int i = order.Count - 1; i >= 0; i--) {
				LinkerBase linker = order[i] as LinkerBase;
				if (linker != null) {
					List<PointF> line = LinkerDrawPoints(linker);
					for (int j = 1; j < line.Count; j++) {
						if (Distance(at, line[j - 1], line[j]) <= near)
							return linker;
					}
				} else if (order[i].Props != null) {
					RectangleF box = Box(order[i]);
					box.Inflate(near / 2, near / 2);
					if (box.Contains(at))
						return order[i];
				}
			}
			return null;
		}

		static float Distance(PointF p, PointF a, PointF b)
		{
			float dx = b.X - a.X, dy = b.Y - a.Y;
			float length = dx * dx + dy * dy;
			float t = length == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / length));
			float x = a.X + t * dx - p.X, y = a.Y + t * dy - p.Y;
			return (float)Math.Sqrt(x * x + y * y);
		}

		static RectangleF Box(ShapeBase shape)
		{
			return new RectangleF(shape.Props.X, shape.Props.Y, shape.Props.W, shape.Props.H);
		}

		/// <summary>
		/// A click selects the shape under the mouse with its group (ctrl adds it or takes it away); a drag from a selected
		/// shape moves the selection; a drag from empty canvas selects the shapes wholly inside the rectangle. Clicking the
		/// one selected element again selects its paths in turn. With the format brush or a free linker waiting, the click
		/// or drag is theirs.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			if (e.Button != MouseButtons.Left)
				return;
			pressAt = mouseAt = e.Location;
			if (newLinkerType != null) {
				drag = DragKind.Linker;
				return;
			}
			ShapeBase hit = HitTest(ToModel(e.Location));
			if (brushSource != null) {
				if (hit != null)
					ApplyBrush(brushSource, hit);
				EndModes();
				return;
			}
			bool ctrl = (ModifierKeys & Keys.Control) != 0;
			if (hit == null) {
				if (!ctrl)
					Select(new ShapeBase[0]);
				drag = DragKind.Band;
				return;
			}
			List<ShapeBase> unit = GroupOf(hit);
			if (ctrl) {
				Select(selected.Contains(hit) ? selected.Except(unit) : selected.Concat(unit));
				return;
			}
			pressedOnSelected = selected.Contains(hit);
			if (!pressedOnSelected)
				Select(unit);
			drag = DragKind.Move;
			moveEdit = null;
			moved = SizeF.Empty;
			moveStart = GetShapesBound(GetSelectedAll().ToList());
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (drag == DragKind.None)
				return;
			mouseAt = e.Location;
			if (drag == DragKind.Move) {
				if (moveEdit == null && Math.Abs(e.X - pressAt.X) + Math.Abs(e.Y - pressAt.Y) < 3)
					return;
				if (moveEdit == null)
					moveEdit = BeginEdit();
				float dx = (e.X - pressAt.X) / zoom, dy = (e.Y - pressAt.Y) / zoom;
				float grid = mapStyle.GridLineSize;
				if (mapStyle.SnapGridLine && grid > 0) {
					dx = (float)Math.Round((moveStart.X + dx) / grid) * grid - moveStart.X;
					dy = (float)Math.Round((moveStart.Y + dy) / grid) * grid - moveStart.Y;
				}
				MoveShapes(GetSelectedAll().ToList(), dx - moved.Width, dy - moved.Height);
				moved = new SizeF(dx, dy);
			}
			Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			DragKind ended = drag;
			drag = DragKind.None;
			if (ended == DragKind.Move) {
				ShapeBase hit = moveEdit == null && pressedOnSelected ? HitTest(ToModel(pressAt)) : null;
				List<ShapeBase> unit = hit != null ? GroupOf(hit) : null;
				if (moveEdit != null)
					EndEdit(moveEdit);
				else if (hit != null && (unit.Count != selected.Count || !unit.All(selected.Contains)))
					Select(unit);
				else if (hit != null)
					SelectNextPath();
				moveEdit = null;
			} else if (ended == DragKind.Band) {
				RectangleF band = ModelRectangle(pressAt, e.Location);
				if (band.Width * zoom > 2 || band.Height * zoom > 2) {
					List<ShapeBase> inside = shapes.Where(s => Inside(s, band)).ToList();
					// a group is taken only when all of it is inside
					inside = inside.Where(s => GroupOf(s).All(inside.Contains)).ToList();
					bool ctrl = (ModifierKeys & Keys.Control) != 0;
					Select(ctrl ? selected.Concat(inside) : inside);
				}
			} else if (ended == DragKind.Linker) {
				if (Math.Abs(e.X - pressAt.X) + Math.Abs(e.Y - pressAt.Y) >= 5)
					AddLinker(newLinkerType, ToModel(pressAt), ToModel(e.Location));
				EndModes();
			}
			Invalidate();
		}

		RectangleF ModelRectangle(Point a, Point b)
		{
			PointF p = ToModel(a), q = ToModel(b);
			return RectangleF.FromLTRB(Math.Min(p.X, q.X), Math.Min(p.Y, q.Y), Math.Max(p.X, q.X), Math.Max(p.Y, q.Y));
		}

		bool Inside(ShapeBase shape, RectangleF band)
		{
			LinkerBase linker = shape as LinkerBase;
			if (linker != null)
				return LinkerLine(linker).Count > 0 && LinkerLine(linker).All(band.Contains);
			return shape.Props != null && band.Contains(Box(shape));
		}

		/// <summary>
		/// Ctrl+wheel zooms (through FlowDocZoomIn/FlowDocZoomOut when the host handles them), the wheel scrolls (shift:
		/// sideways).
		/// </summary>
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			if ((ModifierKeys & Keys.Control) != 0) {
				EventHandler ask = e.Delta > 0 ? FlowDocZoomOut : FlowDocZoomIn;
				if (ask != null)
					ask(this, EventArgs.Empty);
				else
					ZoomMap(e.Delta > 0 ? zoom * 1.25f : zoom / 1.25f);
				return;
			}
			if ((ModifierKeys & Keys.Shift) != 0)
				offset.X += e.Delta / 2f;
			else
				offset.Y += e.Delta / 2f;
			Invalidate();
		}

		/// <summary>
		/// Escape puts away the format brush or a waiting linker.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				EndModes();
			base.OnKeyDown(e);
		}

		void EndModes()
		{
			brushSource = null;
			newLinkerType = null;
			Cursor = Cursors.Default;
			Invalidate();
		}

		#endregion

		#region moving

		/// <summary>
		/// Moves the elements and the linkers of the list; the ends of other linkers that are attached to a moved element
		/// go with it.
		/// </summary>
		void MoveShapes(List<ShapeBase> moving, float dx, float dy)
		{
			if (dx == 0 && dy == 0)
				return;
			HashSet<ShapeBase> carried = new HashSet<ShapeBase>(moving.OfType<LinkerBase>());
			foreach (ShapeBase shape in moving) {
				LinkerBase linker = shape as LinkerBase;
				if (linker != null) {
					foreach (LinkerConnection end in new[] { linker.From, linker.To }.Where(c => c != null)) {
						end.X += dx;
						end.Y += dy;
					}
					if (linker.Points != null)
						linker.Points.ForEach(p => { p.X += dx; p.Y += dy; });
				} else if (shape.Props != null) {
					RectangleF box = Box(shape);
					box.Offset(dx, dy);
					SetBox((ElementBase)shape, box, carried);
				}
			}
		}

		/// <summary>
		/// Gives the element a new box. An end of a linker (other than those in skip) attached to the element keeps its
		/// place relative to the box, and a broken linker's bend point next to it moves along, so that its first or
		/// last segment stays straight.
		/// </summary>
		void SetBox(ElementBase element, RectangleF box, ICollection<ShapeBase> skip)
		{
			RectangleF old = Box(element);
			element.Props.X = box.X;
			element.Props.Y = box.Y;
			element.Props.W = box.Width;
			element.Props.H = box.Height;
			if (element.Id == null)
				return;
			foreach (LinkerBase linker in shapes.OfType<LinkerBase>().Where(l => !skip.Contains(l)).ToList()) {
				if (linker.From != null && linker.From.Id == element.Id)
					FollowBox(linker, linker.From, true, old, box);
				if (linker.To != null && linker.To.Id == element.Id)
					FollowBox(linker, linker.To, false, old, box);
			}
		}

		static void FollowBox(LinkerBase linker, LinkerConnection end, bool first, RectangleF old, RectangleF box)
		{
			float x = box.X + (old.Width != 0 ? (end.X - old.X) * box.Width / old.Width : 0);
			float y = box.Y + (old.Height != 0 ? (end.Y - old.Y) * box.Height / old.Height : 0);
			if (linker.Points != null && linker.Points.Count > 0) {
				LinkerPoint next = first ? linker.Points[0] : linker.Points[linker.Points.Count - 1];
				if (Math.Abs(next.Y - end.Y) < 0.5f)
					next.Y = y;
				else if (Math.Abs(next.X - end.X) < 0.5f)
					next.X = x;
			}
			end.X = x;
			end.Y = y;
		}

		/// <summary>
		/// Sets the values of props that are not -1 (unset): X, Y move the element, W, H (above 0) size it; the ends of
		/// linkers attached to it follow.
		/// </summary>
		public void ChangeElementProps(ElementBase element, ShapeProps props)
		{
			if (element.Props == null)
				return;
			Edit(delegate {
				RectangleF box = Box(element);
				if (props.X != -1)
					box.X = props.X;
				if (props.Y != -1)
					box.Y = props.Y;
				if (props.W != -1 && props.W > 0)
					box.Width = props.W;
				if (props.H != -1 && props.H > 0)
					box.Height = props.H;
				SetBox(element, box, new ShapeBase[0]);
			});
		}

		#endregion

		#region align, distribute, match size

		List<ElementBase> SelectedElements()
		{
			return selected.OfType<ElementBase>().Where(e => e.Props != null).ToList();
		}

		/// <summary>
		/// Lines up the selected elements (two or more) on the selection's edge or middle: "left", "middle" (the middles
		/// one above the other: 水平居中对齐), "right", "top", "center" (the middles side by side: 垂直居中对齐), "bottom",
		/// as the window's align menu passes them.
		/// </summary>
		public void AlignShape(string how)
		{
			List<ElementBase> elements = SelectedElements();
			if (elements.Count < 2)
				return;
			RectangleF all = GetShapesBound(elements.Cast<ShapeBase>().ToList());
			Edit(delegate {
				foreach (ElementBase element in elements) {
					RectangleF box = Box(element);
					switch (how) {
						case "left":
							box.X = all.Left;
							break;
						case "middle":
							box.X = all.X + (all.Width - box.Width) / 2;
							break;
						case "right":
							box.X = all.Right - box.Width;
							break;
						case "top":
							box.Y = all.Top;
							break;
						case "center":
							box.Y = all.Y + (all.Height - box.Height) / 2;
							break;
						case "bottom":
							box.Y = all.Bottom - box.Height;
							break;
						default:
							throw new ArgumentException("left, middle, right, top, center or bottom", "how");
					}
					SetBox(element, box, new ShapeBase[0]);
				}
			});
		}

		/// <summary>
		/// Spaces the selected elements (three or more) evenly between the first and the last: "h" along a row (by X), "v"
		/// along a column (by Y); the gaps between the boxes become equal.
		/// </summary>
		public void DistrubuteShape(string how)
		{
			bool row = how == "h";
			if (!row && how != "v")
				throw new ArgumentException("h or v", "how");
			List<ElementBase> elements = SelectedElements().OrderBy(e => row ? e.Props.X : e.Props.Y).ToList();
			if (elements.Count < 3)
				return;
			RectangleF all = GetShapesBound(elements.Cast<ShapeBase>().ToList());
			float gap = ((row ? all.Width : all.Height) - elements.Sum(e => row ? e.Props.W : e.Props.H)) / (elements.Count - 1);
			Edit(delegate {
				float at = row ? all.X : all.Y;
				foreach (ElementBase element in elements) {
					RectangleF box = Box(element);
					if (row)
						box.X = at;
					else
						box.Y = at;
					at += (row ? box.Width : box.Height) + gap;
					SetBox(element, box, new ShapeBase[0]);
				}
			});
		}

		/// <summary>
		/// Gives the selected elements the width ("w"), height ("h") or both ("wh") of the first selected one; their
		/// top left corners stay.
		/// </summary>
		public void MatchSizeShape(string how)
		{
			if (how != "w" && how != "h" && how != "wh")
				throw new ArgumentException("w, h or wh", "how");
			List<ElementBase> elements = SelectedElements();
			if (elements.Count < 2)
				return;
			ElementBase reference = elements[0];
			Edit(delegate {
				foreach (ElementBase element in elements.Skip(1)) {
					RectangleF box = Box(element);
					if (how.Contains("w"))
						box.Width = reference.Props.W;
					if (how.Contains("h"))
						box.Height = reference.Props.H;
					SetBox(element, box, new ShapeBase[0]);
				}
			});
		}

		#endregion

		#region groups

		/// <summary>
		/// Two or more shapes are selected and they are not already one group.
		/// </summary>
		public bool CanGroupIn()
		{
			return selected.Count > 1 && (string.IsNullOrEmpty(selected[0].GroupID) || selected.Any(s => s.GroupID != selected[0].GroupID));
		}

		/// <summary>
		/// A selected shape is in a group.
		/// </summary>
		public bool CanGroupOut()
		{
			return selected.Any(s => !string.IsNullOrEmpty(s.GroupID));
		}

		/// <summary>
		/// The selected shapes become one group (a new GroupID): a click on one of them selects them all.
		/// </summary>
		public void GroupInShape()
		{
			if (!CanGroupIn())
				return;
			string group = Guid.NewGuid().ToString("N");
			Edit(delegate {
				foreach (ShapeBase shape in selected)
					shape.GroupID = group;
			});
		}

		/// <summary>
		/// The selected shapes leave their groups (GroupID null).
		/// </summary>
		public void GroupOutShape()
		{
			if (!CanGroupOut())
				return;
			Edit(delegate {
				foreach (ShapeBase shape in selected)
					shape.GroupID = null;
			});
		}

		#endregion

		#region layers

		/// <summary>
		/// A selected shape has a shape that is not selected above it.
		/// </summary>
		public bool CanLayerFront()
		{
			List<ShapeBase> order = OrderShapeList;
			int lowest = order.FindIndex(selected.Contains);
			return lowest >= 0 && order.Skip(lowest).Any(s => !selected.Contains(s));
		}

		/// <summary>
		/// A selected shape has a shape that is not selected below it.
		/// </summary>
		public bool CanLayerBack()
		{
			List<ShapeBase> order = OrderShapeList;
			int highest = order.FindLastIndex(selected.Contains);
			return highest >= 0 && order.Take(highest).Any(s => !selected.Contains(s));
		}

		/// <summary>
		/// The selected shapes above all others, keeping their order among themselves.
		/// </summary>
		public void LayerShapeFront()
		{
			Layer(order => order.Where(s => !selected.Contains(s)).Concat(order.Where(selected.Contains)).ToList());
		}

		/// <summary>
		/// The selected shapes below all others.
		/// </summary>
		public void LayerShapeBack()
		{
			Layer(order => order.Where(selected.Contains).Concat(order.Where(s => !selected.Contains(s))).ToList());
		}

		/// <summary>
		/// Each selected shape one place up: above the shape that was just above it.
		/// </summary>
		public void LayerShapeFrontForward()
		{
			Layer(delegate(List<ShapeBase> order) {
				for (int i = order.Count - 2; i >= 0; i--) {
					if (selected.Contains(order[i]) && !selected.Contains(order[i + 1]))
						Swap(order, i, i + 1);
				}
				return order;
			});
		}

		/// <summary>
		/// Each selected shape one place down.
		/// </summary>
		public void LayerShapeBackForward()
		{
			Layer(delegate(List<ShapeBase> order) {
				for (int i = 1; i < order.Count; i++) {
					if (selected.Contains(order[i]) && !selected.Contains(order[i - 1]))
						Swap(order, i, i - 1);
				}
				return order;
			});
		}

		static void Swap(List<ShapeBase> order, int i, int j)
		{
			ShapeBase shape = order[i];
			order[i] = order[j];
			order[j] = shape;
		}

		/// <summary>
		/// Puts the shapes in the new order by numbering their Props.Zindex 1, 2, ... (a linker without Props gets one).
		/// </summary>
		void Layer(Func<List<ShapeBase>, List<ShapeBase>> reorder)
		{
			if (selected.Count == 0)
				return;
			Edit(delegate {
				List<ShapeBase> order = reorder(OrderShapeList);
				for (int i = 0; i < order.Count; i++) {
					if (order[i].Props == null)
						order[i].Props = new ElementProps();
					order[i].Props.Zindex = i + 1;
				}
			});
		}

		#endregion

		#region format brush

		/// <summary>
		/// Takes up the format of the selected shape (the one selected first); the next click on a shape gives it that
		/// format, as MapStyle says: BrushStyle its own styles (font, line, fill, text block fonts), BrushProperty the
		/// custom properties, BrushRuler the custom rules. A click elsewhere or Escape puts the brush away.
		/// </summary>
		public void BrushStart()
		{
			if (selected.Count == 0)
				return;
			brushSource = (ShapeBase)Copy(selected[0]);
			Cursor = Cursors.Hand;
		}

		void ApplyBrush(ShapeBase source, ShapeBase target)
		{
			Edit(delegate {
				ElementBase from = source as ElementBase, to = target as ElementBase;
				if (mapStyle.BrushStyle) {
					target.FontStyle = (ElementFontStyle)Copy(source.FontStyle);
					target.LineStyle = (ElementLineStyle)Copy(source.LineStyle);
					if (from != null && to != null) {
						to.FillStyle = (ElementFillStyle)Copy(from.FillStyle);
						ElementFontStyle blockFont = from.TextBlock != null && from.TextBlock.Count > 0 ? from.TextBlock[0].FontStyle : null;
						foreach (ElementTextBlock block in to.TextBlock ?? new List<ElementTextBlock>())
							block.FontStyle = (ElementFontStyle)Copy(blockFont);
					}
				}
				if (mapStyle.BrushProperty && from != null && to != null)
					to.CustomPropertys = (List<CustomPropertyInfo>)Copy(from.CustomPropertys);
				if (mapStyle.BrushRuler)
					target.CustomRulers = (List<ShapeCustomRuler>)Copy(source.CustomRulers);
			});
		}

		#endregion

		#region linkers

		/// <summary>
		/// The next drag on the canvas draws a new linker of the type ("broken", "curve", "normal") from where it starts to
		/// where it ends; an end on an element is attached to it. The new linker is selected.
		/// </summary>
		public void AddFreeLinker(string linkerType)
		{
			brushSource = null;
			newLinkerType = linkerType;
			Cursor = Cursors.Cross;
		}

		/// <summary>
		/// The selected linkers take the type ("broken", "curve", "normal").
		/// </summary>
		public void SetFreeLinker(string linkerType)
		{
			List<LinkerBase> linkers = selected.OfType<LinkerBase>().ToList();
			if (linkers.Count == 0)
				return;
			Edit(delegate {
				foreach (LinkerBase linker in linkers)
					ChangeLinkerType(linker, linkerType);
			});
		}

		/// <summary>
		/// The linker's type; a broken linker gets bend points for a right-angled line, the others none.
		/// </summary>
		public void SetLinkerLinkType(LinkerBase linker, string linkerType)
		{
			Edit(delegate { ChangeLinkerType(linker, linkerType); });
		}

		static void ChangeLinkerType(LinkerBase linker, string linkerType)
		{
			if (linker.LinkerType == linkerType)
				return;
			linker.LinkerType = linkerType;
			linker.Points = linkerType == "broken" ? ElbowPoints(linker.From, linker.To) : new List<LinkerPoint>();
		}

		/// <summary>
		/// Two bend points halfway across (or down, when the ends are further apart that way); none on a straight line.
		/// </summary>
		static List<LinkerPoint> ElbowPoints(LinkerConnection from, LinkerConnection to)
		{
			List<LinkerPoint> points = new List<LinkerPoint>();
			if (from == null || to == null || from.X == to.X || from.Y == to.Y)
				return points;
			if (Math.Abs(to.X - from.X) >= Math.Abs(to.Y - from.Y)) {
				float x = (from.X + to.X) / 2;
				points.Add(new LinkerPoint { X = x, Y = from.Y });
				points.Add(new LinkerPoint { X = x, Y = to.Y });
			} else {
				float y = (from.Y + to.Y) / 2;
				points.Add(new LinkerPoint { X = from.X, Y = y });
				points.Add(new LinkerPoint { X = to.X, Y = y });
			}
			return points;
		}

		void AddLinker(string linkerType, PointF start, PointF end)
		{
			ShapeBase fromShape = HitTest(start) as ElementBase, toShape = HitTest(end) as ElementBase;
			LinkerBase linker = new LinkerBase {
				Name = "linker",
				Id = Guid.NewGuid().ToString("N"),
				Text = "",
				LinkerType = linkerType,
				From = new LinkerConnection { Id = fromShape != null ? fromShape.Id : null, X = start.X, Y = start.Y },
				To = new LinkerConnection { Id = toShape != null ? toShape.Id : null, X = end.X, Y = end.Y },
				Props = new ElementProps { Zindex = shapes.Count == 0 ? 1 : shapes.Max(s => s.Props != null ? s.Props.Zindex : 0) + 1 }
			};
			linker.Points = linkerType == "broken" ? ElbowPoints(linker.From, linker.To) : new List<LinkerPoint>();
			Edit(delegate { shapes.Add(linker); });
			Select(new ShapeBase[] { linker });
		}

		#endregion
	}
}

namespace EvraroFlow.Map.Core
{
	/// <summary>
	/// The position and size to give an element (MindDocView.ChangeElementProps): only the values set change it; -1
	/// means unset, as in the model's ElementProps.
	/// </summary>
	public class ShapeProps
	{
		public float X { get; set; } = -1;
		public float Y { get; set; } = -1;
		public float W { get; set; } = -1;
		public float H { get; set; } = -1;
	}
}
