// Stand-in for Microsoft.VisualBasic.PowerPacks (ShapeContainer and LineShape), which no
// package registry serves: only the members that NetworkItemControl's designer calls.
// The container paints the lines it holds.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape : Component
    {
        public string Name { get; set; }

        internal abstract void Draw(Graphics graphics);
    }

    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int X2 { get; set; }
        public int Y1 { get; set; }
        public int Y2 { get; set; }

        internal override void Draw(Graphics graphics)
        {
            // The color is fixed here; the real LineShape takes it from BorderColor.
            graphics.DrawLine(SystemPens.ControlDark, X1, Y1, X2, Y2);
        }
    }

    public class ShapeCollection : List<Shape>
    {
    }

    public class ShapeContainer : UserControl
    {
        public ShapeCollection Shapes { get; } = new ShapeCollection();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in Shapes)
                shape.Draw(e.Graphics);
        }
    }
}
