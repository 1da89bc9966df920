// Stand-in for an outside control library (namespace C1.Win.C1Schedule, the schedule and calendar controls):
// holds only what the form calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.C1Schedule;

namespace C1.Win.C1Schedule
{
	/// <summary>
	/// How a schedule shows its dates.
	/// </summary>
	public enum ScheduleViewEnum
	{
		DayView,
		WeekView,
		MonthView
	}

	/// <summary>
	/// The look of the week view.
	/// </summary>
	public enum WeekViewStyleEnum
	{
		Outlook2003
	}

	/// <summary>
	/// What the user may do with appointments.
	/// </summary>
	[Flags]
	public enum EditOptions
	{
		ShowAppointmentArrows = 1,
		AllowAppointmentEdit = 2,
		AllowAppointmentCreate = 4
	}

	/// <summary>
	/// Tells that the shown dates or the view changed.
	/// </summary>
	public class SelectionChangedEventArgs : EventArgs
	{
	}

	/// <summary>
	/// The calendar settings of a schedule.
	/// </summary>
	public class CalendarInfo
	{
		public string DateFormatString { get; set; }
		public TimeSpan StartDayTime { get; set; }
		public TimeSpan EndDayTime { get; set; }
		public DateTime FirstDate { get; set; }
		public DateTime LastDate { get; set; }
		public TimeSpan TimeScale { get; set; }
		public DayOfWeek WeekStart { get; set; }
		public List<DayOfWeek> WorkDays { get; } = new List<DayOfWeek>();
	}

	/// <summary>
	/// A sorted list of dates, each once.
	/// </summary>
	public class DateCollection : Collection<DateTime>
	{
		public new IList<DateTime> Items
		{
			get { return base.Items; }
		}
	}

	/// <summary>
	/// Shows the appointments of its storage on the shown dates, a cell a date.
	/// </summary>
	public class C1Schedule : Control, ISupportInitialize
	{
		private List<DateTime> _dates = new List<DateTime>();
		private ScheduleViewEnum _viewType;
		private int _updates;
		private readonly List<KeyValuePair<Rectangle, Appointment>> _shown = new List<KeyValuePair<Rectangle, Appointment>>();

		public C1Schedule()
		{
			DoubleBuffered = true;
			DataStorage.AppointmentStorage.ListChanged += delegate
			{
				if (_updates == 0)
					Invalidate();
			};
		}

		public CalendarInfo CalendarInfo { get; } = new CalendarInfo();
		public DataStorage DataStorage { get; } = new DataStorage();
		public EditOptions EditOptions { get; set; }
		public TimeSpan FirstVisibleTime { get; set; }
		public bool ShowWorkTimeOnly { get; set; }
		public UI.VisualStyle VisualStyle { get; set; }
		public WeekViewStyleEnum WeekViewStyle { get; set; }

		public event EventHandler<SelectionChangedEventArgs> SelectionChanged;

		/// <summary>
		/// The shown dates.
		/// </summary>
		public DateTime[] Dates
		{
			get { return _dates.ToArray(); }
		}

		/// <summary>
		/// DayView shows the first shown date, WeekView the week holding it, MonthView every day of its month.
		/// </summary>
		public ScheduleViewEnum ViewType
		{
			get { return _viewType; }
			set
			{
				if (_dates.Count == 0)
				{
					_viewType = value;
					return;
				}
				DateTime first = _dates[0], start = first;
				int days = 1;
				if (value == ScheduleViewEnum.WeekView)
				{
					start = first.AddDays(-(((int)first.DayOfWeek - (int)CalendarInfo.WeekStart + 7) % 7));
					days = 7;
				}
				else if (value == ScheduleViewEnum.MonthView)
				{
					start = new DateTime(first.Year, first.Month, 1);
					days = DateTime.DaysInMonth(first.Year, first.Month);
				}
				ShowDays(Enumerable.Range(0, days).Select(i => start.AddDays(i)).ToList(), value);
			}
		}

		/// <summary>
		/// The dates on which an appointment of the storage falls, sorted, each once.
		/// </summary>
		public DateCollection BoldedDates
		{
			get
			{
				DateCollection dates = new DateCollection();
				foreach (DateTime date in DataStorage.AppointmentStorage.Appointments.SelectMany(Days).Distinct().OrderBy(d => d))
					dates.Add(date);
				return dates;
			}
		}

		/// <summary>
		/// Shows exactly these dates: as a week when they are the seven days of one week, else as days.
		/// </summary>
		public void ShowDates(DateTime[] dates)
		{
			List<DateTime> shown = dates.Select(d => d.Date).ToList();
			bool week = shown.Count == 7 && shown[0].DayOfWeek == CalendarInfo.WeekStart
				&& Enumerable.Range(0, 7).All(i => shown[i] == shown[0].AddDays(i));
			ShowDays(shown, week ? ScheduleViewEnum.WeekView : ScheduleViewEnum.DayView);
		}

		public void BeginUpdate()
		{
			_updates++;
		}

