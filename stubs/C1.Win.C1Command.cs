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
		private const int ButtonHeight = 28;
		private readonly List<C1NavBarPanel> _panels = new List<C1NavBarPanel>();
		private int _index;

		public C1NavBar()
		{
			DoubleBuffered = true;
			ResizeRedraw = true;
		}

		public event EventHandler SelectedPanelChanged;

		/// <summary>
		/// Only kept: this stub draws a full-width button for every panel, whereas the real bar
		/// stacks only this many buttons.
		/// </summary>
		public int StackButtonCount { get; set; }

		/// <summary>
		/// Both styles are only kept here; the stub always paints its buttons orange and dim grey,
		/// while the real bar takes its colours from the chosen style.
		/// </summary>
		public VisualStyle VisualStyle { get; set; }

		public VisualStyle VisualStyleBase { get; set; }

		public int SelectedButtonIndex
		{
			get { return _index; }
			set
			{
				bool changed = value != _index;
				_index = value;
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
			_panels.Add((C1NavBarPanel)e.Control);
			ShowSelected();
		}

		public override Rectangle DisplayRectangle
		{
			get { return new Rectangle(0, 0, Width, Height - _panels.Count * ButtonHeight); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			int top = Height - _panels.Count * ButtonHeight;
			for (int i = 0; i < _panels.Count; i++)
			{
				C1NavBarButton b = _panels[i].Button;
				Rectangle r = new Rectangle(0, top + i * ButtonHeight, Width - 1, ButtonHeight - 1);
				e.Graphics.FillRectangle(i == _index ? Brushes.Orange : Brushes.DimGray, r);
				e.Graphics.DrawRectangle(Pens.Black, r);
				if (b.SmallImage != null)
				{
					e.Graphics.DrawImage(b.SmallImage, 6, r.Y + (ButtonHeight - 16) / 2, 16, 16);
				}
				TextRenderer.DrawText(e.Graphics, b.Text, Font, new Rectangle(28, r.Y, Width - 30, ButtonHeight),
					i == _index ? Color.Black : Color.White, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			int y = e.Y - (Height - _panels.Count * ButtonHeight);
			if (y >= 0)
			{
				SelectedButtonIndex = y / ButtonHeight;
			}
		}

		private void ShowSelected()
		{
			for (int i = 0; i < _panels.Count; i++)
			{
				_panels[i].Dock = DockStyle.Fill;
				_panels[i].Visible = i == _index;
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
