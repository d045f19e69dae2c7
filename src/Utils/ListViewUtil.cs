/*
 * Helpers that work on the first selected row of a ListView: checking for a selection, reading its
 * Tag as an ID, removing it, and reading or setting one column's text.
 */
using System;
using System.Windows.Forms;

namespace JSeoHelper.Utils
{
    /// <summary>
    /// ListView工具类（操作第一个选中行）
    /// </summary>
    class ListViewUtil
    {
        /// <summary>
        /// 是否有选中行
        /// </summary>
        public static bool IsSelected(ListView listView)
        {
            return listView.SelectedItems.Count > 0;
        }

        /// <summary>
        /// 选中行的ID（Tag）
        /// </summary>
        public static string GetSelectedId(ListView listView)
        {
            // Every method except IsSelected indexes SelectedItems[0] and throws when nothing is
            // selected, so check IsSelected first. A null Tag gives "".
            return Convert.ToString(listView.SelectedItems[0].Tag);
        }

        /// <summary>
        /// 删除选中行
        /// </summary>
        public static void DelSelectedRow(ListView listView)
        {
            listView.Items.Remove(listView.SelectedItems[0]);
        }

        /// <summary>
        /// 选中行指定列的文字
        /// </summary>
        public static string GetCellTextInListView(ListView listView, int col)
        {
            // Column 0 is the item's own text; later columns are its sub-items.
            return listView.SelectedItems[0].SubItems[col].Text;
        }

        /// <summary>
        /// 修改选中行指定列的文字
        /// </summary>
        public static void ChangeCellTextInListView(ListView listView, int col, string text)
        {
            listView.SelectedItems[0].SubItems[col].Text = text;
        }
    }
}
