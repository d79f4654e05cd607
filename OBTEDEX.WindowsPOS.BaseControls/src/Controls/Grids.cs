using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace OBTEDEX.WindowsPOS.BaseControls.Controls
{
    /// <summary>
    /// 表格
    /// </summary>
    public class OBTEDEXDataGridView : DataGridView
    {
        public OBTEDEXDataGridView()
        {
            DoubleBuffered = true;
        }

        public OBTEDEXDataGridView(IContainer container) : this()
        {
            container?.Add(this);
        }

        /// <summary>
        /// Mono 结束编辑时编辑框未改动也提交并引发 CellValueChanged（.NET 只提交改动过的编辑框）：
        /// 提交的是未改动编辑框的原文时不引发，免得只是点进去又离开的单元格被当作改了值
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            var editing = EditingControl as IDataGridViewEditingControl;
            // All of these must hold, so a real edit or a change to any other cell still raises
            // the event.
            if (IsCurrentCellInEditMode && editing != null && !editing.EditingControlValueChanged && CurrentCell.RowIndex == e.RowIndex
                && CurrentCell.ColumnIndex == e.ColumnIndex && Convert.ToString(CurrentCell.Value) == EditingControl.Text)
                return;
            base.OnCellValueChanged(e);
        }

        /// <summary>
        /// 只读列中设为可编辑（ReadOnly = false）的单元格：.NET 把该列改为可编辑、列中其他单元格只读，正是这一格可编辑；
        /// Mono 的列仍只读，BeginEdit 返回 false。开始编辑时暂把该列设为可编辑（Mono 的列 ReadOnly 只是一个字段），列中其他单元格与以后加的行照旧只读
        /// </summary>
        public override bool BeginEdit(bool selectAll)
        {
            var column = CurrentCell?.OwningColumn;
            // Editable columns, and cells that are themselves read-only, go through unchanged.
            if (column == null || !column.ReadOnly || CurrentCell.ReadOnly)
                return base.BeginEdit(selectAll);
            column.ReadOnly = false;
            try { return base.BeginEdit(selectAll); }
            finally { column.ReadOnly = true; }
        }

        /// <summary>
        /// Mono 的编辑框不按单元格样式对齐（总是靠左，数量列中被单元格左侧的按钮盖住）：如 .NET 按样式设编辑框的对齐
        /// </summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            string alignment = e.CellStyle.Alignment.ToString();
            if (e.Control is TextBox box)
                box.TextAlign = alignment.EndsWith("Center") ? HorizontalAlignment.Center : alignment.EndsWith("Right") ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            base.OnEditingControlShowing(e);
        }
    }

    /// <summary>
    /// 按钮列：单元格为 ButtonsDataGridCell
    /// </summary>
    public class ButtonsDatagridViewColumn : DataGridViewColumn
    {
        public ButtonsDatagridViewColumn() : base(new ButtonsDataGridCell())
        {
        }
    }

    /// <summary>
    /// 单元格中横向排列若干 CircularButton（按钮是表格的子控件，随单元格定位）
    /// </summary>
    public class ButtonsDataGridCell : DataGridViewTextBoxCell
    {
        private DataGridView _owner;

        /// <summary>单元格中的按钮</summary>
        public List<CircularButton> Buttons { get; set; }

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            // Unhooked from the previous grid so a moved cell neither reacts to its old grid's
            // scrolling nor gets a second handler.
            if (_owner != null) _owner.Scroll -= Owner_Scroll;
            _owner = DataGridView;
            if (_owner != null) _owner.Scroll += Owner_Scroll;
        }

        /// <summary>滚动后不在显示区域内的单元格：把按钮移出可见区域，下次绘制时再定位</summary>
        private void Owner_Scroll(object sender, ScrollEventArgs e)
        {
            if (Buttons == null || RowIndex < 0 || _owner == null) return;
            // With cutOverflow true an off-screen cell yields an empty rectangle. Without this,
            // its buttons would stay where they were last painted.
            if (_owner.GetCellDisplayRectangle(ColumnIndex, RowIndex, true).IsEmpty)
                Buttons.ForEach(T => T.Location = new Point(-T.Width - 10, -T.Height - 10));
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The value is passed as null and "" so only background and borders are drawn, with no
            // text under the buttons.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, null, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            if (Buttons == null || DataGridView == null) return;
            int x = cellBounds.X + 2;
            foreach (CircularButton button in Buttons)
            {
                // Buttons join the grid's controls the first time they are painted.
                if (button.Parent != DataGridView) DataGridView.Controls.Add(button);
                if (!button.Visible) continue;
                // Hidden buttons take no room. At cell X 100 with widths 30 and 40, the buttons
                // start at 102 and 134, each 4 pixels shorter than the cell.
                button.Bounds = new Rectangle(x, cellBounds.Y + 2, button.Width, cellBounds.Height - 4);
                x += button.Width + 2;
            }
        }
    }

    /// <summary>文字位置</summary>
    public enum TextPosition
    {
        /// <summary>
        /// Paint reads these names: the prefix gives the vertical place and the suffix the
        /// horizontal one, so new members must keep that pattern.
        /// </summary>
        TopLeft,
        TopCenter,
        TopRight,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    /// <summary>
    /// 两行单元格的列：单元格为 MyDataGridCell
    /// </summary>
    public class MyDataGridColumn : DataGridViewColumn
    {
        public MyDataGridColumn() : base(new MyDataGridCell())
        {
        }
    }

    /// <summary>
    /// 两行单元格：上行为主文字，下行为说明
    /// </summary>
    public class MyDataGridCell : DataGridViewTextBoxCell
    {
        /// <summary>主文字</summary>
        public string Text { get; set; }
        /// <summary>说明文字</summary>
        public string Desc { get; set; }
        public Font TextFont { get; set; }
        public Font DescFont { get; set; }
        public Color TextForeColor { get; set; } = Color.Black;
        public Color DescForeColor { get; set; } = Color.Gray;
        public TextPosition TextPosition { get; set; } = TextPosition.MiddleLeft;

        public override object Clone()
        {
            // The base clone copies none of these properties, and new rows are made from a clone
            // of the column's template cell. Fonts are shared, not copied.
            MyDataGridCell cell = (MyDataGridCell)base.Clone();
            cell.Text = Text;
            cell.Desc = Desc;
            cell.TextFont = TextFont;
            cell.DescFont = DescFont;
            cell.TextForeColor = TextForeColor;
            cell.DescForeColor = DescForeColor;
            cell.TextPosition = TextPosition;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, null, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            Font textFont = TextFont ?? cellStyle.Font;
            Font descFont = DescFont ?? cellStyle.Font;
            // Falls back to the cell value when Text is null.
            string text = Text ?? Convert.ToString(value);
            // With no Desc, the single line is placed on its own.
            int textHeight = textFont.Height, descHeight = string.IsNullOrEmpty(Desc) ? 0 : descFont.Height;
            string name = TextPosition.ToString();
            // For Middle with cell Y 0, height 40, and text and description 15 and 12 high, the
            // block starts at (40 − 27) / 2 = 6.
            int y = name.StartsWith("Top") ? cellBounds.Y + 2
                : name.StartsWith("Bottom") ? cellBounds.Bottom - textHeight - descHeight - 2
                : cellBounds.Y + (cellBounds.Height - textHeight - descHeight) / 2;
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | (name.EndsWith("Center") ? TextFormatFlags.HorizontalCenter : name.EndsWith("Right") ? TextFormatFlags.Right : TextFormatFlags.Left);
            bool selected = (cellState & DataGridViewElementStates.Selected) != 0;
            // Selected cells draw both lines in the selection color instead of the set colors.
            TextRenderer.DrawText(graphics, text, textFont, new Rectangle(cellBounds.X + 2, y, cellBounds.Width - 4, textHeight), selected ? cellStyle.SelectionForeColor : TextForeColor, flags);
            if (descHeight > 0)
                TextRenderer.DrawText(graphics, Desc, descFont, new Rectangle(cellBounds.X + 2, y + textHeight, cellBounds.Width - 4, descHeight), selected ? cellStyle.SelectionForeColor : DescForeColor, flags);
        }
    }
}
