using System;
using XPTable.Models;
using XPTable.Editors;
using XPTable.Sorting;
using XPTable.Renderers;
using XPTable.Events;
using System.Windows.Forms;
using System.Drawing;

namespace JSeoHelper.Utils
{
    /// <summary>
    /// 表格工具类
    /// </summary>
    class TableUtil
    {
        // The hover fonts are made once and shared, so hovering does not make a new font each time.
        private static readonly Font enterFont = new Font("宋体", 9f, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
        private static readonly Font leaveFont = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

        /// <summary>
        /// 设置表格样式
        /// </summary>
        /// <param name="table">表格控件</param>
        public static void SetTableStyle(Table table)
        {
            // The defaults are a row height of 18 with tooltips turned off.
            SetTableStyle(table, 18, false);
        }

        /// <summary>
        /// 设置表格样式
        /// </summary>
        /// <param name="table">表格控件</param>
        /// <param name="rowHeight">行高</param>
        /// <param name="isToolTips">是否启用ToolTips</param>
        public static void SetTableStyle(Table table, int rowHeight, bool isToolTips)
        {
            table.ForeColor = Color.FromArgb(51, 51, 51);
            table.AlternatingRowColor = Color.FromArgb(237, 242, 249);
            table.SelectionBackColor = Color.FromArgb(168, 183, 201);
            // An empty string shows nothing over an empty grid, in place of the control's own
            // placeholder text.
            table.NoItemsText = "";
            table.FullRowSelect = true;

            XPHeaderRenderer headerRender = new XPHeaderRenderer();

            table.HeaderRenderer = headerRender;
            table.TableModel.RowHeight = rowHeight;

            table.GridLines = GridLines.Both;
            table.EnableToolTips = isToolTips;

        }

        /// <summary>
        /// 设置Cell Enter样式
        /// </summary>
        /// <param name="cell">单元格</param>
        public static void SetCellEnterStyle(Cell cell)
        {
            // The 134 charset is the GB2312 character set that the "宋体" face needs. At 9pt this
            // must stay in step with the leave style, or hovering will change the row layout.
            cell.Font = enterFont;

            cell.ForeColor = SystemColors.ActiveCaption;
        }

        /// <summary>
        /// 设置Cell Leave样式
        /// </summary>
        /// <param name="cell">单元格</param>
        public static void SetCellLeaveStyle(Cell cell)
        {
            // This must mirror the enter style except for the underline, so that leaving a cell
            // fully undoes the hover look.
            cell.Font = leaveFont;
            cell.ForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// 设置列样式
        /// </summary>
        /// <param name="column">列</param>
        /// <param name="editable">是否可编辑</param>
        /// <param name="isCenter">是否居中</param>
        public static void SetColumnStyle(Column column, Boolean editable, Boolean isCenter)
        {
            column.Editable = editable;
            // Alignment is only ever set to center here. False leaves the column's current
            // alignment as it is and does not reset it.
            if (isCenter)
            {
                column.Alignment = ColumnAlignment.Center;
            }
        }

        /// <summary>
        /// 单元格鼠标进入事件
        /// </summary>
        /// <param name="table">表格对象</param>
        /// <param name="cell">当前Cell对象</param>
        /// <param name="columnText">匹配列名称</param>
        public static void CellMouseEnter(Table table, Cell cell, String columnText)
        {
            // Matches on the column header text, not its position, so renaming a header silently
            // turns off the hover style. cell.Index is used as the column index, so the cell must
            // belong to this table.
            if (table.ColumnModel.Columns[cell.Index].Text.Equals(columnText))
            {
                SetCellEnterStyle(cell);
            }
        }

        /// <summary>
        /// 单元格焦点离开事件
        /// </summary>
        /// <param name="table">表格对象</param>
        /// <param name="cell">当前Cell对象</param>
        /// <param name="columnText">匹配列名称</param>
        public static void CellMouseLeave(Table table, Cell cell, String columnText)
        {
            if (table.ColumnModel.Columns[cell.Index].Text.Equals(columnText))
            {
                SetCellLeaveStyle(cell);
            }
        }

        /// <summary>
        /// 单元格点击事件
        /// </summary>
        /// <param name="table">表格对象</param>
        /// <param name="cell">当前Cell对象</param>
        /// <param name="columnText">匹配列名称</param>
        public static void CellClick(Table table, Cell cell, String columnText)
        {
            if (table.ColumnModel.Columns[cell.Index].Text.Equals(columnText))
            {
                // The cell's displayed text is opened as the address, so the column must hold full
                // URLs.
                String url = cell.Text;
                GeneralUtil.OpenPage(url);
            }
        }

        /// <summary>
        /// 单元格点击事件
        /// </summary>
        /// <param name="table">表格对象</param>
        /// <param name="cell">当前Cell对象</param>
        /// <param name="columnText">匹配列名称</param>
        /// <param name="url">打开的地址</param>
        public static void CellClick(Table table, Cell cell, String columnText, String url)
        {
            // The given url is opened whatever the cell contains. The cell only decides which
            // column reacts.
            if (table.ColumnModel.Columns[cell.Index].Text.Equals(columnText))
            {
                GeneralUtil.OpenPage(url);
            }
        }
    }
}
