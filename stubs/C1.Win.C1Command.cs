// Stand-in for an outside control library (namespace C1.Win.C1Command): holds only what the form calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
	/// <summary>
	/// The look of the bar.
	/// </summary>
	public enum VisualStyle
	{
		Office2007Black
	}

	/// <summary>
	/// Shows one panel at a time, picked by a strip of buttons at the bottom.
	/// </summary>
	public class C1NavBar : Control, ISupportInitialize
	{
		const int H = 28;
		readonly List<C1NavBarPanel> panels = new List<C1NavBarPanel>();
		int index;

		public C1NavBar()
		{
			DoubleBuffered = true;
			ResizeRedraw = true;
		}

		public event EventHandler SelectedPanelChanged;

		public int StackButtonCount { get; set; }

		public VisualStyle VisualStyle { get; set; }

		public VisualStyle VisualStyleBase { get; set; }

		public int SelectedButtonIndex
		{
			get { return index; }
			set
			{
				bool changed = value != index;
				index = value;
				ShowSelected();
				if (changed && SelectedPanelChanged != null)
				{
					SelectedPanelChanged(this, EventArgs.Empty);
				}
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			panels.Add((C1NavBarPanel)e.Control);
			ShowSelected();
		}

		public override Rectangle DisplayRectangle
		{
			get { return new Rectangle(0, 0, Width, Height - panels.Count * H); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			int top = Height - panels.Count * H;
			for (int i = 0; i < panels.Count; i++)
			{
				C1NavBarButton b = panels[i].Button;
				Rectangle r = new Rectangle(0, top + i * H, Width - 1, H - 1);
				e.Graphics.FillRectangle(i == index ? Brushes.Orange : Brushes.DimGray, r);
				e.Graphics.DrawRectangle(Pens.Black, r);
				if (b.SmallImage != null)
				{
					e.Graphics.DrawImage(b.SmallImage, 6, r.Y + (H - 16) / 2, 16, 16);
				}
				TextRenderer.DrawText(e.Graphics, b.Text, Font, new Rectangle(28, r.Y, Width - 30, H),
					i == index ? Color.Black : Color.White, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			int y = e.Y - (Height - panels.Count * H);
			if (y >= 0)
			{
				SelectedButtonIndex = y / H;
			}
		}

		void ShowSelected()
		{
			for (int i = 0; i < panels.Count; i++)
			{
				panels[i].Dock = DockStyle.Fill;
				panels[i].Visible = i == index;
			}
			Invalidate();
		}
	}

	/// <summary>
	/// A page of the bar, with the button that picks it.
	/// </summary>
	public class C1NavBarPanel : Panel
	{
		public C1NavBarPanel()
		{
			Button = new C1NavBarButton();
		}

		public C1NavBarButton Button { get; private set; }

		public int ID { get; set; }
	}

	/// <summary>
	/// What the button of a panel shows.
	/// </summary>
	public class C1NavBarButton
	{
		public string Text { get; set; }

		public Image Image { get; set; }

		public Image SmallImage { get; set; }

		public Color ImageTransparentColor { get; set; }
	}

	/// <summary>
	/// A dark header strip showing its text.
	/// </summary>
	public class C1NavBarSectionHeader : Control
	{
		public C1NavBarSectionHeader()
		{
			DoubleBuffered = true;
			ResizeRedraw = true;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.FillRectangle(Brushes.DimGray, ClientRectangle);
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Color.White,
				TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
		}
	}
}
