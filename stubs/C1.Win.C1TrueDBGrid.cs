// Stand-in for an outside control library (namespace C1.Win.C1TrueDBGrid): holds only what the form calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
	/// <summary>
	/// How the rows of the list are shown.
	/// </summary>
	public enum DataViewEnum
	{
		Normal,
		GroupBy
	}

	/// <summary>
	/// The style of a line.
	/// </summary>
	public enum LineStyleEnum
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

	public delegate void FormatTextEventHandler(object sender, FormatTextEventArgs e);

	public delegate void RowColChangeEventHandler(object sender, RowColChangeEventArgs e);

	/// <summary>
	/// Text of a data row about to be drawn; the handler may replace Value.
	/// </summary>
	public class FormatTextEventArgs : EventArgs
	{
		public int Row { get; set; }
		public string Value { get; set; }
	}

	/// <summary>
	/// Raised when the current row changes.
	/// </summary>
	public class RowColChangeEventArgs : EventArgs
	{
	}

	/// <summary>
	/// A column bound to one field of the list.
	/// </summary>
	public class C1DataColumn
	{
		public string DataField { get; set; }
	}

	/// <summary>
	/// The columns the rows are grouped by; adding one re-lays out the rows.
	/// </summary>
	public class GroupedColumnCollection : List<C1DataColumn>
	{
		internal Action Changed;

		public new void Add(C1DataColumn column)
		{
			base.Add(column);
			Changed();
		}
	}

	/// <summary>
	/// Print preview settings, only kept.
	/// </summary>
	public class PreviewInfo
	{
		public Point Location { get; set; }
		public Size Size { get; set; }
		public int ZoomFactor { get; set; }
	}

	/// <summary>
	/// Print settings, only kept.
	/// </summary>
	public class PrintInfo
	{
		public PageSettings PageSettings { get; set; }
	}

	/// <summary>
	/// The line between rows, only kept.
	/// </summary>
	public class GridLines
	{
		public Color Color { get; set; }
		public LineStyleEnum Style { get; set; }
	}

	/// <summary>
	/// A read-only grid of a bound list, optionally grouped by a column.
	/// </summary>
	public class C1TrueDBGrid : Control, ISupportInitialize
	{
		// A shown row is an int (the bookmark of a data row) or a string (the value of a group row).
		private readonly List<object> _rows = new List<object>();
		private BindingSource _list;
		private object _dataSource;
		private string _dataMember;
		private bool _initializing;
		private int _row;

		public C1TrueDBGrid()
		{
			DoubleBuffered = true;
			ResizeRedraw = true;
			RowHeight = 16;
			Columns = new List<C1DataColumn>();
			GroupedColumns = new GroupedColumnCollection { Changed = Relayout };
			Images = new List<Image>();
			PreviewInfo = new PreviewInfo();
			PrintInfo = new PrintInfo();
			RowDivider = new GridLines();
		}

		public event FormatTextEventHandler FormatText;
		public event RowColChangeEventHandler RowColChange;

		public bool AllowUpdate { get; set; }
		public int CaptionHeight { get; set; }
		public bool ColumnHeaders { get; set; }
		public bool ExtendRightColumn { get; set; }
		public bool GroupByAreaVisible { get; set; }
		public string GroupByCaption { get; set; }
		public List<Image> Images { get; private set; }
		public PreviewInfo PreviewInfo { get; private set; }
		public PrintInfo PrintInfo { get; private set; }
		public string PropBag { get; set; }
		public bool RecordSelectors { get; set; }
		public GridLines RowDivider { get; private set; }
		public int RowHeight { get; set; }
		public VisualStyle VisualStyle { get; set; }
		public DataViewEnum DataView { get; set; }
		public List<C1DataColumn> Columns { get; private set; }
		public GroupedColumnCollection GroupedColumns { get; private set; }

		public object DataSource
		{
			get { return _dataSource; }
			set
			{
				_dataSource = value;
				Bind();
			}
		}

		public string DataMember
		{
			get { return _dataMember; }
			set
			{
				_dataMember = value;
				Bind();
			}
		}

		public object this[int bookmark]
		{
			get { return _list[bookmark]; }
		}

		public int Row
		{
			get { return _row; }
			set
			{
				if (value == _row)
					return;
				_row = value;
				Invalidate();
				if (RowColChange != null)
					RowColChange(this, new RowColChangeEventArgs());
			}
		}

		public int RowBookmark(int row)
		{
			return row >= 0 && row < _rows.Count && _rows[row] is int ? (int)_rows[row] : -1;
		}

		public void BeginInit()
		{
			_initializing = true;
		}

		public void EndInit()
		{
			_initializing = false;
			Bind();
		}

		private void Bind()
		{
			if (_initializing || _dataSource == null)
				return;
			_list = new BindingSource(_dataSource, _dataMember ?? "");
			Columns.Clear();
			foreach (PropertyDescriptor field in _list.GetItemProperties(null))
				Columns.Add(new C1DataColumn { DataField = field.Name });
			Relayout();
		}

		private string Cell(int bookmark, C1DataColumn column)
		{
			return Convert.ToString(_list.GetItemProperties(null)[column.DataField].GetValue(_list[bookmark]));
		}

		private void Relayout()
		{
			_rows.Clear();
			if (_list != null && DataView == DataViewEnum.GroupBy && GroupedColumns.Count > 0)
			{
				SortedDictionary<string, List<int>> groups = new SortedDictionary<string, List<int>>();
				for (int i = 0; i < _list.Count; i++)
				{
					string key = Cell(i, GroupedColumns[0]);
					if (!groups.ContainsKey(key))
						groups[key] = new List<int>();
					groups[key].Add(i);
				}
				foreach (KeyValuePair<string, List<int>> group in groups)
				{
					_rows.Add(group.Key);
					group.Value.ForEach(i => _rows.Add(i));
				}
			}
			else if (_list != null)
			{
				for (int i = 0; i < _list.Count; i++)
					_rows.Add(i);
			}
			Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Y / RowHeight < _rows.Count)
				Row = e.Y / RowHeight;
			base.OnMouseDown(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			C1DataColumn shown = Columns.Find(column => !GroupedColumns.Contains(column));
			using (Font bold = new Font(Font, FontStyle.Bold))
			{
				for (int r = 0; r < _rows.Count; r++)
				{
					Rectangle band = new Rectangle(0, r * RowHeight, Width, RowHeight);
					string text = _rows[r] as string;
					bool group = text != null;
					if (r == _row)
						e.Graphics.FillRectangle(SystemBrushes.Highlight, band);
					else if (group)
						e.Graphics.FillRectangle(Brushes.Gainsboro, band);
					if (!group)
					{
						int bookmark = (int)_rows[r];
						FormatTextEventArgs format = new FormatTextEventArgs { Row = bookmark, Value = shown == null ? "" : Cell(bookmark, shown) };
						if (FormatText != null)
							FormatText(this, format);
						text = format.Value;
						band.X = 16;
					}
					TextRenderer.DrawText(e.Graphics, text, group ? bold : Font, band, r == _row ? SystemColors.HighlightText : ForeColor,
						TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
				}
			}
			base.OnPaint(e);
		}
	}
}
