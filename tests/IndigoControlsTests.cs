/*
 * Tests the Indigo.Controls widgets (image radio group, recording time table, recording calendar
 * and event list) through their public members and through simulated left clicks. Each test checks
 * both the state that results and how many events were raised. The calendar cells are located
 * through the control's private rectangle method, and the time table and event list tests derive
 * click positions from slot and row geometry.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Indigo.Controls;
using Xunit;

namespace Weldavo.Tests
{
	public class IndigoControlsTests
	{
		// Calls a control's protected OnMouseDown as a left click at x, y.
		static void click(Control control, int x, int y)
		{
			// OnMouseDown is protected, so it is invoked by reflection on Control; virtual
			// dispatch runs the control's own override.
			typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
		}

		[Fact]
		public void RadioGroupSelectRaisesItemCheckOnlyOnChange()
		{
			ImageRadioButtonGroup group = new ImageRadioButtonGroup();
			ImageRadioButton[] buttons = { new ImageRadioButton(), new ImageRadioButton(), new ImageRadioButton() };
			foreach (ImageRadioButton b in buttons) group.Add(b);
			int raised = 0, index = -1;
			group.ItemCheck += delegate(object s, ItemCheckEventArgs e) { raised++; index = e.Index; };

			// Selecting the already checked button again is no change, so ItemCheck is raised
			// once, with index 2.
			group.Select(2);
			group.Select(buttons[2]);
			Assert.Equal(1, raised);
			Assert.Equal(2, index);
			Assert.Equal(2, group.CheckedIndex);
			Assert.True(buttons[2].Checked);
			Assert.False(buttons[0].Checked);

			group.SelectWithoutEvent(0);
			Assert.Equal(1, raised);
			Assert.Equal(0, group.CheckedIndex);
			Assert.False(buttons[2].Checked);

			int enabledChanged = 0;
			buttons[0].EnabledChanged += delegate { enabledChanged++; };
			// Disabling the group disables every button, and each button raises EnabledChanged
			// once.
			group.Enabled = false;
			Assert.All(buttons, b => Assert.False(b.Enabled));
			Assert.Equal(1, enabledChanged);
			group.CheckedButton = null;
			Assert.Equal(-1, group.CheckedIndex);
		}

		static RecordingItem[] items(params int[] selectableSlots)
		{
			// 720 slots of two minutes cover a day: slot 5 is 10 minutes, slot 400 is 800 minutes,
			// slot 600 is 1200 minutes.
			RecordingItem[] result = new RecordingItem[720];
			for (int i = 0; i < result.Length; i++) result[i] = new RecordingItem();
			foreach (int slot in selectableSlots) result[slot].type = RecordingType.Selectable;
			return result;
		}

		[Fact]
		public void TimeTableFindsFirstAndLastRecordingAndMovesThere()
		{
			RecordingTimeTable table = new RecordingTimeTable();
			RecordingItem[] recorded = items(5, 300);
			recorded[700].type = RecordingType.Unselectable;
			recorded[400].type = RecordingType.Overlapped;
			table.SetRecordingItems(recorded);

			// An Unselectable slot does not count as recorded but an Overlapped one does, so the
			// last recording is slot 400 (800 minutes), not slot 700.
			Assert.Equal(10, table.FirstRecordingMinutes());
			Assert.Equal(800, table.LastRecordingMinutes());
			table.MoveToLast();
			Assert.Equal(800, table.CurrentMinutes);
			Assert.Same(recorded[400], table.CurrentItem);
			table.MoveToFirst();
			Assert.Equal(10, table.CurrentMinutes);

			// A click on an unrecorded slot does not move; one on a recorded slot does. At the
			// default 480 pixels an hour is 20 pixels: slot 300 (10:00) is at x = 200, and slot
			// 600 (20:00) at x = 400.
			click(table, 100, 5);
			// x = 100 is hour 5, slot 150, which is unrecorded.
			Assert.Equal(10, table.CurrentMinutes);
			click(table, 200, 5);
			Assert.Equal(600, table.CurrentMinutes);
			// This change to the array is made after SetRecordingItems and is still seen by the
			// next click.
			recorded[600].type = RecordingType.Selectable;
			click(table, 400, 5);
			Assert.Equal(1200, table.CurrentMinutes);

			// Wider, the pixels right of the last hour hold no slot.
			int resized = 0;
			table.Resize += delegate { resized++; };
			table.Size = new System.Drawing.Size(730, 13);
			Assert.True(resized > 0);
			click(table, 725, 5);
			// x = 725 lies right of the last hour, so the time stays at 1200.
			Assert.Equal(1200, table.CurrentMinutes);

			// An array that is not 720 items long is refused.
			Assert.Throws<ArgumentOutOfRangeException>(() => table.SetRecordingItems(new RecordingItem[10]));
			table.Clear();
			Assert.Equal(-1, table.FirstRecordingMinutes());
			Assert.Equal(-1, table.CurrentMinutes);
		}

		[Fact]
		public void CalendarSelectsOnlyRecordedDatesAndRaisesDateSelected()
		{
			RecordingCalendar calendar = new RecordingCalendar();
			DateTime recorded = new DateTime(2026, 3, 10, 14, 0, 0), other = new DateTime(2026, 3, 12), next = new DateTime(2026, 3, 11);
			calendar.AddRecordingDates(new DateTime[] { recorded, next });
			calendar.CurrentDate = new DateTime(2026, 3, 1);
			DateTime selected = DateTime.MinValue;
			int raised = 0;
			calendar.DateSelected += delegate(object s, DateRangeEventArgs e) { raised++; selected = e.Start; };

			// Each click lands 2 pixels inside the cell that the private rectangle method gives
			// for a date.
			MethodInfo rectangle = typeof(RecordingCalendar).GetMethod("rectangle", BindingFlags.NonPublic | BindingFlags.Instance);
			System.Drawing.Rectangle otherCell = (System.Drawing.Rectangle)rectangle.Invoke(calendar, new object[] { other });
			click(calendar, otherCell.X + 2, otherCell.Y + 2);
			// 12 March has no recording, so a click on it raises nothing.
			Assert.Equal(0, raised);

			System.Drawing.Rectangle cell = (System.Drawing.Rectangle)rectangle.Invoke(calendar, new object[] { recorded });
			click(calendar, cell.X + 2, cell.Y + 2);
			Assert.Equal(1, raised);
			// The event and SelectedDate both carry the date as added, 14:00 included.
			Assert.Equal(recorded, selected);
			Assert.Equal(recorded, calendar.SelectedDate);

			// The same day again, at another hour, is no change.
			calendar.SelectedDate = recorded.Date;
			Assert.Equal(1, raised);

			// After a month change and a pick inside the month, the day selected before can be picked again.
			calendar.CurrentDate = new DateTime(2026, 4, 1);
			calendar.CurrentDate = new DateTime(2026, 3, 1);
			System.Drawing.Rectangle nextCell = (System.Drawing.Rectangle)rectangle.Invoke(calendar, new object[] { next });
			click(calendar, nextCell.X + 2, nextCell.Y + 2);
			click(calendar, cell.X + 2, cell.Y + 2);
			// Picking the 11th and then the 10th raises twice more, for a total of 3.
			Assert.Equal(3, raised);
			Assert.Equal(recorded, selected);

			// A date added while its month is shown can be picked at once.
			DateTime added = new DateTime(2026, 3, 20);
			calendar.AddRecordingDates(new DateTime[] { added });
			System.Drawing.Rectangle addedCell = (System.Drawing.Rectangle)rectangle.Invoke(calendar, new object[] { added });
			click(calendar, addedCell.X + 2, addedCell.Y + 2);
			Assert.Equal(4, raised);
			Assert.Equal(added, selected);
		}

		static EventList.EventItem[] events(int count)
		{
			EventList.EventItem[] result = new EventList.EventItem[count];
			for (int i = 0; i < count; i++)
				result[i] = new EventList.EventItem(EventList.EventType.Motion, i, new DateTime(2026, 1, 1).AddMinutes(i), i);
			return result;
		}

		[Fact]
		public void EventListPagesAndSelectsOnItsPage()
		{
			EventList list = new EventList();
			Assert.Equal(1, list.PageCount);
			// An empty list still has one page, and that page is both the first and the last.
			Assert.True(list.FirstPage && list.LastPage);

			list.SetEvents(events(25));
			// 25 events at 9 a page make 3 pages of 9, 9 and 7.
			Assert.Equal(9, list.ItemCountPerPage);
			Assert.Equal(3, list.PageCount);
			int checkedIndex = -1;
			list.ItemCheck += delegate(object s, ItemCheckEventArgs e) { checkedIndex = e.Index; };

			list.NextPage();
			list.Select(2);
			Assert.Equal(2, checkedIndex);
			// Select and ItemCheck use the row on the current page: row 2 of page 1 is event 9 + 2
			// = 11.
			Assert.Equal(11, list.SelectedEvent.Attachment);

			// Changing page drops the selection; on the last page only its 7 rows are clickable.
			list.MoveToLastPage();
			Assert.True(list.LastPage);
			Assert.Null(list.SelectedEvent);
			// Rows are 15 pixels tall, so y = 123 is row 8, which is empty on the last page; row 6
			// (y = 93) holds event 18 + 6 = 24.
			click(list, 5, 8 * 15 + 3);
			Assert.Null(list.SelectedEvent);
			click(list, 5, 6 * 15 + 3);
			Assert.Equal(24, list.SelectedEvent.Attachment);
			// Index 9 is past the 9 rows of a page.
			Assert.Throws<ArgumentOutOfRangeException>(() => list.Select(9));

			// Made tall enough for every event, the list shows its one page.
			list.Height = 30 * 15;
			// At 450 pixels the list holds 30 rows, which is enough for all 25 events on one page,
			// and drawing at that size must not throw.
			Assert.Equal(1, list.PageCount);
			Assert.True(list.LastPage);
			using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(list.Width, list.Height))
				list.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, list.Width, list.Height));

			list.SetEvents(events(3));
			// New events reset the list to page 0 with nothing selected.
			Assert.Equal(0, list.CurrentPage);
			Assert.Null(list.SelectedEvent);
		}
	}
}
