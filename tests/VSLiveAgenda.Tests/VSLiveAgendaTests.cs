/*
 * Tests that drive the shown agenda form through its own controls and then read back what its
 * three schedules hold. Each test class derives from ShownForm, so every test gets a new form that
 * is shown, has its pending events processed once, and is disposed afterwards. The tests set the
 * nav bar index, radio buttons, calendar picks, grid cells and grid rows, then check schedule
 * dates, view types and storage rows through Field and Appointment. The assembly setting that
 * turns off parallel tests matters here because ClickAt and the hover test move the real system
 * cursor.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.C1Schedule;
using C1.Win.C1Command;
using C1.Win.C1FlexGrid;
using C1.Win.C1Schedule;
using C1.Win.C1TrueDBGrid;
using Xunit;

namespace VSLiveAgenda.Tests
{
	public class StartTests : ShownForm
	{
		[Fact]
		public void TheFormOpensOnTheSessionsPanelAndTheNavBarSwitchesPanels()
		{
			C1NavBar bar = Find<C1NavBar>("c1NavBar1");
			Func<bool[]> visible = () => new[] { "c1ScheduleAgenda", "c1ScheduleSessions", "c1ScheduleSpeakers" }
				.Select(name => Schedule(name).Visible).ToArray();
			Assert.Equal("VSLive! San Francisco 2007", Form.Text);
			Assert.Equal(1, bar.SelectedButtonIndex);
			// At start only the Sessions schedule is visible, matching nav bar button 1; each
			// later index shows just its own schedule.
			Assert.Equal(new[] { false, true, false }, visible());
			bar.SelectedButtonIndex = 0;
			Assert.Equal(new[] { true, false, false }, visible());
			bar.SelectedButtonIndex = 2;
			Assert.Equal(new[] { false, false, true }, visible());
		}
	}

	public class ScheduleTests : ShownForm
	{
		[Fact]
		public void TheAgendaShowsTheConferenceWeekOnTrackColours()
		{
			C1Schedule agenda = Schedule("c1ScheduleAgenda");
			Assert.Equal(ScheduleViewEnum.WeekView, agenda.ViewType);
			Assert.Equal(March(25, 26, 27, 28, 29, 30, 31), agenda.Dates);
			Assert.Equal(10, agenda.DataStorage.AppointmentStorage.Appointments.Count);
			// Both labels are picked by the appointment's subject, so a lookup fails if two
			// appointments share a subject.
			Assert.Equal(Color.FromArgb(255, 153, 204, 255), Appointment(agenda, "Web and Data Tracks").Label.Color);
			Assert.Equal(Color.FromArgb(255, 224, 224, 224), Appointment(agenda, "Exhibit Hall Open").Label.Color);
		}

		[Fact]
		public void TheRadioButtonsSetTheAgendaViewAndFollowIt()
		{
			C1Schedule agenda = Schedule("c1ScheduleAgenda");
			Find<C1NavBar>("c1NavBar1").SelectedButtonIndex = 0;
			Find<RadioButton>("radioButtonMonth").Checked = true;
			Assert.Equal(ScheduleViewEnum.MonthView, agenda.ViewType);
			// Month view of March 2007 covers all 31 of its days.
			Assert.Equal(31, agenda.Dates.Length);
			Find<RadioButton>("radioButtonDay").Checked = true;
			Assert.Equal(March(1), agenda.Dates);
			agenda.ViewType = ScheduleViewEnum.WeekView;
			// Day view was on Thursday 1 March, so week view opens on the Sunday before it, 25
			// February, and the radio buttons follow the view type.
			Assert.Equal(new DateTime(2007, 2, 25), agenda.Dates[0]);
			Assert.True(Find<RadioButton>("radioButtonWeek").Checked);
			Assert.False(Find<RadioButton>("radioButtonDay").Checked);
		}

		[Fact]
		public void ACalendarPickShowsThoseDaysWithCategoriesAndSpeakers()
		{
			C1Schedule sessions = Schedule("c1ScheduleSessions");
			Assert.Equal(March(26), sessions.Dates);
			// The Sessions schedule takes its dates straight from the calendar selection.
			Find<C1Calendar>("c1Calendar1").SelectedDates = March(28, 29);
			Assert.Equal(March(28, 29), sessions.Dates);
			Appointment caching = Appointment(sessions, "Caching Strategies for Web Apps");
			Assert.Equal("Session", caching.Categories.Single().Text);
			Assert.Equal("Alice Hart", caching.Links.Single().Text);
		}

		[Fact]
		public void TheSpeakersScheduleStartsEmpty()
		{
			C1Schedule speakers = Schedule("c1ScheduleSpeakers");
			Assert.Empty(speakers.DataStorage.AppointmentStorage.Appointments);
			Assert.Equal(March(25, 26, 27, 28, 29), speakers.Dates);
		}

		[Fact]
		public void AppointmentPropertiesKeepUnknownLabelsMarkAllDayAndLinkOnce()
		{
			C1NavBar bar = Find<C1NavBar>("c1NavBar1");
			C1Schedule sessions = Schedule("c1ScheduleSessions");
			Assert.True(Appointment(sessions, "Welcome Reception").AllDayEvent);
			Assert.False(Appointment(sessions, "Lunch").AllDayEvent);

			// Every switch to the Sessions panel links categories and speakers again.
			bar.SelectedButtonIndex = 0;
			bar.SelectedButtonIndex = 1;
			Appointment caching = Appointment(sessions, "Caching Strategies for Web Apps");
			// Single shows that linking again after the panel switch adds no duplicate category or
			// speaker.
			Assert.Single(caching.Categories);
			Assert.Single(caching.Links);

			// Field reads storage indexes 0 to Count-1 in order, so the position of "Lunch" in its
			// result is also that row's index in storage.
			DataRowView lunch = (DataRowView)sessions.DataStorage.AppointmentStorage[Array.IndexOf(Field(sessions, "Subject"), "Lunch")];
			lunch.Row["Track"] = "unknown";
			C1.C1Schedule.Label kept = sessions.DataStorage.LabelStorage.Labels[3];
			Appointment(sessions, "Lunch").Label = kept;
			bar.SelectedButtonIndex = 0;
			bar.SelectedButtonIndex = 1;
			// A Track with no known label leaves the hand-set label in place when the panel is
			// switched back.
			Assert.Same(kept, Appointment(sessions, "Lunch").Label);
			Assert.Equal("Web Development", Appointment(sessions, "Caching Strategies for Web Apps").Label.Text);
		}
	}

	public class TrackListTests : ShownForm
	{
		[Fact]
		public void TheCheckBoxesFilterTheSessionsAndGeneralOnesStay()
		{
			C1FlexGrid grid = Find<C1FlexGrid>("c1FlexGrid1");
			C1Schedule sessions = Schedule("c1ScheduleSessions");
			Assert.Equal(5, grid.Rows.Count);
			// The point (12, 10) falls in the check box of row 0, the web track; unchecking it
			// drops the three web sessions, from 24 rows to 21.
			ClickAt(grid, 12, 10);
			Assert.Equal(false, grid[0, 0]);
			Assert.Equal(21, Field(sessions, "Track").Length);
			Assert.DoesNotContain("web", Field(sessions, "Track"));
			ClickAt(grid, 12, 10);
			Assert.Equal(24, Field(sessions, "Track").Length);

			for (int r = 0; r < grid.Rows.Count; r++)
				grid[r, 0] = false;
			// With every track unchecked, six sessions remain, and all of them have the "nil"
			// track, so they are never filtered out.
			Assert.Equal(6, Field(sessions, "Track").Length);
			Assert.All(Field(sessions, "Track"), track => Assert.Equal("nil", track));
		}

		[Fact]
		public void AClickOnANameLeavesThatTrackAlone()
		{
			C1FlexGrid grid = Find<C1FlexGrid>("c1FlexGrid1");
			// Rows are 20 pixels high, so y 30 is row 1, and x 60 is its name. The click checks
			// row 1 and unchecks every other row, leaving only the data track and the "nil"
			// sessions.
			ClickAt(grid, 60, 30);
			Assert.Equal(new object[] { false, true, false, false, false }, Enumerable.Range(0, 5).Select(r => grid[r, 0]));
			Assert.Equal(new[] { "data", "nil" }, Field(Schedule("c1ScheduleSessions"), "Track").Distinct().OrderBy(t => t));
		}

		[Fact]
		public void TheNameUnderTheMouseIsUnderlined()
		{
			C1FlexGrid grid = Find<C1FlexGrid>("c1FlexGrid1");
			CellStyle[] drawn = new CellStyle[grid.Rows.Count];
			grid.OwnerDrawCell += (sender, e) => drawn[e.Row] = e.Style;
			for (int r = 2; r <= 3; r++)
			{
				Cursor.Position = grid.PointToScreen(new Point(60, r * 20 + 10));
				// Several passes let the cursor move and the repaint it causes be processed before
				// the drawn styles are read.
				for (int i = 0; i < 10; i++)
					Application.DoEvents();
				Assert.Same(grid.Styles["MouseEnter"], drawn[r]);
				Assert.True(drawn[r].Font.Underline);
				// After the pointer moves from row 2 to row 3, row 2 goes back to MouseLeave; on
				// the first pass row 1 is checked instead.
				Assert.Same(grid.Styles["MouseLeave"], drawn[r == 2 ? 1 : 2]);
			}
		}
	}

	public class SpeakerTests : ShownForm
	{
		private readonly C1TrueDBGrid grid;
		private readonly C1Schedule speakers;

		public SpeakerTests()
		{
			grid = Find<C1TrueDBGrid>("c1TrueDBGrid1");
			speakers = Schedule("c1ScheduleSpeakers");
			Find<C1NavBar>("c1NavBar1").SelectedButtonIndex = 2;
		}

		private void Choose(string key)
		{
			// Only the first 20 rows are searched, and rows with bookmark -1 are skipped because
			// they have no data row to read a Key from.
			grid.Row = Enumerable.Range(0, 20).First(r => grid.RowBookmark(r) != -1
				&& ((DataRowView)grid[grid.RowBookmark(r)])["Key"].ToString() == key);
		}

		[Fact]
		public void ASpeakerOnTwoDaysGetsThoseSessionsOnThoseDates()
		{
			Choose("ahart");
			Assert.Equal(new[] { "ahart", "ahart" }, Field(speakers, "Speaker"));
			// The dates are the days of that speaker's sessions: 26 and 28 March.
			Assert.Equal(March(26, 28), speakers.Dates);
		}

		[Fact]
		public void ASpeakerKeyWithAnApostropheGetsItsSessions()
		{
			Choose("O'Neil");
			Assert.Equal(new[] { "O'Neil", "O'Neil", "O'Neil" }, Field(speakers, "Speaker"));
			Assert.Equal(March(27, 28), speakers.Dates);
		}

		[Fact]
		public void NoSpeakerSessionsGiveTheEmptyScheduleAndOtherPanelsChangeNothing()
		{
			Choose("ahart");
			Find<C1NavBar>("c1NavBar1").SelectedButtonIndex = 1;
			Choose("bchen");
			// A choice made while the Sessions panel is shown leaves the speaker schedule as it
			// was.
			Assert.Equal(new[] { "ahart", "ahart" }, Field(speakers, "Speaker"));
			Find<C1NavBar>("c1NavBar1").SelectedButtonIndex = 2;

			Choose("hsato");
			Assert.Empty(Field(speakers, "Speaker"));
			// A speaker with no sessions gives an empty storage and the default dates, 25 to 29
			// March.
			Assert.Equal(March(25, 26, 27, 28, 29), speakers.Dates);
			Choose("ahart");
			grid.Row = 0;
			// Row 0 has no data behind it, and choosing it empties the schedule just as a speaker
			// without sessions does.
			Assert.Equal(-1, grid.RowBookmark(0));
			Assert.Empty(Field(speakers, "Speaker"));
			Assert.Equal(March(25, 26, 27, 28, 29), speakers.Dates);
		}
	}
}
