// Stand-in for an outside control library (namespace C1.Win.C1TrueDBGrid): holds only what the form calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace C1.Win.C1TrueDBGrid
{
	public enum DataViewEnum { Normal, GroupBy }
	public enum LineStyleEnum { None }
	public enum VisualStyle { Office2007Black }

	public delegate void FormatTextEventHandler(object sender, FormatTextEventArgs e);
	public delegate void RowColChangeEventHandler(object sender, RowColChangeEventArgs e);

	/// <summary>Text of a data row about to be drawn; the handler may replace Value.</summary>
	public class FormatTextEventArgs : EventArgs
	{
		public int Row { get; set; }
		public string Value { get; set; }
	}

	/// <summary>Raised when the current row changes.</summary>
	public class RowColChangeEventArgs : EventArgs
	{
	}

	/// <summary>A column bound to one field of the list.</summary>
	public class C1DataColumn
	{
		public string DataField { get; set; }
	}

	/// <summary>The columns the rows are grouped by; adding one re-lays out the rows.</summary>
	public class GroupedColumnCollection : List<C1DataColumn>
	{
		internal Action Changed;

		public new void Add(C1DataColumn column)
		{
			base.Add(column);
			Changed();
		}
	}

	/// <summary>Print preview settings, only kept.</summary>
	public class PreviewInfo
	{
		public Point Location { get; set; }
		public Size Size { get; set; }
		public int ZoomFactor { get; set; }
	}

	/// <summary>Print settings, only kept.</summary>
	public class PrintInfo
	{
		public PageSettings PageSettings { get; set; }
	}

	/// <summary>The line between rows, only kept.</summary>
	public class GridLines
	{
		public Color Color { get; set; }
		public LineStyleEnum Style { get; set; }
	}

	/// <summary>A read-only grid of a bound list, optionally grouped by a column.</summary>
	public class C1TrueDBGrid : Control, ISupportInitialize
	{
		readonly List<object> rows = new List<object>(); // int bookmark = data row, string = group row
		BindingSource list;
		object dataSource;
		string dataMember;
		bool init;
		int row;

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
			get { return dataSource; }
			set { dataSource = value; Bind(); }
		}

		public string DataMember
		{
			get { return dataMember; }
			set { dataMember = value; Bind(); }
		}

		public object this[int bookmark]
		{
			get { return list[bookmark]; }
		}

		public int Row
		{
			get { return row; }
			set
			{
				if (value == row)
					return;
				row = value;
				Invalidate();
				if (RowColChange != null)
					RowColChange(this, new RowColChangeEventArgs());
			}
		}

		public int RowBookmark(int row)
		{
			return row >= 0 && row < rows.Count && rows[row] is int ? (int)rows[row] : -1;
		}

		public void BeginInit()
		{
			init = true;
		}

		public void EndInit()
		{
			init = false;
			Bind();
		}

		void Bind()
		{
			if (init || dataSource == null)
				return;
			list = new BindingSource(dataSource, dataMember ?? "");
			list.ListChanged += (s, e) => Relayout();
			Columns.Clear();
			foreach (PropertyDescriptor p in list.GetItemProperties(null))
				Columns.Add(new C1DataColumn { DataField = p.Name });
			Relayout();
		}

		string Cell(int bookmark, C1DataColumn column)
		{
			return Convert.ToString(list.GetItemProperties(null)[column.DataField].GetValue(list[bookmark]));
		}

		void Relayout()
		{
			rows.Clear();
			if (list != null && DataView == DataViewEnum.GroupBy && GroupedColumns.Count > 0)
			{
				var groups = new SortedDictionary<string, List<int>>();
				for (int i = 0; i < list.Count; i++)
				{
					string key = Cell(i, GroupedColumns[0]);
					if (!groups.ContainsKey(key))
						groups[key] = new List<int>();
					groups[key].Add(i);
				}
				foreach (var g in groups)
				{
					rows.Add(g.Key);
					g.Value.ForEach(i => rows.Add(i));
				}
			}
			else if (list != null)
				for (int i = 0; i < list.Count; i++)
					rows.Add(i);
			Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Y / RowHeight < rows.Count)
				Row = e.Y / RowHeight;
			base.OnMouseDown(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			C1DataColumn shown = Columns.Find(c => !GroupedColumns.Contains(c));
			using (var bold = new Font(Font, FontStyle.Bold))
				for (int r = 0; r < rows.Count; r++)
				{
					var band = new Rectangle(0, r * RowHeight, Width, RowHeight);
					bool group = rows[r] is string;
					string text = rows[r] as string;
					if (r == row)
						e.Graphics.FillRectangle(SystemBrushes.Highlight, band);
					else if (group)
						e.Graphics.FillRectangle(Brushes.Gainsboro, band);
					if (!group)
					{
						var a = new FormatTextEventArgs { Row = (int)rows[r], Value = shown == null ? "" : Cell((int)rows[r], shown) };
						if (FormatText != null)
							FormatText(this, a);
						text = a.Value;
						band.X = 16;
					}
					TextRenderer.DrawText(e.Graphics, text, group ? bold : Font, band, r == row ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
				}
			base.OnPaint(e);
		}
	}
}
