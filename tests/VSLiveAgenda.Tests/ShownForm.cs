using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.C1Schedule;
using C1.Win.C1Schedule;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VSLiveAgenda.Tests
{
	/// <summary>
	/// The program's form, shown as the program shows it, with its controls found by name.
	/// </summary>
	public abstract class ShownForm : IDisposable
	{
		protected readonly Demo.C1Schedule.VSLiveAgenda Form = new Demo.C1Schedule.VSLiveAgenda();

		protected ShownForm()
		{
			Form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			Form.Dispose();
		}

		protected T Find<T>(string name) where T : Control
		{
			return (T)Form.Controls.Find(name, true).Single();
		}

		protected C1Schedule Schedule(string name)
		{
			return Find<C1Schedule>(name);
		}

		/// <summary>
		/// The Track, Speaker or other field of each row that a schedule's storage holds.
		/// </summary>
		protected static string[] Field(C1Schedule schedule, string field)
		{
			AppointmentStorage storage = schedule.DataStorage.AppointmentStorage;
			return Enumerable.Range(0, storage.Count).Select(i => ((System.Data.DataRowView)storage[i])[field].ToString()).ToArray();
		}

		protected static Appointment Appointment(C1Schedule schedule, string subject)
		{
			return schedule.DataStorage.AppointmentStorage.Appointments.Single(a => a.Subject == subject);
		}

		protected static DateTime[] March(params int[] days)
		{
			return days.Select(d => new DateTime(2007, 3, d)).ToArray();
		}

		/// <summary>
		/// Puts the mouse pointer on a point of a control and clicks it there.
		/// </summary>
		protected static void ClickAt(Control control, int x, int y)
		{
			Cursor.Position = control.PointToScreen(new Point(x, y));
			Application.DoEvents();
			new Clicker().RaiseClick(control);
			Application.DoEvents();
		}

		/// <summary>
		/// Raises a control's click as the mouse would.
		/// </summary>
		private class Clicker : Control
		{
			public void RaiseClick(Control control)
			{
				InvokeOnClick(control, EventArgs.Empty);
			}
		}
	}
}
