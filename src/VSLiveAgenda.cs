/*
 * Shows one conference data set through three schedules stacked in one area, with the nav bar
 * deciding which one is visible. On load the form docks the schedules and fixes their date ranges.
 * It applies labels, categories and speakers to the appointments, and fills the track grid with
 * one checked row per label. It then blanks the speaker schedule. Checking a track or clicking its
 * name rebuilds a Track filter for the sessions schedule, and picking a speaker filters the
 * speaker schedule. Every filter change goes through ApplyFilter, which reapplies appointment
 * properties, and _changing mutes CellChanged while code writes the check column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Demo;
using C1.C1Schedule;
using C1.Win.C1FlexGrid;
using C1.Win.C1Schedule;
using C1.Win.C1Command;

namespace Demo.C1Schedule
{
	[
	System.ComponentModel.Description("Studio Enterprise 2007 v1 introduces a new product, Schedule for .NET, for developing Outlook-style desktop scheduling applications. This sample uses the new C1Schedule and C1Calendar components to display the conference agenda and sessions for VSLive! San Francisco 2007. The C1NavBar, C1FlexGrid, and C1TrueDBGrid components are also featured."),
	Instructions("Click the Conference Agenda button to view tracks by day, week, or month. Click the Sessions button to open a calendar-driven view where you can also filter by track(s). Click the Speakers button to view the sessions for individual presenters. Double-click a session in any schedule view to see more information."),
	Product("Schedule for WinForms")
	]


	/// <summary>
	/// Summary description for Demo.C1Schedule.VSLiveAgenda.
	/// </summary>
	public partial class VSLiveAgenda : C1DemoForm
	{
		public VSLiveAgenda()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns consecutive days from 25 Mar 2007: 7 gives 25 to 31 Mar, and 5 gives 25 to 29
		/// Mar. Zero gives an empty array.
		/// </summary>
		private DateTime[] GetDateRange(int days)
		{
			DateTime[] dates = new DateTime[days];
			DateTime firstDate = new DateTime(2007, 3, 25);
			for (int i = 0; i < days; i++)
				dates[i] = firstDate.AddDays(i);
			return dates;
		}

		/// <summary>
		/// Initializes the form.
		/// </summary>
		private void Form1_Load(object sender, EventArgs e)
		{
			// Filling makes the three schedules overlap, so the Visible flags set in
			// c1NavBar1_SelectedPanelChanged alone decide which one shows.
			c1ScheduleSessions.Dock = DockStyle.Fill;
			c1ScheduleAgenda.Dock = DockStyle.Fill;
			c1ScheduleSpeakers.Dock = DockStyle.Fill;

			// radioButton_CheckedChanged casts Tag to ScheduleViewEnum, so any radio wired to it
			// needs one of these tags.
			radioButtonDay.Tag = ScheduleViewEnum.DayView;
			radioButtonWeek.Tag = ScheduleViewEnum.WeekView;
			radioButtonMonth.Tag = ScheduleViewEnum.MonthView;

			c1ScheduleAgenda.ShowDates(GetDateRange(7));
			c1ScheduleSpeakers.ShowDates(GetDateRange(5));

			// The agenda schedule has no category or contact binding, so it only gets labels.
			SetAppointmentProperties(c1ScheduleAgenda, false);
			SetAppointmentProperties(c1ScheduleSessions, true);
			SetAppointmentProperties(c1ScheduleSpeakers, true);

			LabelStorage labels = c1ScheduleSessions.DataStorage.LabelStorage;
			// Label 0 is skipped, so label i goes to grid row i-1; for example, 6 labels give 5
			// rows.
			c1FlexGrid1.Rows.Count = labels.Count - 1;
			// Keeps the cell writes below from triggering ApplyTrackFilter through CellChanged.
			_changing = true;

			CellStyle normal = c1FlexGrid1.Styles.Normal;
			// OwnerDrawCell picks these named styles: underlined for the hovered name, plain
			// otherwise. Clearing Highlight keeps selection from covering the track colors.
			c1FlexGrid1.Styles.Add("MouseEnter", normal).Font = new Font(normal.Font, FontStyle.Underline);
			c1FlexGrid1.Styles.Add("MouseLeave", normal);
			c1FlexGrid1.Styles.Highlight.Clear();

			for (int i = 1; i < labels.Count; i++)
			{
				DataRowView labelRow = labels[i] as DataRowView;

				// Color is read as four comma-separated integers in alpha, red, green, blue order;
				// for example, "255,0,128,0" becomes an opaque green.
				string rgb = labelRow["Color"].ToString();
				string[] argb = rgb.Split(",".ToCharArray());
				int a = Convert.ToInt32(argb[0]);
				int r = Convert.ToInt32(argb[1]);
				int g = Convert.ToInt32(argb[2]);
				int b = Convert.ToInt32(argb[3]);

				c1FlexGrid1.Rows[i - 1].StyleNew.BackColor = Color.FromArgb(a, r, g, b);

				// Every track starts checked, and column 1 keeps the label DataRow, which supplies
				// Name when drawing and Key when filtering.
				c1FlexGrid1[i - 1, 0] = true;
				c1FlexGrid1[i - 1, 1] = labelRow.Row;      // store DataRow for later
			}
			c1FlexGrid1.Rows.DefaultSize = 20;
			_changing = false;

			c1TrueDBGrid1.GroupedColumns.Add(c1TrueDBGrid1.Columns[0]);
			// A filter of "false" matches no rows, so the speaker schedule stays empty until a
			// speaker is picked.
			ApplyFilter(c1ScheduleSpeakers, "false");

			c1NavBar1.SelectedButtonIndex = 1;

			// select the conference's first weekday in the calendar
			DateTime firstWeekday = new DateTime(2007, 3, 26);
			// 26 Mar 2007 is a Monday; the calendar is bound to the sessions schedule.
			c1Calendar1.SelectedDates = new DateTime[] { firstWeekday };
		}

		/// <summary>
		/// Sets the appointment colors and optionally labels according to the schedule's LabelStorage.
		/// </summary>
		private void SetAppointmentProperties(C1.Win.C1Schedule.C1Schedule schedule, bool collections)
		{
			AppointmentStorage store = schedule.DataStorage.AppointmentStorage;

			LabelCollection labels = schedule.DataStorage.LabelStorage.Labels;
			CategoryCollection cats = schedule.DataStorage.CategoryStorage.Categories;
			ContactCollection contacts = schedule.DataStorage.ContactStorage.Contacts;

			// Pairs each row view with the appointment at the same index, so both lists must share
			// count and order under the current filter.
			for (int i = 0; i < store.Count; i++)
			{
				DataRowView row = store[i] as DataRowView;
				Appointment appt = store.Appointments[i];
				// Track holds a label Key; an empty or unmatched key leaves the label unchanged.
				string key = row["Track"].ToString();
				appt.BeginEdit();

				// safe-assign the label
				if (key.Length > 0)
				{
					int pos = schedule.DataStorage.LabelStorage.Find("Key", key);
					if (pos != -1)
						appt.Label = labels[pos];
				}

				// A zero-length appointment is shown as an all-day event.
				if (appt.Start ==  appt.End) appt.AllDayEvent = true;

				// optionally apply/link categories and speakers
				if (collections)
				{
					string catKey = row["Category"].ToString();
					string speakerKey = row["Speaker"].ToString();

					if (catKey.Length > 0)
					{
						// Categories are matched by Name, but speakers are matched by Key.
						int pos = schedule.DataStorage.CategoryStorage.Find("Name", catKey);
						if (pos != -1)
							appt.Categories.Add(cats[pos]);
					}
					if (speakerKey.Length > 0)
					{
						int pos = schedule.DataStorage.ContactStorage.Find("Key", speakerKey);
						if (pos != -1)
							appt.Links.Add(contacts[pos]);
					}
				}

				appt.EndEdit();
			}
		}

		/// <summary>
		/// Changes the filter for the schedule component (thru the appointment storage).
		/// </summary>
		private void ApplyFilter(C1.Win.C1Schedule.C1Schedule schedule, string expr)
		{
			// Wrapping the filter change and the reapplication in BeginUpdate/EndUpdate lets the
			// schedule redraw once.
			schedule.BeginUpdate();
			System.ComponentModel.IBindingListView bindings = schedule.DataStorage.AppointmentStorage as System.ComponentModel.IBindingListView;
			bindings.Filter = expr;
			SetAppointmentProperties(schedule, true);
			schedule.EndUpdate();
		}

		/// <summary>
		/// Creates the filter for the appointment storage based on the tracks selected
		/// in the FlexGrid component.
		/// </summary>
		private void ApplyTrackFilter()
		{
			// The 'nil' seed gives a valid expression to OR onto, and it matches nothing when no
			// track is checked. With keys A and C checked, the result is "Track = 'nil' OR Track =
			// 'A' OR Track = 'C'". Quotes are doubled so keys containing apostrophes stay valid.
			StringBuilder expr = new StringBuilder("Track = 'nil'");
			for (int r = 0; r < c1FlexGrid1.Rows.Count; r++)
			{
				// Relies on Form1_Load having stored a bool in column 0 of every row.
				bool selected = (bool)c1FlexGrid1[r, 0];
				if (selected)
				{
					DataRow row = c1FlexGrid1[r, 1] as DataRow;
					expr.AppendFormat(" OR Track = '{0}'", row["Key"].ToString().Replace("'", "''"));
				}
			}
			ApplyFilter(c1ScheduleSessions, expr.ToString());
		}

		/// <summary>
		/// Customizes the appearance of the session track names.
		/// </summary>
		private void c1FlexGrid1_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
		{
			if (e.Col == 1)
			{
				// The cell holds a DataRow, so its drawn text is replaced with the label's Name.
				DataRow row = c1FlexGrid1[e.Row, 1] as DataRow;
				e.Text = row["Name"].ToString();

				bool hover = (c1FlexGrid1.MouseCol == e.Col && c1FlexGrid1.MouseRow == e.Row);
				string style = hover ? "MouseEnter" : "MouseLeave";
				e.Style = c1FlexGrid1.Styles[style];
			}
		}

		/// <summary>
		/// Applies the new filter when the user checks/unchecks a track.
		/// </summary>
		private void c1FlexGrid1_CellChanged(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if (_changing) return;

			if (e.Col == 0)
				ApplyTrackFilter();
		}

		/// <summary>
		/// Renders the hover effect for the session track list.
		/// </summary>
		private void c1FlexGrid1_MouseHoverCell(object sender, EventArgs e)
		{
			// Repaints the whole grid so the previously hovered name loses its underline.
			c1FlexGrid1.Invalidate();
		}

		/// <summary>
		/// Handles clicks in the session-track list (all we need are ones in
		/// the name column).
		/// </summary>
		private void c1FlexGrid1_Click(object sender, EventArgs e)
		{
			// A click on a name makes that track the only checked one; checkbox clicks are handled
			// by CellChanged instead.
			if (c1FlexGrid1.MouseCol != 1) return;

			// Suppresses a filter rebuild on every row write, so a single ApplyTrackFilter runs
			// after the loop.
			_changing = true;
			for (int r = 0; r < c1FlexGrid1.Rows.Count; r++)
				c1FlexGrid1[r, 0] = r == c1FlexGrid1.MouseRow;

			_changing = false;
			ApplyTrackFilter();
		}

		/// <summary>
		/// Changes the scheduler to the selected view.
		/// </summary>
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton rb = sender as RadioButton;
			// CheckedChanged also fires on the radio being unchecked, so only the newly checked
			// one sets the view.
			if (rb != null && rb.Checked)
				c1ScheduleAgenda.ViewType = (ScheduleViewEnum)rb.Tag;
		}

		private void c1TrueDBGrid1_FormatText(object sender, C1.Win.C1TrueDBGrid.FormatTextEventArgs e)
		{
			// Text for each speaker row comes from the Name column of the underlying row.
			DataRowView rv = c1TrueDBGrid1[e.Row] as DataRowView;
			if (rv != null)
				e.Value = rv.Row["Name"].ToString();
		}

		/// <summary>
		/// Changes the filter and schedule view in response to a change in the currently-selected item in the TrueDBGrid.
		/// </summary>
		private void c1TrueDBGrid1_RowColChange(object sender, C1.Win.C1TrueDBGrid.RowColChangeEventArgs e)
		{
			// Ignores row changes unless the Speakers panel (index 2) is selected.
			if (c1NavBar1.SelectedButtonIndex != 2) return;

			int bookmark = c1TrueDBGrid1.RowBookmark(c1TrueDBGrid1.Row);
			if (bookmark != -1)
			{
				DataRowView rv = c1TrueDBGrid1[bookmark] as DataRowView;
				if (rv != null)
				{
					string expr = string.Format("Speaker = '{0}'", rv.Row["Key"].ToString().Replace("'", "''"));
					ApplyFilter(c1ScheduleSpeakers, expr);

					// show only the dates that hold the speaker's sessions
					int cnt = c1ScheduleSpeakers.BoldedDates.Count;
					if (cnt > 0)
					{
						DateTime[] arr = new DateTime[cnt];
						// Copies the bolded dates into an array for ShowDates; the return skips
						// the reset below.
						c1ScheduleSpeakers.BoldedDates.Items.CopyTo(arr, 0);

						c1ScheduleSpeakers.ShowDates(arr);
						return;
					}
				}
			}

			// With no usable speaker row or no bolded dates, the schedule is emptied and goes back
			// to the 5-day range.
			ApplyFilter(c1ScheduleSpeakers, "false");
			c1ScheduleSpeakers.ShowDates(GetDateRange(5));
		}

		private void c1ScheduleAgenda_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			// Keeps the radios in step when the view changes inside the schedule itself.
			this.radioButtonDay.Checked = (c1ScheduleAgenda.ViewType == ScheduleViewEnum.DayView);
			this.radioButtonWeek.Checked = (c1ScheduleAgenda.ViewType == ScheduleViewEnum.WeekView);
			this.radioButtonMonth.Checked = (c1ScheduleAgenda.ViewType == ScheduleViewEnum.MonthView);
		}

		private void c1NavBar1_SelectedPanelChanged(object sender, EventArgs e)
		{
			// Nav bar indices map as 0 for Agenda, 1 for Sessions and 2 for Speakers; the schedule
			// that becomes visible gets its appointment properties applied again.
			c1ScheduleSessions.Visible = (c1NavBar1.SelectedButtonIndex == 1);
			c1ScheduleAgenda.Visible = (c1NavBar1.SelectedButtonIndex == 0);
			c1ScheduleSpeakers.Visible = (c1NavBar1.SelectedButtonIndex == 2);

			if (c1ScheduleSessions.Visible)
				SetAppointmentProperties(c1ScheduleSessions, true);
			else if (c1ScheduleSpeakers.Visible)
				SetAppointmentProperties(c1ScheduleSpeakers, true);
		}
	}
}
