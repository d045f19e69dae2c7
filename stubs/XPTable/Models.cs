// Stands in for the XPTable library: the column, row and cell models behind Table.
using System.Collections.ObjectModel;
using System.Drawing;

namespace XPTable.Models
{
    public enum ColumnAlignment
    {
        Left,
        Center
    }

    public enum RowAlignment
    {
        Top,
        Center
    }

    public enum GridLines
    {
        None,
        Both
    }

    /// <summary>
    /// 表格列
    /// </summary>
    public abstract class Column
    {
        protected Column(string text, int width)
        {
            Text = text;
            Width = width;
        }

        public string Text { get; private set; }

        public int Width { get; private set; }

        public bool Editable { get; set; }

        public ColumnAlignment Alignment { get; set; }
    }

    /// <summary>
    /// 文本列
    /// </summary>
    public class TextColumn : Column
    {
        public TextColumn(string text, int width) : base(text, width)
        {
        }
    }

    public class ColumnModel
    {
        public ColumnModel(Column[] columns)
        {
            Columns = new ReadOnlyCollection<Column>(columns);
        }

        public ReadOnlyCollection<Column> Columns { get; private set; }
    }

    /// <summary>
    /// 行集合；Rows 变化时 Table 重绘
    /// </summary>
    public class TableModel
    {
        public TableModel()
        {
            Rows = new ObservableCollection<Row>();
            RowHeight = 20;
        }

        public ObservableCollection<Row> Rows { get; private set; }

        public int RowHeight { get; set; }
    }

    public class Row
    {
        public Row()
        {
            Cells = new CellCollection();
        }

        public CellCollection Cells { get; private set; }

        public RowAlignment Alignment { get; set; }
    }

    /// <summary>
    /// 单元格集合，保持每个 Cell.Index 等于它在行中的位置
    /// </summary>
    public class CellCollection : Collection<Cell>
    {
        protected override void InsertItem(int index, Cell item)
        {
            base.InsertItem(index, item);
            for (int i = index; i < Count; i++)
            {
                this[i].Index = i;
            }
        }
    }

    public class Cell
    {
        public Cell(string text)
        {
            Text = text;
        }

        public string Text { get; private set; }

        /// <summary>为 null 时用表格的字体</summary>
        public Font Font { get; set; }

        /// <summary>为 Color.Empty 时用表格的前景色</summary>
        public Color ForeColor { get; set; }

        public int Index { get; internal set; }
    }

    /// <summary>
    /// 设计器生成的数据绑定对象；本项目不做数据绑定
    /// </summary>
    public class DataSourceColumnBinder
    {
    }
}
