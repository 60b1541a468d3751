// Stand-in for the DevExpress layout control (no registry serves it): a scrolling panel that places
// each item's control at the item's rectangle, right of its caption, inside framed, collapsible groups.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// LayoutControl lays out in two passes. Root.Arrange walks the groups and items, which record
    /// each control's rectangle and visibility through Place and each framed group through
    /// AddFrame; Relayout then applies them shifted by the scroll position, and OnPaint draws the
    /// frames. Each item keeps its designed Location but moves down by as much as the items above
    /// it grew beyond their designed height, while items that shrink or vanish leave their gap.
    /// Relayout runs on EndInit and whenever Expanded changes, not between BeginInit and EndInit,
    /// and resizing the control doesn't stretch items. This enum has only Always and Never, where
    /// DevExpress also has OnlyInCustomization and OnlyInRuntime.
    /// </summary>
    public enum LayoutVisibility { Always, Never }
}

namespace DevExpress.XtraLayout
{
    public abstract class BaseLayoutItem : ISupportInitialize
    {
        protected BaseLayoutItem()
        {
            TextVisible = true;
        }

        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        /// <summary>Designed place, relative to the inner area of the parent group.</summary>
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; }
        public LayoutVisibility Visibility { get; set; }

        /// <summary>Where the last layout put the item in the control's content; empty height when it takes no room.</summary>
        internal Rectangle Bounds { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Puts the item with its top left corner at origin; show is false inside a collapsed or hidden group.</summary>
        internal abstract void Arrange(LayoutControl owner, Point origin, bool show);

        protected bool Shown(bool show)
        {
            return show && Visibility != LayoutVisibility.Never;
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }

        internal override void Arrange(LayoutControl owner, Point origin, bool show)
        {
            Bounds = new Rectangle(origin, Shown(show) ? Size : new Size(Size.Width, 0));
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        /// <summary>
        /// These are fixed gaps in pixels, where DevExpress takes them from the items' Spacing and
        /// Padding properties.
        /// </summary>
        private const int Spacing = 2, CaptionGap = 12;
        private Label caption;

        public LayoutControlItem()
        {
            Enabled = true;
        }

        public Control Control { get; set; }
        public bool Enabled { get; set; }

        internal override void Arrange(LayoutControl owner, Point origin, bool show)
        {
            show = Shown(show);
            Bounds = new Rectangle(origin, show ? Size : new Size(Size.Width, 0));
            Rectangle inner = Rectangle.Inflate(new Rectangle(origin, Size), -Spacing, -Spacing);
            if (TextVisible)
            {
                if (caption == null)
                {
                    caption = new Label { TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                    owner.Controls.Add(caption);
                }
                caption.Text = Text;
                owner.Place(caption, new Rectangle(inner.X, inner.Y, TextSize.Width, inner.Height), show);
                inner.X += TextSize.Width + CaptionGap;
                inner.Width -= TextSize.Width + CaptionGap;
            }
            if (Control == null) return;
            owner.Place(Control, inner, show);
            if (!Enabled) Control.Enabled = false;
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        private const int CaptionHeight = 30, Padding = 12, Indent = 10;
        private LayoutControl owner;
        private Label caption;
        private Button expandButton;
        private bool expanded = true;

        public LayoutControlGroup()
        {
            Items = new List<BaseLayoutItem>();
            GroupBordersVisible = true;
        }

        public List<BaseLayoutItem> Items { get; private set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool GroupBordersVisible { get; set; }
        public bool ExpandButtonVisible { get; set; }

        /// <summary>A collapsed group hides its items and takes only its caption's height.</summary>
        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                if (owner != null) owner.Relayout();
            }
        }

        internal override void Arrange(LayoutControl owner, Point origin, bool show)
        {
            this.owner = owner;
            show = Shown(show);
            int indent = GroupBordersVisible ? Padding : EnableIndentsWithoutBorders == DefaultBoolean.True ? Indent : 0;
            int top = GroupBordersVisible ? CaptionHeight + 3 : indent;
            if (GroupBordersVisible && TextVisible)
            {
                if (caption == null) owner.Controls.Add(caption = new Label { TextAlign = ContentAlignment.MiddleLeft });
                caption.Text = Text;
                owner.Place(caption, new Rectangle(origin.X + 8, origin.Y + 1, Size.Width - 44, CaptionHeight - 2), show);
            }
            if (ExpandButtonVisible)
            {
                if (expandButton == null)
                {
                    expandButton = new Button { TabStop = false };
                    expandButton.Click += delegate { Expanded = !Expanded; };
                    owner.Controls.Add(expandButton);
                }
                expandButton.Text = expanded ? "-" : "+";
                owner.Place(expandButton, new Rectangle(origin.X + Size.Width - 30, origin.Y + 4, 24, 22), show);
            }

            // An item moves down by as much as the items above it grew, so nothing overlaps.
            var placed = new List<KeyValuePair<BaseLayoutItem, int>>();
            int bottom = 0;
            foreach (BaseLayoutItem item in Items.OrderBy(i => i.Location.Y))
            {
                int shift = 0;
                foreach (var above in placed)
                {
                    if (above.Key.Location.Y + above.Key.Size.Height <= item.Location.Y)
                        shift = Math.Max(shift, above.Value + above.Key.Bounds.Height - above.Key.Size.Height);
                }
                item.Arrange(owner, new Point(origin.X + indent + item.Location.X, origin.Y + top + item.Location.Y + shift), show && expanded);
                if (item.Bounds.Height == 0) continue;
                placed.Add(new KeyValuePair<BaseLayoutItem, int>(item, shift));
                bottom = Math.Max(bottom, item.Location.Y + shift + item.Bounds.Height);
            }

            int height = !show ? 0 : expanded ? top + bottom + indent : CaptionHeight;
            Bounds = new Rectangle(origin, new Size(Size.Width, height));
            if (show && GroupBordersVisible) owner.AddFrame(Bounds);
        }
    }

    public class CustomizationFormOptions
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>Arranges the items of its Root group and scrolls when they need more room than it has.</summary>
    public class LayoutControl : ScrollableControl, ISupportInitialize
    {
        private readonly List<Tuple<Control, Rectangle, bool>> placements = new List<Tuple<Control, Rectangle, bool>>();
        private readonly List<Rectangle> frames = new List<Rectangle>();
        private bool initializing;

        public LayoutControl()
        {
            AutoScroll = true;
            OptionsCustomizationForm = new CustomizationFormOptions();
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public LayoutControlGroup Root { get; set; }
        public CustomizationFormOptions OptionsCustomizationForm { get; private set; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Relayout();
        }

        internal void Place(Control control, Rectangle bounds, bool visible)
        {
            placements.Add(Tuple.Create(control, bounds, visible));
        }

        internal void AddFrame(Rectangle bounds)
        {
            frames.Add(bounds);
        }

        internal void Relayout()
        {
            if (initializing || Root == null) return;
            placements.Clear();
            frames.Clear();
            Root.Arrange(this, Point.Empty, true);
            AutoScrollMinSize = Root.Bounds.Size;
            Size offset = new Size(AutoScrollPosition);
            foreach (var placement in placements)
            {
                placement.Item1.Bounds = new Rectangle(placement.Item2.Location + offset, placement.Item2.Size);
                placement.Item1.Visible = placement.Item3;
            }
            Invalidate();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Rectangle frame in frames)
            {
                e.Graphics.DrawRectangle(SystemPens.ControlDark, frame.X + AutoScrollPosition.X, frame.Y + AutoScrollPosition.Y,
                                         frame.Width - 1, frame.Height - 1);
            }
        }
    }
}