		public void EndUpdate()
		{
			if (--_updates == 0)
				Invalidate();
		}

		void ISupportInitialize.BeginInit()
		{
		}

		void ISupportInitialize.EndInit()
		{
		}

		private void ShowDays(List<DateTime> dates, ScheduleViewEnum view)
		{
			if (view == _viewType && dates.SequenceEqual(_dates))
				return;
			_dates = dates;
			_viewType = view;
			Invalidate();
			if (SelectionChanged != null)
				SelectionChanged(this, new SelectionChangedEventArgs());
		}

		private static IEnumerable<DateTime> Days(Appointment appointment)
		{
			for (DateTime day = appointment.Start.Date; day == appointment.Start.Date || day < appointment.End; day = day.AddDays(1))
				yield return day;
		}

		/// <summary>
		/// Paints a cell a shown date, headed by the date, with its appointments in start order on their labels' colours.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			_shown.Clear();
			if (_dates.Count == 0)
				return;
			int columns = Math.Min(_dates.Count, 7);
			int rows = (_dates.Count + columns - 1) / columns;
			int width = ClientSize.Width / columns, height = ClientSize.Height / rows, line = Font.Height + 4;
			for (int i = 0; i < _dates.Count; i++)
			{
				Rectangle cell = new Rectangle(i % columns * width, i / columns * height, width - 1, height - 1);
				e.Graphics.FillRectangle(SystemBrushes.Window, cell);
				e.Graphics.DrawRectangle(SystemPens.ControlDark, cell);
				e.Graphics.FillRectangle(SystemBrushes.Control, cell.X + 1, cell.Y + 1, cell.Width - 1, line);
				e.Graphics.DrawString(_dates[i].ToString(CalendarInfo.DateFormatString), Font, SystemBrushes.ControlText, cell.X + 2, cell.Y + 3);
				int y = cell.Y + line + 2;
				foreach (Appointment appointment in DataStorage.AppointmentStorage.Appointments
					.Where(a => Days(a).Contains(_dates[i])).OrderBy(a => a.Start))
				{
					Rectangle box = new Rectangle(cell.X + 2, y, cell.Width - 4, line);
					using (Brush brush = new SolidBrush(appointment.Label == null ? Color.White : appointment.Label.Color))
						e.Graphics.FillRectangle(brush, box);
					e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, box);
					string text = appointment.AllDayEvent ? appointment.Subject : appointment.Start.ToShortTimeString() + "  " + appointment.Subject;
					e.Graphics.DrawString(text, Font, Brushes.Black, new RectangleF(box.X + 2, box.Y + 2, box.Width - 2, box.Height - 2));
					_shown.Add(new KeyValuePair<Rectangle, Appointment>(box, appointment));
					y += line + 2;
				}
			}
		}

		/// <summary>
		/// Shows the details of the double-clicked appointment.
		/// </summary>
		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			foreach (KeyValuePair<Rectangle, Appointment> shown in _shown.Where(s => s.Key.Contains(e.Location)))
			{
				Appointment a = shown.Value;
				StringBuilder text = new StringBuilder();
				text.AppendLine(a.Subject);
				text.AppendLine(a.AllDayEvent ? a.Start.ToLongDateString() : a.Start + " - " + a.End.ToShortTimeString());
				text.AppendLine(a.Location);
				text.AppendLine(a.Body);
				text.AppendLine("Categories: " + string.Join(", ", a.Categories.Select(c => c.Text)));
				text.AppendLine("Speakers: " + string.Join(", ", a.Links.Select(c => c.Text)));
				MessageBox.Show(this, text.ToString(), a.Subject);
			}
		}
	}

	/// <summary>
	/// A month calendar that shows its selected dates on its schedule.
	/// </summary>
	public class C1Calendar : MonthCalendar
	{
		public C1Calendar()
		{
			// Mono's month calendar draws no days in the 8.25 pt font that it would take from the form.
			Font = new Font(Font.FontFamily, 8f);
		}

		public C1Schedule Schedule { get; set; }
		public BorderStyle BorderStyle { get; set; }
		public UI.VisualStyle VisualStyle { get; set; }

		/// <summary>
		/// The selected dates, as the selection range.
		/// </summary>
		public DateTime[] SelectedDates
		{
			get
			{
				int days = (SelectionEnd.Date - SelectionStart.Date).Days + 1;
				return Enumerable.Range(0, days).Select(i => SelectionStart.Date.AddDays(i)).ToArray();
			}
			set
			{
				SelectionRange = new SelectionRange(value.Min(), value.Max());
			}
		}

		protected override void OnDateChanged(DateRangeEventArgs drevent)
		{
			base.OnDateChanged(drevent);
			if (Schedule != null)
				Schedule.ShowDates(SelectedDates);
		}
	}
}

namespace C1.Win.C1Schedule.UI
{
	/// <summary>
	/// The look of the controls.
	/// </summary>
	public enum VisualStyle
	{
		Office2007Black
	}
}
