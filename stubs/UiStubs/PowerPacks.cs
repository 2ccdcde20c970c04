// Stand-in for Microsoft.VisualBasic.PowerPacks (not served here): only the members the program's
// forms call, written from the callers. ShapeContainer is a plain control that paints its
// RectangleShapes (FillColor, BorderColor) and keeps their anchors when it is resized. The forms
// add it last, so it lies behind their other controls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// RectangleShape only paints a one-pixel BorderColor outline and, when FillStyle is Solid and
    /// FillColor is not fully transparent, a FillColor fill. FillStyle has only Transparent and
    /// Solid, whereas the PowerPacks enum also has hatch patterns. BackColor is stored and repaints
    /// the container, but Paint never draws it, unlike PowerPacks, which paints it when a shape's
    /// BackStyle is Opaque.
    /// </summary>
    public enum FillStyle
    {
        Transparent = 0,
        Solid = 1
    }

    public abstract class Shape : Component
    {
        private Color _fillColor = Color.Transparent;
        private Color _borderColor = SystemColors.WindowText;
        private Color _backColor = SystemColors.Control;
        private FillStyle _fillStyle = FillStyle.Transparent;
        private Point _location;
        private Size _size = new Size(75, 23);

        public ShapeContainer Parent { get; internal set; }
        public string Name { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public AnchorStyles Anchor { get; set; } = AnchorStyles.Top | AnchorStyles.Left;
        public Color FillColor { get => _fillColor; set => Set(ref _fillColor, value); }
        public Color BorderColor { get => _borderColor; set => Set(ref _borderColor, value); }
        public Color BackColor { get => _backColor; set => Set(ref _backColor, value); }
        public FillStyle FillStyle { get => _fillStyle; set => Set(ref _fillStyle, value); }
        public Point Location { get => _location; set => Set(ref _location, value); }
        public Size Size { get => _size; set => Set(ref _size, value); }
        public Rectangle Bounds => new Rectangle(_location, _size);

        private void Set<T>(ref T field, T value)
        {
            field = value;
            Parent?.Invalidate();
        }

        internal abstract void Paint(Graphics g);
    }

    public class RectangleShape : Shape
    {
        internal override void Paint(Graphics g)
        {
            if (!Visible) return;
            var r = Bounds;
            if (FillStyle != FillStyle.Transparent && FillColor.A > 0)
            {
                using (var b = new SolidBrush(FillColor))
                {
                    g.FillRectangle(b, r);
                }
            }
            using (var p = new Pen(BorderColor))
            {
                g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }
    }

    public class ShapeCollection : Collection<Shape>
    {
        private readonly ShapeContainer _owner;

        internal ShapeCollection(ShapeContainer owner)
        {
            _owner = owner;
        }

        public void AddRange(Shape[] shapes)
        {
            foreach (var s in shapes)
            {
                Add(s);
            }
        }

        protected override void InsertItem(int index, Shape item)
        {
            item.Parent = _owner;
            base.InsertItem(index, item);
            _owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            _owner.Invalidate();
        }
    }

    public class ShapeContainer : Control
    {
        private Size _lastSize;
        private bool _scaling;
        private Control _parent;

        public ShapeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
            Shapes = new ShapeCollection(this);
            Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        }

        public ShapeCollection Shapes { get; }

        // Stays behind the parent's other controls, whichever order they are added in.
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (_parent != null) _parent.ControlAdded -= OnSiblingAdded;
            _parent = Parent;
            if (_parent == null) return;
            _parent.ControlAdded += OnSiblingAdded;
            SendToBack();
        }

        private void OnSiblingAdded(object sender, ControlEventArgs e)
        {
            if (e.Control != this) SendToBack();
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            _scaling = true;
            try
            {
                base.ScaleControl(factor, specified);
            }
            finally
            {
                _scaling = false;
            }
            foreach (var s in Shapes)
            {
                s.Location = new Point((int)Math.Round(s.Location.X * factor.Width), (int)Math.Round(s.Location.Y * factor.Height));
                s.Size = new Size((int)Math.Round(s.Size.Width * factor.Width), (int)Math.Round(s.Size.Height * factor.Height));
            }
            _lastSize = Size;
        }

        // Moves and stretches the shapes by their anchors, as controls are.
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            int dx = Width - _lastSize.Width, dy = Height - _lastSize.Height;
            if (!_scaling && _lastSize != Size.Empty && (dx != 0 || dy != 0))
            {
                foreach (var s in Shapes)
                {
                    var r = s.Bounds;
                    bool l = (s.Anchor & AnchorStyles.Left) != 0, rt = (s.Anchor & AnchorStyles.Right) != 0;
                    bool t = (s.Anchor & AnchorStyles.Top) != 0, b = (s.Anchor & AnchorStyles.Bottom) != 0;
                    if (rt && l) r.Width += dx;
                    else if (rt) r.X += dx;
                    if (b && t) r.Height += dy;
                    else if (b) r.Y += dy;
                    s.Location = r.Location;
                    s.Size = r.Size;
                }
            }
            _lastSize = Size;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var s in Shapes)
            {
                s.Paint(e.Graphics);
            }
        }
    }
}
