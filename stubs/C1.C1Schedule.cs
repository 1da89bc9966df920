// Stand-in for an outside control library (namespace C1.C1Schedule, the data side of the schedule): holds only
// what the form calls.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.C1Schedule
{
	/// <summary>
	/// Names the field of the list that a property is read from.
	/// </summary>
	public class MappingInfo
	{
		public string MappingName { get; set; }
	}

	/// <summary>
	/// A storage that keeps one object per item of its list, same index, made through its mappings.
	/// </summary>
	public abstract class MappedStorage<T, TCollection> : BindingSource where TCollection : List<T>, new()
	{
		private readonly TCollection _objects = new TCollection();

		protected TCollection Objects
		{
			get { return _objects; }
		}

		/// <summary>
		/// Makes the object of one item; field gives the item's value under a mapping, null where it has none.
		/// </summary>
		protected abstract T Create(Func<MappingInfo, object> field);

		protected override void OnListChanged(ListChangedEventArgs e)
		{
			_objects.Clear();
			PropertyDescriptorCollection fields = GetItemProperties(null);
			for (int i = 0; i < Count; i++)
			{
				object item = this[i];
				_objects.Add(Create(mapping =>
				{
					PropertyDescriptor field = fields.Find(mapping.MappingName ?? "", false);
					return field == null ? null : field.GetValue(item);
				}));
			}
			base.OnListChanged(e);
		}
	}

	/// <summary>
	/// The mappings of an appointment.
	/// </summary>
	public class AppointmentMappingCollection
	{
		public MappingInfo AppointmentProperties { get; } = new MappingInfo();
		public MappingInfo Body { get; } = new MappingInfo();
		public MappingInfo End { get; } = new MappingInfo();
		public MappingInfo Location { get; } = new MappingInfo();
		public MappingInfo Start { get; } = new MappingInfo();
		public MappingInfo Subject { get; } = new MappingInfo();
	}

	/// <summary>
	/// The mappings of a category or contact.
	/// </summary>
	public class TextMappingCollection
	{
		public MappingInfo TextMapping { get; } = new MappingInfo();
	}

	/// <summary>
	/// The mappings of a label.
	/// </summary>
	public class LabelMappingCollection : TextMappingCollection
	{
		public MappingInfo ColorMapping { get; } = new MappingInfo();
	}

	/// <summary>
	/// The appointments of a schedule.
	/// </summary>
	public class AppointmentStorage : MappedStorage<Appointment, AppointmentCollection>
	{
		public AppointmentMappingCollection Mappings { get; } = new AppointmentMappingCollection();

		public AppointmentCollection Appointments
		{
			get { return Objects; }
		}

		protected override Appointment Create(Func<MappingInfo, object> field)
		{
			Appointment appointment = new Appointment();
			appointment.Start = Convert.ToDateTime(field(Mappings.Start));
			appointment.End = Convert.ToDateTime(field(Mappings.End));
			appointment.Subject = Convert.ToString(field(Mappings.Subject));
			appointment.Body = Convert.ToString(field(Mappings.Body));
			appointment.Location = Convert.ToString(field(Mappings.Location));
			return appointment;
		}
	}

	/// <summary>
	/// The labels (colours) of a schedule.
	/// </summary>
	public class LabelStorage : MappedStorage<Label, LabelCollection>
	{
		public LabelMappingCollection Mappings { get; } = new LabelMappingCollection();

		public LabelCollection Labels
		{
			get { return Objects; }
		}

		/// <summary>
		/// The colour is "A,R,G,B", alpha first.
		/// </summary>
		protected override Label Create(Func<MappingInfo, object> field)
		{
			Label label = new Label();
			label.Text = Convert.ToString(field(Mappings.TextMapping));
			label.Color = (Color)new ColorConverter().ConvertFromInvariantString(Convert.ToString(field(Mappings.ColorMapping)));
			return label;
		}
	}

	/// <summary>
	/// The categories of a schedule.
	/// </summary>
	public class CategoryStorage : MappedStorage<Category, CategoryCollection>
	{
		public TextMappingCollection Mappings { get; } = new TextMappingCollection();

		public CategoryCollection Categories
		{
			get { return Objects; }
		}

		protected override Category Create(Func<MappingInfo, object> field)
		{
			return new Category { Text = Convert.ToString(field(Mappings.TextMapping)) };
		}
	}

	/// <summary>
	/// The contacts of a schedule.
	/// </summary>
	public class ContactStorage : MappedStorage<Contact, ContactCollection>
	{
		public TextMappingCollection Mappings { get; } = new TextMappingCollection();

		public ContactCollection Contacts
		{
			get { return Objects; }
		}

		protected override Contact Create(Func<MappingInfo, object> field)
		{
			return new Contact { Text = Convert.ToString(field(Mappings.TextMapping)) };
		}
	}

	/// <summary>
	/// The resources of a schedule.
	/// </summary>
	public class ResourceStorage : BindingSource
	{
	}

	/// <summary>
	/// The statuses of a schedule.
	/// </summary>
	public class StatusStorage : BindingSource
	{
	}

	/// <summary>
	/// The storages of one schedule.
	/// </summary>
	public class DataStorage
	{
		public AppointmentStorage AppointmentStorage { get; } = new AppointmentStorage();
		public LabelStorage LabelStorage { get; } = new LabelStorage();
		public CategoryStorage CategoryStorage { get; } = new CategoryStorage();
		public ContactStorage ContactStorage { get; } = new ContactStorage();
		public ResourceStorage ResourceStorage { get; } = new ResourceStorage();
		public StatusStorage StatusStorage { get; } = new StatusStorage();
	}

	/// <summary>
	/// One item of a schedule.
	/// </summary>
	public class Appointment
	{
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public string Subject { get; set; }
		public string Body { get; set; }
		public string Location { get; set; }
		public Label Label { get; set; }
		public bool AllDayEvent { get; set; }
		public UniqueCollection<Category> Categories { get; } = new UniqueCollection<Category>();
		public UniqueCollection<Contact> Links { get; } = new UniqueCollection<Contact>();

		public void BeginEdit()
		{
		}

		public void EndEdit()
		{
		}
	}

	/// <summary>
	/// A colour that marks appointments.
	/// </summary>
	public class Label
	{
		public string Text { get; set; }
		public Color Color { get; set; }
	}

	/// <summary>
	/// A category of appointments.
	/// </summary>
	public class Category
	{
		public string Text { get; set; }
	}

	/// <summary>
	/// A person that appointments link to.
	/// </summary>
	public class Contact
	{
		public string Text { get; set; }
	}

	/// <summary>
	/// A list that holds each item once: adding an item it holds already keeps it once.
	/// </summary>
	public class UniqueCollection<T> : Collection<T>
	{
		protected override void InsertItem(int index, T item)
		{
			if (!Contains(item))
				base.InsertItem(index, item);
		}
	}

	/// <summary>
	/// The appointments of a storage.
	/// </summary>
	public class AppointmentCollection : List<Appointment>
	{
	}

	/// <summary>
	/// The labels of a storage.
	/// </summary>
	public class LabelCollection : List<Label>
	{
	}

	/// <summary>
	/// The categories of a storage.
	/// </summary>
	public class CategoryCollection : List<Category>
	{
	}

	/// <summary>
	/// The contacts of a storage.
	/// </summary>
	public class ContactCollection : List<Contact>
	{
	}
}
