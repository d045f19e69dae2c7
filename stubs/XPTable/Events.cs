// Stands in for the XPTable library: the cell event types used by the record forms.
using System;

namespace XPTable.Events
{
    /// <summary>
    /// 单元格鼠标事件，sender 是 Cell
    /// </summary>
    public delegate void CellMouseEventHandler(object sender, CellMouseEventArgs e);

    public class CellMouseEventArgs : EventArgs
    {
    }

    /// <summary>
    /// 单元格气泡提示事件
    /// </summary>
    public delegate void CellToolTipEventHandler(object sender, CellToolTipEventArgs e);

    public class CellToolTipEventArgs : EventArgs
    {
    }
}
