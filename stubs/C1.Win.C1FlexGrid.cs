// Stand-in for an outside control library (namespace C1.Win.C1FlexGrid): holds only what the form calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
	/// <summary>
	/// The border of the grid.
	/// </summary>
	public enum BorderStyleEnum
	{
		None
	}
}

namespace C1.Win.C1FlexGrid
{
	/// <summary>
	/// Whether the form draws cells itself.
	/// </summary>
	public enum DrawModeEnum
	{
		Normal,
		OwnerDraw
	}

	/// <summary>
	/// How the current cell is marked.
	/// </summary>
	public enum FocusRectEnum
	{
		None
	}

	/// <summary>
	/// The look of the control.
	/// </summary>
	public enum VisualStyle
	{
		Office2007Black
	}

	public delegate void RowColEventHandler(object sender, RowColEventArgs e);

	public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);

	/// <summary>
	/// Names a cell.
	/// </summary>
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

	/// <summary>
	/// Lets a handler change how a cell is drawn.
	/// </summary>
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

	/// <summary>
	/// How cells look; empty parts fall back to Normal.
	/// </summary>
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

	/// <summary>
	/// The grid's named styles.
	/// </summary>
	public class CellStyleCollection
	{
		private readonly Dictionary<string, CellStyle> _styles = new Dictionary<string, CellStyle>();

		internal CellStyleCollection(Control grid)
		{
			Normal = new CellStyle { BackColor = grid.BackColor, Font = grid.Font };
			Highlight = new CellStyle();
		}

		public CellStyle Normal { get; private set; }
		public CellStyle Highlight { get; private set; }
		public CellStyle this[string name]
		{
			get { return _styles[name]; }
		}

		public CellStyle Add(string name, CellStyle basedOn)
		{
			return _styles[name] = basedOn.Copy();
		}
	}

	/// <summary>
	/// A grid row: its cells and its own style.
	/// </summary>
	public class Row
	{
		internal readonly Dictionary<int, object> Cells = new Dictionary<int, object>();
		internal CellStyle Style;
		internal C1FlexGrid Grid;

		public CellStyle StyleNew
		{
			get { return Style ?? (Style = Grid.Styles.Normal.Copy()); }
		}
	}

	/// <summary>
	/// The grid's rows.
	/// </summary>
	public class RowCollection
	{
		private readonly List<Row> _rows = new List<Row>();
		private readonly C1FlexGrid _grid;

		internal RowCollection(C1FlexGrid grid)
		{
			_grid = grid;
		}

		/// <summary>
		/// Only kept: the stub draws and hit-tests every row alike, while the real grid draws this
		/// many top rows as fixed header rows.
		/// </summary>
		public int Fixed { get; set; }
		public int DefaultSize { get; set; } = 18;
		public Row this[int row]
		{
			get { return _rows[row]; }
		}

		public int Count
		{
			get { return _rows.Count; }
			set
			{
				while (_rows.Count < value)
				{
					_rows.Add(new Row { Grid = _grid });
				}
				_rows.RemoveRange(value, _rows.Count - value);
				_grid.Invalidate();
			}
		}
	}

	/// <summary>
	/// A simple grid of cells that draws bools as check boxes.
	/// </summary>
	public class C1FlexGrid : Control, ISupportInitialize
	{
		private string _columnInfo;
		private int[] _widths = new int[0];
		private Point _hovered = new Point(-1, -1);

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
		/// <summary>
		/// This and the next three settings are only kept; the stub draws no border, focus mark or
		/// themed look from them, while the real grid applies each one.
		/// </summary>
		public Util.BaseControls.BorderStyleEnum BorderStyle { get; set; }
		public DrawModeEnum DrawMode { get; set; }
		public FocusRectEnum FocusRect { get; set; }
		public VisualStyle VisualStyle { get; set; }
		/// <summary>
		/// Only kept: the stub builds no styles from this string, while the real grid reads its
		/// named styles from it.
		/// </summary>
		public string StyleInfo { get; set; }
		public bool ExtendLastCol { get; set; }
		public int MouseRow
		{
			get { return Hit().Y; }
		}

		public int MouseCol
		{
			get { return Hit().X; }
		}

		public string ColumnInfo
		{
			get { return _columnInfo; }
			set
			{
				_columnInfo = value;
				// Only the Width:N entries are read, one per column in order; the real grid also
				// takes captions and other column settings from this string.
				MatchCollection widths = Regex.Matches(value, @"Width:(\d+)");
				_widths = new int[widths.Count];
				for (int i = 0; i < _widths.Length; i++)
				{
					_widths[i] = int.Parse(widths[i].Groups[1].Value);
				}
				Invalidate();
			}
		}

		public object this[int row, int col]
		{
			get
			{
				object value;
				Rows[row].Cells.TryGetValue(col, out value);
				return value;
			}
			set
			{
				Rows[row].Cells[col] = value;
				if (CellChanged != null)
					CellChanged(this, new RowColEventArgs(row, col));
				Invalidate();
			}
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		private Rectangle Cell(int row, int col)
		{
			int x = 0;
			for (int i = 0; i < col; i++)
			{
				x += _widths[i];
			}
			int width = ExtendLastCol && col == _widths.Length - 1 ? Math.Max(_widths[col], ClientSize.Width - x) : _widths[col];
			return new Rectangle(x, row * Rows.DefaultSize, width, Rows.DefaultSize);
		}

		/// <summary>
		/// The cell under the mouse pointer now, as (col, row); (-1, -1) outside any cell.
		/// </summary>
		private Point Hit()
		{
			Point mouse = PointToClient(MousePosition);
			int row = mouse.Y / Rows.DefaultSize;
			if (ClientRectangle.Contains(mouse) && row < Rows.Count)
			{
				for (int col = 0; col < _widths.Length; col++)
				{
					if (Cell(row, col).Contains(mouse))
					{
						return new Point(col, row);
					}
				}
			}
			return new Point(-1, -1);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			CellStyle normal = Styles.Normal;
			for (int row = 0; row < Rows.Count; row++)
			{
				for (int col = 0; col < _widths.Length; col++)
				{
					Rectangle bounds = Cell(row, col);
					object value = this[row, col];
					OwnerDrawCellEventArgs cell = new OwnerDrawCellEventArgs(row, col, Convert.ToString(value), Rows[row].Style ?? normal);
					if (DrawMode == DrawModeEnum.OwnerDraw && OwnerDrawCell != null)
					{
						OwnerDrawCell(this, cell);
					}
					CellStyle style = cell.Style;
					using (Brush back = new SolidBrush(style.BackColor.IsEmpty ? normal.BackColor : style.BackColor))
					{
						e.Graphics.FillRectangle(back, bounds);
					}
					if (value is bool)
					{
						ControlPaint.DrawCheckBox(e.Graphics, bounds.X + (bounds.Width - 13) / 2, bounds.Y + (bounds.Height - 13) / 2, 13, 13, (bool)value ? ButtonState.Checked : ButtonState.Normal);
						continue;
					}
					Font font = style.Font ?? normal.Font;
					TextRenderer.DrawText(e.Graphics, cell.Text, font, bounds, ForeColor, TextFormatFlags.VerticalCenter);
					if (font.Underline)
					{
						// libgdiplus draws no underline, so the grid draws it under the text.
						Size text = TextRenderer.MeasureText(cell.Text, font);
						int y = bounds.Y + (bounds.Height + text.Height) / 2 - 2;
						e.Graphics.DrawLine(SystemPens.ControlText, bounds.X + 3, y, bounds.X + text.Width - 6, y);
					}
				}
			}
		}

		protected override void OnClick(EventArgs e)
		{
			Point cell = Hit();
			if (cell.X >= 0 && this[cell.Y, cell.X] is bool)
			{
				this[cell.Y, cell.X] = !(bool)this[cell.Y, cell.X];
			}
			base.OnClick(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Point cell = Hit();
			if (cell != _hovered)
			{
				_hovered = cell;
				OnMouseHoverCell(e);
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			_hovered = new Point(-1, -1);
			OnMouseHoverCell(e);
		}

		private void OnMouseHoverCell(EventArgs e)
		{
			if (MouseHoverCell != null)
				MouseHoverCell(this, e);
		}
	}
}
