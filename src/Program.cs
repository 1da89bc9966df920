using System;
using System.Windows.Forms;

namespace Demo.C1Schedule
{
	/// <summary>
	/// Starts the program.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new VSLiveAgenda());
		}
	}
}
