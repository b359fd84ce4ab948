// Stands in for Syncfusion.Pdf.Tables (PdfLightTable with its columns, rows, style and cell layout
// events, PdfCellStyle) and Syncfusion.Pdf.Grid (PdfGrid with headers, rows, cells and their
// styles): tables laid out and drawn for real on the page's graphics, going on to new pages when
// they run past the page's bottom.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf.Tables
{
    public class PdfCellStyle
    {
        public PdfCellStyle()
        {
        }

        public PdfCellStyle(PdfFont font, PdfBrush fontBrush, PdfPen borderPen)
        {
            Font = font;
            TextBrush = fontBrush;
            BorderPen = borderPen;
        }

        public PdfFont Font { get; set; }

        public PdfBrush TextBrush { get; set; }

        public PdfPen BorderPen { get; set; }

        public PdfBrush BackgroundBrush { get; set; }

        public PdfStringFormat StringFormat { get; set; }
    }

    public class PdfLightTableStyle
    {
        public PdfCellStyle DefaultStyle { get; set; } = new PdfCellStyle();

        public PdfCellStyle HeaderStyle { get; set; }

        public bool ShowHeader { get; set; }

        public float CellSpacing { get; set; }

        public float CellPadding { get; set; }
    }

    public enum PdfLightTableDataSourceType
    {
        External,
        TableDirect
    }

    public class PdfColumn
    {
        public PdfColumn()
        {
        }

        public PdfColumn(string columnName) => ColumnName = columnName;

        public string ColumnName { get; set; }

        /// <summary>The width in points; 0 shares the width left over.</summary>
        public float Width { get; set; }

        public PdfStringFormat StringFormat { get; set; }
    }

    public class PdfColumnCollection : IEnumerable<PdfColumn>
    {
        readonly List<PdfColumn> columns = new List<PdfColumn>();

        public int Count => columns.Count;

        public PdfColumn this[int index] => columns[index];

        public void Add(PdfColumn column) => columns.Add(column ?? throw new ArgumentNullException(nameof(column)));

        internal void Clear() => columns.Clear();

        public IEnumerator<PdfColumn> GetEnumerator() => columns.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PdfRowCollection : IEnumerable<object[]>
    {
        readonly List<object[]> rows = new List<object[]>();

        public int Count => rows.Count;

        public void Add(object[] values) => rows.Add(values ?? Array.Empty<object>());

        public IEnumerator<object[]> GetEnumerator() => rows.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class BeginCellLayoutEventArgs : EventArgs
    {
        internal BeginCellLayoutEventArgs(PdfGraphics graphics, int rowIndex, int cellIndex, RectangleF bounds, string value)
        {
            Graphics = graphics;
            RowIndex = rowIndex;
            CellIndex = cellIndex;
            Bounds = bounds;
            Value = value;
        }

        public PdfGraphics Graphics { get; }

        /// <summary>The row's index; the header row is -1.</summary>
        public int RowIndex { get; }

        public int CellIndex { get; }

        public RectangleF Bounds { get; }

        public string Value { get; }

        /// <summary>Set by a handler to leave the cell undrawn.</summary>
        public bool Skip { get; set; }
    }

    public class EndCellLayoutEventArgs : EventArgs
    {
        internal EndCellLayoutEventArgs(PdfGraphics graphics, int rowIndex, int cellIndex, RectangleF bounds, string value)
        {
            Graphics = graphics;
            RowIndex = rowIndex;
            CellIndex = cellIndex;
            Bounds = bounds;
            Value = value;
        }

        public PdfGraphics Graphics { get; }

        public int RowIndex { get; }

        public int CellIndex { get; }

        public RectangleF Bounds { get; }

        public string Value { get; }
    }

    public delegate void BeginCellLayoutEventHandler(object sender, BeginCellLayoutEventArgs args);

    public delegate void EndCellLayoutEventHandler(object sender, EndCellLayoutEventArgs args);

    /// <summary>A table of text cells, from its own rows (TableDirect) or from a DataTable.</summary>
    public class PdfLightTable
    {
        object dataSource;

        public event BeginCellLayoutEventHandler BeginCellLayout;

        public event EndCellLayoutEventHandler EndCellLayout;

        public PdfColumnCollection Columns { get; } = new PdfColumnCollection();

        public PdfRowCollection Rows { get; } = new PdfRowCollection();

        public PdfLightTableStyle Style { get; set; } = new PdfLightTableStyle();

        public PdfLightTableDataSourceType DataSourceType { get; set; } = PdfLightTableDataSourceType.External;

        /// <summary>
        /// This stub never reads this flag: a row that does not fit on the page always moves whole
        /// to the next page. In Syncfusion, a true value lets a row split across pages.
        /// </summary>
        public bool AllowRowBreakAcrossPages { get; set; } = true;

        /// <summary>A DataTable: its columns become the table's columns, its rows the table's rows.</summary>
        public object DataSource
        {
            get => dataSource;
            // This stub accepts only a DataTable and throws ArgumentException for any other
            // non-null source. Syncfusion's light table also takes sources such as a DataSet, a
            // DataView or arrays.
            set
            {
                dataSource = value;
                Columns.Clear();
                if (value is DataTable table)
                {
                    foreach (DataColumn column in table.Columns)
                        Columns.Add(new PdfColumn(column.Caption ?? column.ColumnName));
                }
                else if (value != null)
                    throw new ArgumentException("The data source must be a DataTable.", nameof(value));
            }
        }

        IEnumerable<object[]> DataRows()
        {
            if (DataSourceType == PdfLightTableDataSourceType.External && dataSource is DataTable table)
                return table.Rows.Cast<DataRow>().Select(r => r.ItemArray);
            return Rows;
        }

        public PdfLayoutResult Draw(PdfPage page, PointF location)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            var widths = TableLayout.Widths(Columns.Select(c => c.Width).ToList(), page.GetClientSize().Width - location.X);
            var rows = new List<(int Index, string[] Cells, PdfCellStyle Style)>();
            if (Style.ShowHeader)
                rows.Add((-1, Columns.Select(c => c.ColumnName ?? string.Empty).ToArray(), Style.HeaderStyle ?? Style.DefaultStyle));
            int index = 0;
            foreach (var values in DataRows())
                rows.Add((index++, Enumerable.Range(0, Columns.Count).Select(i => i < values.Length ? Convert.ToString(values[i]) ?? string.Empty : string.Empty).ToArray(), Style.DefaultStyle));

            var layout = new TableLayout(page, location, Style.CellSpacing, Style.CellPadding);
            foreach (var (rowIndex, cells, style) in rows)
            {
                var font = style?.Font ?? TableLayout.DefaultFont;
                var formats = Columns.Select(c => c.StringFormat ?? style?.StringFormat).ToList();
                var height = TableLayout.RowHeight(cells, widths, i => font, formats, Style.CellPadding);
                layout.Row(height, (graphics, i, bounds) =>
                {
                    var begin = new BeginCellLayoutEventArgs(graphics, rowIndex, i, bounds, cells[i]);
                    BeginCellLayout?.Invoke(this, begin);
                    if (!begin.Skip)
                        TableLayout.Cell(graphics, bounds, cells[i], font, style?.TextBrush, style?.BorderPen, style?.BackgroundBrush, formats[i], Style.CellPadding);
                    EndCellLayout?.Invoke(this, new EndCellLayoutEventArgs(graphics, rowIndex, i, bounds, cells[i]));
                }, widths);
            }
            return layout.Result();
        }
    }

    /// <summary>How rows of cells are placed: left to right from a point, top to bottom, and on to the
    /// top of the next page when a row doesn't fit.</summary>
    class TableLayout
    {
        PdfPage page;
        readonly float left;
        float y;
        float top;
        readonly float spacing;
        float right;

        public TableLayout(PdfPage page, PointF location, float spacing, float padding)
        {
            this.page = page;
            left = location.X;
            y = top = location.Y;
            this.spacing = spacing;
        }

        /// <summary>
        /// This stub has no built-in font, so it throws when no PdfTrueTypeFont has been loaded and
        /// a cell's style sets no font. Syncfusion falls back to its standard Helvetica default
        /// font instead.
        /// </summary>
        public static PdfFont DefaultFont => PdfTrueTypeFont.LastLoaded ?? throw new InvalidOperationException("No font loaded: a table needs a PdfTrueTypeFont loaded before it is drawn.");

        public static List<float> Widths(List<float> given, float available)
        {
            var fixedWidth = given.Where(w => w > 0).Sum();
            var open = given.Count(w => w <= 0);
            var share = open == 0 ? 0 : Math.Max(0, available - fixedWidth) / open;
            return given.Select(w => w > 0 ? w : share).ToList();
        }

        public static float RowHeight(IList<string> cells, IList<float> widths, Func<int, PdfFont> font, IList<PdfStringFormat> formats, float padding)
        {
            float height = 0;
            for (int i = 0; i < cells.Count && i < widths.Count; i++)
            {
                var f = font(i);
                var size = TextLayout.Measure(f, cells[i], widths[i] - 2 * padding, formats[i]);
                height = Math.Max(height, Math.Max(size.Height, f.Height));
            }
            return height + 2 * padding;
        }

        public static void Cell(PdfGraphics graphics, RectangleF bounds, string text, PdfFont font, PdfBrush brush, PdfPen border, PdfBrush background, PdfStringFormat format, float padding)
        {
            if (background != null)
                graphics.DrawRectangle(background, bounds);
            if (border != null)
                graphics.DrawRectangle(border, bounds);
            TextLayout.Draw(graphics, text, font, brush, new RectangleF(bounds.X + padding, bounds.Y + padding, bounds.Width - 2 * padding, bounds.Height - 2 * padding), format);
        }

        public void Row(float height, Action<PdfGraphics, int, RectangleF> drawCell, IList<float> widths)
        {
            if (y + height > page.GetClientSize().Height && y > top)
            {
                page = PdfTextElement.NextPage(page);
                y = top = 0;
            }
            float x = left;
            for (int i = 0; i < widths.Count; i++)
            {
                drawCell(page.Graphics, i, new RectangleF(x, y, widths[i], height));
                x += widths[i] + spacing;
            }
            right = Math.Max(right, x - spacing);
            y += height + spacing;
        }

        public PdfLayoutResult Result() => new PdfLayoutResult(page, new RectangleF(left, top, right - left, Math.Max(0, y - spacing - top)));
    }
}

namespace Syncfusion.Pdf.Grid
{
    using Syncfusion.Pdf.Tables;

    public class PdfGridCellStyle
    {
        public PdfFont Font { get; set; }

        public PdfBrush TextBrush { get; set; }

        public PdfBrush BackgroundBrush { get; set; }

        public PdfStringFormat StringFormat { get; set; }
    }

    public class PdfGridCell
    {
        public object Value { get; set; }

        public PdfGridCellStyle Style { get; set; } = new PdfGridCellStyle();

        public PdfStringFormat StringFormat { get; set; }
    }

    public class PdfGridCellCollection : IEnumerable<PdfGridCell>
    {
        readonly List<PdfGridCell> cells = new List<PdfGridCell>();

        internal PdfGridCellCollection(int count)
        {
            for (int i = 0; i < count; i++)
                cells.Add(new PdfGridCell());
        }

        public int Count => cells.Count;

        public PdfGridCell this[int index] => cells[index];

        public IEnumerator<PdfGridCell> GetEnumerator() => cells.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PdfGridRow
    {
        internal PdfGridRow(int cells) => Cells = new PdfGridCellCollection(cells);

        public PdfGridCellCollection Cells { get; }
    }

    public class PdfGridColumn
    {
        /// <summary>The width in points; 0 shares the grid's width.</summary>
        public float Width { get; set; }

        public PdfStringFormat Format { get; set; }
    }

    public class PdfGridColumnCollection : IEnumerable<PdfGridColumn>
    {
        readonly List<PdfGridColumn> columns = new List<PdfGridColumn>();

        public int Count => columns.Count;

        public PdfGridColumn this[int index] => columns[index];

        /// <summary>Adds this many columns.</summary>
        public void Add(int count)
        {
            for (int i = 0; i < count; i++)
                columns.Add(new PdfGridColumn());
        }

        public IEnumerator<PdfGridColumn> GetEnumerator() => columns.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PdfGridRowCollection : IEnumerable<PdfGridRow>
    {
        readonly PdfGrid grid;
        readonly List<PdfGridRow> rows = new List<PdfGridRow>();

        internal PdfGridRowCollection(PdfGrid grid) => this.grid = grid;

        public int Count => rows.Count;

        public PdfGridRow this[int index] => rows[index];

        /// <summary>Adds a row with a cell for each column.</summary>
        public PdfGridRow Add()
        {
            var row = new PdfGridRow(grid.Columns.Count);
            rows.Add(row);
            return row;
        }

        public IEnumerator<PdfGridRow> GetEnumerator() => rows.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class PdfGridHeaderCollection : IEnumerable<PdfGridRow>
    {
        readonly PdfGrid grid;
        readonly List<PdfGridRow> rows = new List<PdfGridRow>();

        internal PdfGridHeaderCollection(PdfGrid grid) => this.grid = grid;

        public int Count => rows.Count;

        public PdfGridRow this[int index] => rows[index];

        /// <summary>Adds this many header rows.</summary>
        public PdfGridRow[] Add(int count)
        {
            var added = new PdfGridRow[count];
            for (int i = 0; i < count; i++)
                rows.Add(added[i] = new PdfGridRow(grid.Columns.Count));
            return added;
        }

        public IEnumerator<PdfGridRow> GetEnumerator() => rows.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A grid of cells with thin black borders (Syncfusion's default look), header rows first.</summary>
    public class PdfGrid
    {
        public PdfGrid()
        {
            Rows = new PdfGridRowCollection(this);
            Headers = new PdfGridHeaderCollection(this);
        }

        public PdfGridColumnCollection Columns { get; } = new PdfGridColumnCollection();

        public PdfGridRowCollection Rows { get; }

        public PdfGridHeaderCollection Headers { get; }

        /// <summary>The padding inside each cell.</summary>
        public float CellPadding { get; set; } = 2;

        public PdfLayoutResult Draw(PdfPage page, PointF location)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            var widths = TableLayout.Widths(Columns.Select(c => c.Width).ToList(), page.GetClientSize().Width - location.X);
            var layout = new TableLayout(page, location, 0, CellPadding);
            var border = new PdfPen(new PdfColor(255, 0, 0, 0), 0.5f);
            foreach (var row in Headers.Concat(Rows))
            {
                var texts = row.Cells.Select(c => Convert.ToString(c.Value) ?? string.Empty).ToList();
                var formats = Enumerable.Range(0, row.Cells.Count).Select(i => row.Cells[i].StringFormat ?? row.Cells[i].Style.StringFormat ?? (i < Columns.Count ? Columns[i].Format : null)).ToList();
                PdfFont FontOf(int i) => row.Cells[i].Style.Font ?? TableLayout.DefaultFont;
                var height = TableLayout.RowHeight(texts, widths, FontOf, formats, CellPadding);
                layout.Row(height, (graphics, i, bounds) =>
                {
                    var cell = row.Cells[i];
                    TableLayout.Cell(graphics, bounds, texts[i], FontOf(i), cell.Style.TextBrush, border, cell.Style.BackgroundBrush, formats[i], CellPadding);
                }, widths);
            }
            return layout.Result();
        }
    }
}
