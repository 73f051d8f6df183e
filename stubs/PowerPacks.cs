// Stand-in for Microsoft.VisualBasic.PowerPacks, which no package registry serves: only the
// members FormDIO_SlaveModule uses. A ShapeContainer is a control that draws its oval shapes and
// hands a mouse press to the shape under the pointer.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// Draws and hit-tests oval shapes on a container control. Setting an OvalShape's Parent moves
    /// it from one container's Shapes list to another, and each property setter repaints the
    /// container. Painting goes through the list in order, so later shapes cover earlier ones. A
    /// mouse press goes to the last-added shape whose bounding rectangle holds the point, and the
    /// pointer takes the cursor of the last such shape.
    /// </summary>
    public enum FillStyle { None, Solid }

    public enum FillGradientStyle { None, VerticalCenter }

    public class ShapeContainer : UserControl
    {
        internal readonly List<OvalShape> Shapes = new List<OvalShape>();

        public ShapeContainer()
        {
            DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (OvalShape shape in Shapes)
            {
                shape.Draw(e.Graphics);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            for (int i = Shapes.Count - 1; i >= 0; i--)
            {
                if (Shapes[i].Bounds.Contains(e.Location))
                {
                    Shapes[i].OnMouseDown(e);
                    return;
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Cursor cursor = Cursors.Default;
            foreach (OvalShape shape in Shapes)
            {
                if (shape.Bounds.Contains(e.Location) && shape.Cursor != null)
                {
                    cursor = shape.Cursor;
                }
            }
            Cursor = cursor;
        }
    }

    public class OvalShape : IDisposable
    {
        ShapeContainer parent;
        Color fillColor = Color.White;
        Color fillGradientColor = Color.White;
        Rectangle bounds = new Rectangle(0, 0, 75, 23);

        public string Name = "";
        public Cursor Cursor;
        public FillStyle FillStyle = FillStyle.None;
        public FillGradientStyle FillGradientStyle = FillGradientStyle.None;
        public Color SelectionColor = SystemColors.Highlight;
        public event MouseEventHandler MouseDown;

        public ShapeContainer Parent
        {
            get { return parent; }
            set
            {
                if (parent != null) parent.Shapes.Remove(this);
                parent = value;
                if (parent != null) parent.Shapes.Add(this);
                Invalidate();
            }
        }

        public Color FillColor { get { return fillColor; } set { fillColor = value; Invalidate(); } }
        public Color FillGradientColor { get { return fillGradientColor; } set { fillGradientColor = value; Invalidate(); } }
        public Rectangle Bounds { get { return bounds; } }
        public int Left { get { return bounds.X; } set { bounds.X = value; Invalidate(); } }
        public int Top { get { return bounds.Y; } set { bounds.Y = value; Invalidate(); } }
        public int Width { get { return bounds.Width; } set { bounds.Width = value; Invalidate(); } }
        public int Height { get { return bounds.Height; } set { bounds.Height = value; Invalidate(); } }

        internal void OnMouseDown(MouseEventArgs e)
        {
            if (MouseDown != null) MouseDown(this, e);
        }

        internal void Draw(Graphics g)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0) return;
            if (FillStyle == FillStyle.Solid)
            {
                if (FillGradientStyle == FillGradientStyle.None)
                {
                    using (Brush brush = new SolidBrush(fillColor)) g.FillEllipse(brush, bounds);
                }
                else
                {
                    // VerticalCenter runs from the fill colour at the top and bottom to the
                    // gradient colour in the middle.
                    using (LinearGradientBrush brush = new LinearGradientBrush(bounds, fillColor, fillGradientColor, 90f))
                    {
                        brush.SetBlendTriangularShape(0.5f);
                        g.FillEllipse(brush, bounds);
                    }
                }
            }
            g.DrawEllipse(Pens.Black, bounds);
        }

        void Invalidate()
        {
            if (parent != null) parent.Invalidate();
        }

        public void Dispose()
        {
            Parent = null;
        }
    }
}
