// Stand-in for an outside control library (namespace C1.Win.C1FlexGrid): holds only what the form calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
	public enum BorderStyleEnum
	{
		None
	}
}

namespace C1.Win.C1FlexGrid
{
	public enum DrawModeEnum
	{
		Normal,
		OwnerDraw
	}

	public enum FocusRectEnum
	{
		None
	}

	public enum VisualStyle
	{
		Office2007Black
	}

	public delegate void RowColEventHandler(object sender, RowColEventArgs e);

	public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

	/// <summary>Names a cell.</summary>
	public class RowColEventArgs : EventArgs
	{
		public RowColEventArgs(int row, int col)
		{
			Row = row;
			Col = col;
		}

		public int Row { get; private set; }
		public int Col { get; private set; }
	}

	/// <summary>Lets a handler change how a cell is drawn.</summary>
	public class OwnerDrawCellEventArgs : RowColEventArgs
	{
		public OwnerDrawCellEventArgs(int row, int col, string text, CellStyle style) : base(row, col)
		{
			Text = text;
			Style = style;
		}

		public string Text { get; set; }
		public CellStyle Style { get; set; }
	}

	/// <summary>How cells look; empty parts fall back to Normal.</summary>
	public class CellStyle
	{
		public Color BackColor { get; set; }
		public Font Font { get; set; }

		public void Clear()
		{
			BackColor = Color.Empty;
			Font = null;
		}

		internal CellStyle Copy()
		{
			return (CellStyle)MemberwiseClone();
		}
	}

	/// <summary>The grid's named styles.</summary>
	public class CellStyleCollection
	{
		Dictionary<string, CellStyle> d = new Dictionary<string, CellStyle>();

		internal CellStyleCollection(Control c)
		{
			Normal = new CellStyle { BackColor = c.BackColor, Font = c.Font };
			Highlight = new CellStyle();
		}

		public CellStyle Normal { get; private set; }
		public CellStyle Highlight { get; private set; }
		public CellStyle this[string name] => d[name];

		public CellStyle Add(string name, CellStyle basedOn)
		{
			return d[name] = basedOn.Copy();
		}
	}

	/// <summary>A grid row: its cells and its own style.</summary>
	public class Row
	{
		internal Dictionary<int, object> v = new Dictionary<int, object>();
		internal CellStyle s;
		internal C1FlexGrid g;

		public CellStyle StyleNew => s ?? (s = g.Styles.Normal.Copy());
	}

	/// <summary>The grid's rows.</summary>
	public class RowCollection
	{
		List<Row> l = new List<Row>();
		C1FlexGrid g;

		internal RowCollection(C1FlexGrid grid)
		{
			g = grid;
		}

		public int Fixed { get; set; }
		public int DefaultSize { get; set; } = 18;
		public Row this[int r] => l[r];

		public int Count
		{
			get { return l.Count; }
			set
			{
				while (l.Count < value)
				{
					l.Add(new Row { g = g });
				}
				l.RemoveRange(value, l.Count - value);
				g.Invalidate();
			}
		}
	}

	/// <summary>A simple grid of cells that draws bools as check boxes.</summary>
	public class C1FlexGrid : Control, ISupportInitialize
	{
		string ci;
		int[] w = new int[0];
		Point last = new Point(-1, -1);

		public C1FlexGrid()
		{
			DoubleBuffered = true;
			Rows = new RowCollection(this);
			Styles = new CellStyleCollection(this);
		}

		public event OwnerDrawCellEventHandler OwnerDrawCell;
		public event RowColEventHandler CellChanged;
		public event EventHandler MouseHoverCell;

		public RowCollection Rows { get; private set; }
		public CellStyleCollection Styles { get; private set; }
		public Util.BaseControls.BorderStyleEnum BorderStyle { get; set; }
		public DrawModeEnum DrawMode { get; set; }
		public FocusRectEnum FocusRect { get; set; }
		public VisualStyle VisualStyle { get; set; }
		public string StyleInfo { get; set; }
		public bool ExtendLastCol { get; set; }
		public int MouseRow => Hit().Y;
		public int MouseCol => Hit().X;

		public string ColumnInfo
		{
			get { return ci; }
			set
			{
				ci = value;
				MatchCollection m = Regex.Matches(value, @"Width:(\d+)");
				w = new int[m.Count];
				for (int i = 0; i < w.Length; i++)
				{
					w[i] = int.Parse(m[i].Groups[1].Value);
				}
				Invalidate();
			}
		}

		public object this[int row, int col]
		{
			get
			{
				object o;
				Rows[row].v.TryGetValue(col, out o);
				return o;
			}
			set
			{
				Rows[row].v[col] = value;
				CellChanged?.Invoke(this, new RowColEventArgs(row, col));
				Invalidate();
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		Rectangle Cell(int r, int c)
		{
			int x = 0;
			for (int i = 0; i < c; i++)
			{
				x += w[i];
			}
			int cw = ExtendLastCol && c == w.Length - 1 ? Math.Max(w[c], ClientSize.Width - x) : w[c];
			return new Rectangle(x, r * Rows.DefaultSize, cw, Rows.DefaultSize);
		}

		Point Hit()
		{
			Point p = PointToClient(MousePosition);
			int r = p.Y / Rows.DefaultSize;
			if (ClientRectangle.Contains(p) && r < Rows.Count)
			{
				for (int c = 0; c < w.Length; c++)
				{
					if (Cell(r, c).Contains(p))
					{
						return new Point(c, r);
					}
				}
			}
			return new Point(-1, -1);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			CellStyle n = Styles.Normal;
			for (int r = 0; r < Rows.Count; r++)
			{
				for (int c = 0; c < w.Length; c++)
				{
					Rectangle b = Cell(r, c);
					object v = this[r, c];
					OwnerDrawCellEventArgs a = new OwnerDrawCellEventArgs(r, c, v?.ToString(), Rows[r].s ?? n);
					if (DrawMode == DrawModeEnum.OwnerDraw)
					{
						OwnerDrawCell?.Invoke(this, a);
					}
					CellStyle s = a.Style;
					using (Brush br = new SolidBrush(s.BackColor.IsEmpty ? n.BackColor : s.BackColor))
					{
						e.Graphics.FillRectangle(br, b);
					}
					if (v is bool)
					{
						ControlPaint.DrawCheckBox(e.Graphics, b.X + (b.Width - 13) / 2, b.Y + (b.Height - 13) / 2, 13, 13, (bool)v ? ButtonState.Checked : ButtonState.Normal);
					}
					else
					{
						TextRenderer.DrawText(e.Graphics, a.Text, s.Font ?? n.Font, b, ForeColor, TextFormatFlags.VerticalCenter);
					}
				}
			}
		}

		protected override void OnClick(EventArgs e)
		{
			Point h = Hit();
			if (h.X >= 0 && this[h.Y, h.X] is bool)
			{
				this[h.Y, h.X] = !(bool)this[h.Y, h.X];
			}
			base.OnClick(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Point h = Hit();
			if (h != last)
			{
				last = h;
				MouseHoverCell?.Invoke(this, e);
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			last = new Point(-1, -1);
			MouseHoverCell?.Invoke(this, e);
		}
	}
}
