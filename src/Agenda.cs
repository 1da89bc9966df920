using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Demo.C1Schedule
{
	/// <summary>
	/// The conference's data: a binding source over the DataSet read from the embedded Agenda.xml, with the
	/// members Conference, Sessions, Labels, Categories and Speakers.
	/// </summary>
	public class Agenda : BindingSource
	{
		public Agenda()
		{
			DataSet data = new DataSet();
			using (Stream stream = typeof(Agenda).Assembly.GetManifestResourceStream(typeof(Agenda), "Agenda.xml"))
				data.ReadXml(stream, XmlReadMode.ReadSchema);
			DataSource = data;
		}
	}
}
