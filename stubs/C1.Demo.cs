// Stand-in for an outside control library (namespace C1.Demo): holds only what the form calls.
using System;
using System.Windows.Forms;

namespace C1.Demo
{
	/// <summary>
	/// The base form of the demo programs.
	/// </summary>
	public class C1DemoForm : Form
	{
	}

	/// <summary>
	/// Tells the user how to work the demo.
	/// </summary>
	public class InstructionsAttribute : Attribute
	{
		public InstructionsAttribute(string text)
		{
			Text = text;
		}

		public string Text { get; private set; }
	}

	/// <summary>
	/// Names the product that the demo shows.
	/// </summary>
	public class ProductAttribute : Attribute
	{
		public ProductAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}
}
