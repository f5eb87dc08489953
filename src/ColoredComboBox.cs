/*
 * Draws each ComboBox entry in its own color: ComboBoxItem carries the text, an attached value and
 * a fore color, and ColoredComboBox reads those items back out of Items when it paints each row.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Catering
{
    public class ColoredComboBox : ComboBox
    {
        public ColoredComboBox()
        {
            // Owner drawing is what makes the control raise OnDrawItem; in the default mode the
            // per-item colors would never be used.
            this.DrawMode = DrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            e.DrawBackground();
            // An empty list, or a combo box with no selection, is drawn with index -1.
            if (e.Index < 0)
                return;
            // Every entry in Items must be a ComboBoxItem, or this cast throws.
            ComboBoxItem item = (ComboBoxItem)Items[e.Index];
            System.Drawing.Brush brush = new SolidBrush(item.ForeColor);
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            // A highlighted row is drawn in yellow text in place of the item's own color.
            if (selected)
            {
                brush = Brushes.Yellow;
            }
            e.Graphics.DrawString(
                item.Text, Font, brush, e.Bounds.X, e.Bounds.Y);
        }

    }

    public class ComboBoxItem
    {
        string text = "";
        private object val;
        Color foreColor = Color.Black;

        public ComboBoxItem()
        {
        }

        public ComboBoxItem(string pText, object pValue)
        {
            text = pText;
            val = pValue;
        }

        public ComboBoxItem(string pText, object pValue, Color pColor)
        {
            text = pText;
            val = pValue;
            foreColor = pColor;
        }

        /// <summary>
        /// The ComboBox shows an item's string form, so returning Text keeps that in line with what
        /// OnDrawItem paints.
        /// </summary>
        public override string ToString()
        {
            return text;
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public object Value
        {
            get { return val; }
            set { val = value; }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }
    }

}
