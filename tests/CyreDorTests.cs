/*
 * Drives CyreDor Windows Forms controls the way a user would, by calling their protected On*
 * handlers through reflection, then checks the events they raise, the values they expose and the
 * pixels they paint. Most tests paint before sending mouse input, because these controls hit-test
 * against rectangles they record while drawing. Private fields such as those rectangles are read
 * back with Field. Shown controls sit on one form per test instance, and Dispose releases that
 * form.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyreDor;
using CyreDor.ControlContainer;
using Xunit;

namespace ShareDevelop.Tests
{
	/// <summary>
	/// Part 006's controls driven as a user drives them: mouse events go in through their own On* methods, after a paint
	/// where they hit-test what they drew.
	/// </summary>
	public class CyreDorTests : IDisposable
	{
		/// <summary>
		/// The 900 x 600 form leaves room for the widest control used here, the 860 px colour
		/// strip.
		/// </summary>
		readonly Form form = new Form { Size = new Size(900, 600) };

		public void Dispose()
		{
			form.Dispose();
		}

		/// <summary>
		/// Adding the control to the form and showing the form gives the control a handle and a
		/// visible parent; controls built without Show work with no parent at all.
		/// </summary>
		T Show<T>(T control) where T : Control
		{
			form.Controls.Add(control);
			form.Show();
			return control;
		}

		static void On(Control c, string name, EventArgs e)
		{
			// Finds the non-public instance method named On plus the event name whose single
			// parameter is exactly the argument's runtime type, so a MouseEventArgs reaches
			// OnMouseDown(MouseEventArgs); if no such overload exists, GetMethod returns null and
			// Invoke throws.
			c.GetType().GetMethod("On" + name, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
		}

		static MouseEventArgs At(int x, int y)
		{
			// Left button, one click and no wheel delta.
			return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
		}

		static MouseEventArgs At(Rectangle r)
		{
			// Centre of the rectangle, for example (10, 20, 30, 40) gives (25, 40), so the press
			// lands inside a drawn cell and not on its border.
			return At(r.X + r.Width / 2, r.Y + r.Height / 2);
		}

		static void Click(Control c, int x, int y)
		{
			// Press before release, the order a control needs when it handles an up only after a
			// down.
			On(c, "MouseDown", At(x, y));
			On(c, "MouseUp", At(x, y));
		}

		static Bitmap Paint(Control c)
		{
			// Renders through OnPaint into an offscreen bitmap the size of the control, which also
			// refreshes the control's recorded hit rectangles; the caller owns and disposes the
			// bitmap.
			Bitmap bitmap = new Bitmap(c.Width, c.Height);
			using (Graphics g = Graphics.FromImage(bitmap))
				On(c, "Paint", new PaintEventArgs(g, c.ClientRectangle));
			return bitmap;
		}

		/// <summary>The rightmost column with a pixel other than the background, or -1.</summary>
		static int InkRight(Control c)
		{
			// Columns are scanned from the right edge inward, so the first pixel that differs from
			// BackColor marks the rightmost painted column; ARGB values are compared because Color
			// equality also compares colour names.
			using (Bitmap b = Paint(c))
				for (int x = b.Width - 1; x >= 0; x--)
					for (int y = 0; y < b.Height; y++)
						if (b.GetPixel(x, y).ToArgb() != c.BackColor.ToArgb())
							return x;
			return -1;
		}

		static T Field<T>(object o, string name)
		{
			// GetField without FlattenHierarchy returns private fields declared on the runtime
			// type itself, not ones declared on its base classes.
			return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
		}

		/// <summary>25%, 50%, 100%, each with a red 16 x 16 icon.</summary>
		static DropDownListView ZoomList()
		{
			ImageList icons = new ImageList();
			Bitmap red = new Bitmap(16, 16);
			using (Graphics g = Graphics.FromImage(red))
				g.Clear(Color.Red);
			icons.Images.Add(red);
			// All three items share image index 0, the single red icon.
			DropDownListView list = new DropDownListView { SmallImageList = icons };
			foreach (string v in new[] { "25", "50", "100" })
				list.Items.Add(new DropDownListItem { Text = v + "%", Value = v, ImageIndex = 0 });
			return list;
		}

		[Fact]
		public void ColourStripGivesTheColourUnderThePointerAndTakesANewPalette()
		{
			EvraroColorSelector strip = Show(new EvraroColorSelector { Size = new Size(860, 20) });
			Color clicked = Color.Empty, hovered = Color.Empty;
			strip.ColorClick += (s, c) => clicked = c;
			strip.ColorActivedChanged += (s, c) => hovered = c;
			Paint(strip).Dispose();
			// 86 colours in 860 px: swatch n starts at 10 n.
			On(strip, "MouseMove", At(35, 10));
			// x = 162 falls in swatch 16, which covers 160 to 169; a press reports the colour
			// through ColorClick.
			On(strip, "MouseDown", At(162, 10));
			Assert.Equal(ColorTranslator.FromHtml("#EE6363"), hovered);
			Assert.Equal(ColorTranslator.FromHtml("#27408B"), clicked);

			strip.InitColorList(new List<Color> { Color.Red, Color.Lime });
			// Until the next paint a press hits no swatch.
			On(strip, "MouseDown", At(800, 10));
			Paint(strip).Dispose();
			// Once the strip has repainted with the new list, x = 60 lands on the second colour.
			On(strip, "MouseDown", At(60, 10));
			Assert.Equal(Color.Lime, clicked);
		}

		[Fact]
		public void DatePickerShowsTheChosenPartsAndTheCalendarSetsTheValue()
		{
			// With the icon and every date part hidden, the picker paints only background, so
			// InkRight gives -1.
			EvraroDatePicker picker = Show(new EvraroDatePicker { ShowImage = false, ShowMonthAndDay = false, ShowHour = false, ShowDistance = false, Value = DateTime.Today });
			Assert.Equal(-1, InkRight(picker));
			picker.ShowDistance = true;
			// Turning on the distance text alone is enough to paint something.
			int today = InkRight(picker);
			picker.Value = DateTime.Today.AddDays(-45);
			int monthAgo = InkRight(picker);
			picker.ShowYear = true;
			// Only the order of the rightmost ink columns is checked: a date 45 days back gives a
			// longer distance text than today, and adding the year widens it again.
			Assert.True(today > 0 && monthAgo > today && InkRight(picker) > monthAgo, "今天 < 1月前 < 年,1月前");

			// InitTimeControl builds the drop-down view; setting a date on its single
			// MonthCalendar is copied into the date part of Value.
			picker.InitTimeControl();
			((EvraroDateTimeView)picker.DropDownControl).Controls.OfType<MonthCalendar>().Single().SetDate(new DateTime(2021, 3, 9));
			Assert.Equal(new DateTime(2021, 3, 9), picker.Value.Date);
		}

		[Fact]
		public void DatePickerCalendarOpensOnTheValueAndATimeChangeKeepsTheDate()
		{
			EvraroDatePicker picker = Show(new EvraroDatePicker());
			int raised = 0;
			picker.SelectedValueChanged += (s, e) => raised++;
			picker.InitTimeControl();
			// Setting Value from code raises SelectedValueChanged here, the first of the two
			// counted raises.
			picker.Value = new DateTime(2021, 3, 9, 8, 30, 0);
			picker.ShowDropDown();
			EvraroDateTimeView view = (EvraroDateTimeView)picker.DropDownControl;
			// The calendar opens on the date held in Value, not on today.
			Assert.Equal(new DateTime(2021, 3, 9), view.Controls.OfType<MonthCalendar>().Single().SelectionStart);
			// Only the time of day is taken from the DateTimePicker: today plus 10 hours gives
			// 10:00 on the date already held, and raises the second change.
			view.Controls.OfType<DateTimePicker>().Single().Value = DateTime.Today.AddHours(10);
			Assert.Equal(new DateTime(2021, 3, 9, 10, 0, 0), picker.Value);
			Assert.Equal(2, raised);
		}

		[Fact]
		public void TagListWrapsScrollsNamesItsTagsAndShowsOnlyTheVisibleOnes()
		{
			// At 200 x 70 the eight tags cannot fit on one row, so they wrap onto several rows and
			// a vertical scroll bar appears.
			TagListView list = Show(new TagListView { Size = new Size(200, 70), ShowSelectedButton = true });
			foreach (string name in new[] { "alpha", "beta", "gamma", "delta", "epsilon", "zeta", "eta", "theta" })
				list.AddTagButton(new TagButton { Text = name });
			List<TagButton> tags = list.Tags.TagButtons;
			object clicked = null, deleted = null, added = null;
			list.TagButtonClick += (s, e) => clicked = s;
			list.TagDeleteClick += (s, e) => deleted = s;
			list.TagAddClick += (s, e) => added = s;
			// tagRowRects maps each drawn rectangle to its TagButton; this one reference is reused
			// after every paint, so the checks rely on the control refilling this dictionary
			// rather than replacing it.
			ListDictionary drawn = Field<ListDictionary>(list, "tagRowRects");
			// Single throws if a tag was drawn twice or not at all.
			Func<TagButton, Rectangle> rect = t => drawn.Keys.Cast<Rectangle>().Single(r => drawn[r] == t);

			Paint(list).Dispose();
			int top = rect(tags[0]).Top;
			// The last tag lies below the first, which shows the tags wrapped.
			Assert.True(rect(tags[7]).Top > top);
			VScrollBar bar = list.Controls.OfType<VScrollBar>().Single();
			Assert.True(bar.Visible);
			// A scroll value of 20 moves every drawn rectangle up by 20 at the next paint.
			bar.Value = 20;
			Paint(list).Dispose();
			Assert.Equal(top - 20, rect(tags[0]).Top);

			// A press on a tag raises TagButtonClick with that tag as sender and toggles its
			// selection, so the second press clears it.
			On(list, "MouseDown", At(rect(tags[2])));
			Assert.Same(tags[2], clicked);
			Assert.True(tags[2].Selected);
			On(list, "MouseDown", At(rect(tags[2])));
			Assert.False(tags[2].Selected);
			// Hovering a tag and repainting places the close box in rectClose for that tag;
			// pressing the box raises TagDeleteClick with the hovered tag as sender.
			On(list, "MouseMove", At(rect(tags[3])));
			Paint(list).Dispose();
			On(list, "MouseDown", At(Field<Rectangle>(list, "rectClose")));
			Assert.Same(tags[3], deleted);
			// The add box raises TagAddClick with the list itself as sender.
			On(list, "MouseDown", At(Field<Rectangle>(list, "rectAdd")));
			Assert.Same(list, added);
			int left = 0;
			list.MouseLeave += (s, e) => left++;
			// The public MouseLeave event is still raised once, and the next paint empties
			// rectClose.
			On(list, "MouseLeave", EventArgs.Empty);
			Paint(list).Dispose();
			Assert.Equal(1, left);
			Assert.Equal(Rectangle.Empty, Field<Rectangle>(list, "rectClose"));

			// Only the named tags stay visible, and after a paint they are drawn in their list
			// order.
			list.SetTagVisible(new List<string> { "beta", "eta" });
			Paint(list).Dispose();
			Assert.Equal(new[] { tags[1], tags[6] }, drawn.Values.Cast<TagButton>());
		}

		[Fact]
		public void ThumbnailFramesFollowAClickAndADrag()
		{
			int changes = 0;
			// A 400 x 200 thumbnail at 1/8 of a 3200 x 1600 image, shown at 0.5: 1/16 screen px per image px.
			ThumbnailView view = Show(new ThumbnailView { Size = new Size(200, 100) });
			view.SelectRectChange += (s, e) => changes++;
			// 0.125 is the thumbnail's scale relative to the full image.
			view.SetThumbnailImage(new Bitmap(400, 200), 0.125f);
			view.SelectRect = new Rectangle(0, 0, 800, 400);
			Paint(view).Dispose();
			// A release without a drag centres the selection on the point: x = 100 screen px is
			// 1600 image px, minus half of the 800 px width, gives 1200.
			On(view, "MouseUp", At(100, 50));
			Assert.Equal(new Point(1200, 608), view.SelectRect.Location);
			Paint(view).Dispose();
			On(view, "MouseDown", At(100, 50));
			On(view, "MouseMove", At(110, 55));
			// The drag of 10 x 5 screen px moves the selection by 160 x 80 image px: 1200 + 160 =
			// 1360 and 608 + 80 = 688.
			On(view, "MouseUp", At(110, 55));
			Assert.Equal(new Point(1360, 688), view.SelectRect.Location);
			// A minimized form gives it no height.
			view.Height = 0;

			// An 800 x 800 image shown at 1/8 in (52, 2, 96, 96).
			ThumbnailAreaView area = Show(new ThumbnailAreaView { Size = new Size(200, 100), SelectRect = new Rectangle(0, 0, 160, 160) });
			// Both handlers increment the one changes counter, so the final total covers both
			// controls.
			area.SelectRectChange += (s, e) => changes++;
			// A press before there is a picture moves nothing.
			On(area, "MouseDown", At(100, 50));
			area.BackgroundImage = new Bitmap(800, 800);
			Paint(area).Dispose();
			// The press is 48 px into a 96 px image square, so it maps to image pixel 400;
			// centring the 160 px selection there gives 400 - 80 = 320 on both axes.
			On(area, "MouseDown", At(100, 50));
			Assert.Equal(new Point(320, 320), area.SelectRect.Location);
			Paint(area).Dispose();
			On(area, "MouseDown", At(100, 50));
			// A drag of 2 x 1 screen px moves the selection by 16 x 8 image px.
			On(area, "MouseMove", At(102, 51));
			Assert.Equal(new Point(336, 328), area.SelectRect.Location);
			Assert.Equal(4, changes);
		}

		[Fact]
		public void DropDownListPickRaisesSelectedValueChangedAndAValueSetFromCodeDoesNot()
		{
			DropDownListView list = Show(ZoomList());
			int raised = 0;
			list.SelectedValueChanged += (s, e) => raised++;
			list.ShowDropDown();
			DropDownItemContainer popup = (DropDownItemContainer)list.DropDownControl;
			Assert.True(list.IsDroppedDown);
			// The popup holds three equal rows, so the point 1.5 rows down sits in the middle of
			// the second row, the 50% item.
			int row = popup.Height / 3;
			using (Bitmap b = Paint(popup))
				Assert.Equal(Color.Red.ToArgb(), b.GetPixel(2 + list.IconAreaWidth / 2, row / 2).ToArgb());
			// Releasing on a row picks its item, raises the event once and closes the popup.
			On(popup, "MouseUp", At(40, row + row / 2));
			Assert.Equal("50", list.SelectedValue);
			Assert.Equal(1, raised);
			Assert.False(list.IsDroppedDown);

			// SelectedValueSet moves the selection to the item with that value, index 2, without
			// raising SelectedValueChanged.
			list.SelectedValueSet = "100";
			Assert.Equal(2, list.SelectedIndex);
			Assert.Equal(1, raised);
		}

		[Fact]
		public void SelectionRaisesOnlyWhenItChangesAndNeverFromSelectedValueSetOrText()
		{
			DropDownListView list = ZoomList();
			int raised = 0;
			list.SelectedValueChanged += (s, e) => raised++;
			// Text equal to an item's text selects that item without raising the event.
			list.Text = "50%";
			Assert.Equal(1, list.SelectedIndex);
			list.SelectedValueSet = "100";
			// A value that no item has, such as 33, leaves the selection where it was.
			list.SelectedValueSet = "33";
			// Setting the index that is already selected raises nothing.
			list.SelectedIndex = 2;
			Assert.Equal(0, raised);
			Assert.Equal("100", list.SelectedValue);
			// Index 2 to 1 raises once; the value 25 then moves the selection to index 0 and
			// raises again.
			list.SelectedIndex -= 1;
			list.SelectedValue = "25";
			Assert.Equal(2, raised);
			Assert.Equal(0, list.SelectedIndex);
			list.Items.Clear();
			// After the items are cleared, SelectedValue is an empty string rather than null.
			Assert.Equal("", list.SelectedValue);
		}

		[Fact]
		public void HostedControlDropsDownAtTheSizeItsSizeModeGives()
		{
			Panel hosted = new Panel { Size = new Size(200, 150) };
			// 003's order: the control, then the mode.
			DropDownListView list = Show(new DropDownListView { Width = 120, DropSize = new Size(90, 40), DropDownControl = hosted, DropDownSizeMode = SizeMode.UseDropDownControl });
			// (mode, the hosted control's new size or null, the drop-down's size); ControlSize is 200 x 150, as assigned.
			var cases = new[] {
				(SizeMode.UseDropDownControl, (Size?)null, new Size(200, 150)),
				(SizeMode.UseComboSize, null, new Size(118, 150)),
				(SizeMode.UseDropDownSize, null, new Size(90, 40)),
				(SizeMode.UseControlSize, new Size(50, 50), new Size(200, 150)),
				(SizeMode.Semi, new Size(360, 360), new Size(360, 360)) };
			// Each mode is applied in turn and keeps the hosted size left by the case before
			// unless a new one is given; UseComboSize gives 118, two less than the 120 px width,
			// and keeps the height.
			foreach (var (mode, own, expected) in cases) {
				if (own != null)
					hosted.Size = own.Value;
				list.DropDownSizeMode = mode;
				// The designer writes every mode but the default.
				Assert.Equal(mode != SizeMode.UseControlSize, TypeDescriptor.GetProperties(list)["DropDownSizeMode"].ShouldSerializeValue(list));
				list.ShowDropDown();
				Assert.Equal(expected, hosted.Size);
				// The ToolStripDropDown's host item gets the same size as the hosted control.
				Assert.Equal(expected, ((ToolStripDropDown)hosted.Parent).Items[0].Size);
				list.HideDropDown();
			}
			// With resizing allowed, the drop-down still opens and the hosted panel is not
			// disposed.
			list.AllowResizeDropDown = true;
			list.ShowDropDown();
			Assert.False(hosted.IsDisposed);
			Assert.True(list.IsDroppedDown);
		}

		[Fact]
		public void PictureListSelectsThePressedCellBeforeClick()
		{
			// Two 100 px columns fit in 240 px, so x = 150 lies in the second cell.
			PictureListView view = new PictureListView { Size = new Size(240, 200), ItemWidth = 100, ItemHeight = 86 };
			view.ImageButtons.AddRange(new[] { new ImageButton(), new ImageButton(), new ImageButton() });
			ImageButton seen = null;
			int clicks = 0;
			view.Click += (s, e) => { seen = view.SelectedImageButton; clicks++; };
			// Cell 1, then the strip right of the two columns.
			foreach (int x in new[] { 150, 230 }) {
				On(view, "MouseDown", At(x, 40));
				// The press selects before Click runs, so the handler sees the pressed cell; a
				// press on empty space leaves Click unraised, which is why clicks stays 1.
				On(view, "Click", EventArgs.Empty);
			}
			Assert.Same(view.ImageButtons[1], seen);
			Assert.Equal(1, clicks);
		}

		[Fact]
		public void ImageGroupClickNamesItsButtonAndACaptionClickFoldsTheGroup()
		{
			CollapseImageGroup groups = new CollapseImageGroup { Size = new Size(300, 300) };
			ImageGroup first = new ImageGroup("布纹");
			first.ImageButtons.Add(new ImageButton(new Bitmap(8, 8), "", ""));
			groups.ImageGruops.Add(first);
			groups.ImageGruops.Add(new ImageGroup("纯色"));
			object sender = null;
			groups.ButtonClick += (s, e) => sender = s;
			// Captions are 26 px high; the first picture cell starts at (8, 30).
			Click(groups, 30, 50);
			Assert.Same(first.ImageButtons[0], sender);
			sender = null;
			// The press at y = 10 is inside the first caption and folds that group, so the same
			// picture point afterwards hits no button.
			Click(groups, 50, 10);
			Click(groups, 30, 50);
			Assert.Null(sender);
		}
	}
}
