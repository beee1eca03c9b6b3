/*
 * Lets a DataGridView show a percentage as a bar. The column gives each new cell a ProgressCell,
 * which paints its integer value as a filled rectangle with the percentage centred over it. The
 * image-column base still draws background and borders, while the cell draws the content itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Free_Docx_to_Doc_Converter
{
    // A grid column whose cells draw their value (0 to 100) as a progress bar.
    public class ProgressColumn : DataGridViewImageColumn
    {
        public ProgressColumn()
        {
            CellTemplate = new ProgressCell();
        }
    }

    public class ProgressCell : DataGridViewImageCell
    {
        private static readonly Image EmptyImage = new Bitmap(1, 1);

        public ProgressCell()
        {
            ValueType = typeof(int);
        }

        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            // An int cannot be shown as an image, so every cell reports the same blank bitmap as
            // its formatted value, and Paint draws the bar instead.
            return EmptyImage;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Out-of-range values are clamped, so 140 paints as 100% and -5 as 0%. A null value
            // converts to 0 and shows 0%.
            int percent = Math.Max(0, Math.Min(100, Convert.ToInt32(value)));
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~DataGridViewPaintParts.ContentForeground);
            // The bar is inset 3 px left and 5 px top. For example, a 107 px wide cell gives 100
            // px of track, so 50% fills 50 px.
            graphics.FillRectangle(Brushes.DeepSkyBlue, cellBounds.X + 3, cellBounds.Y + 5, (cellBounds.Width - 7) * percent / 100, cellBounds.Height - 11);
            TextRenderer.DrawText(graphics, percent + "%", cellStyle.Font, cellBounds, cellStyle.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
