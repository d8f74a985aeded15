// Stand-in for DevExpress (not served by any registry here): bars as tool strips in the manager's
// BarDockControls, each item a tool strip item raising ItemClick; Merge and UnMerge go through
// ToolStripManager.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { Top, Bottom }
    public enum BarCanDockStyle { Bottom }
    public enum BarStaticItemSize { None }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarLinkUserDefines { PaintStyle, KeyTip }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem vrpItem)
        {
            Item = vrpItem;
        }

        public BarItem Item { get; }
    }

    public class BarItem
    {
        internal readonly ToolStripItem Element;
        private BarItemLinkAlignment alignment;

        protected BarItem(ToolStripItem vrpElement)
        {
            Element = vrpElement;
            Element.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        }

        public string Caption { get { return Element.Text; } set { Element.Text = value; } }
        public string Name { get { return Element.Name; } set { Element.Name = value; } }
        public string Hint { get { return Element.ToolTipText; } set { Element.ToolTipText = value; } }
        public int Id { get; set; }
        /// <summary>
        /// ImageIndex is only stored here and no image is drawn, unlike DevExpress, which shows the
        /// item's image from the manager's Images.
        /// </summary>
        public int ImageIndex { get; set; }

        public BarItemLinkAlignment Alignment
        {
            get { return alignment; }
            set
            {
                alignment = value;
                Element.Alignment = value == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            }
        }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            Element.PerformClick();
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() : base(new ToolStripButton())
        {
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItem() : base(new ToolStripLabel())
        {
        }

        /// <summary>
        /// Here the getter always gives None and the setter turns auto-size off whatever value
        /// comes, unlike DevExpress, which keeps and applies the value set.
        /// </summary>
        public BarStaticItemSize AutoSize { get { return BarStaticItemSize.None; } set { Element.AutoSize = false; } }
        /// <summary>
        /// TextAlignment is only stored here and does not align the label's text, as it would in
        /// DevExpress.
        /// </summary>
        public StringAlignment TextAlignment { get; set; }
        public int Width { get { return Element.Width; } set { Element.Width = value; } }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem vrpItem)
        {
            Item = vrpItem;
        }

        public BarItem Item { get; }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly ToolStripDropDownItem wlasciciel;
        private readonly List<BarItemLink> linki = new List<BarItemLink>();

        internal BarItemLinkCollection(ToolStripDropDownItem vrpWlasciciel)
        {
            wlasciciel = vrpWlasciciel;
        }

        public int Count { get { return linki.Count; } }
        public BarItemLink this[int vrpIndeks] { get { return linki[vrpIndeks]; } }

        internal void Dodaj(BarItem vrpItem)
        {
            linki.Add(new BarItemLink(vrpItem));
            wlasciciel.DropDownItems.Add(vrpItem.Element);
        }

        public void Clear()
        {
            linki.Clear();
            wlasciciel.DropDownItems.Clear();
        }

        public IEnumerator<BarItemLink> GetEnumerator()
        {
            return linki.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem() : base(new ToolStripDropDownButton())
        {
            ItemLinks = new BarItemLinkCollection((ToolStripDropDownButton)Element);
        }

        public BarItemLinkCollection ItemLinks { get; }

        public void AddItem(BarItem vrpItem)
        {
            ItemLinks.Dodaj(vrpItem);
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem vrpItem) : this(vrpItem, false)
        {
        }

        public LinkPersistInfo(BarItem vrpItem, bool vrpNowaGrupa)
        {
            Item = vrpItem;
            BeginGroup = vrpNowaGrupa;
        }

        /// <summary>
        /// The user-defined settings and paint style are dropped here, so a CaptionGlyph item looks
        /// like any other item, unlike DevExpress.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines vrpUstawione, BarItem vrpItem, BarItemPaintStyle vrpStyl) : this(vrpItem, false)
        {
        }

        public LinkPersistInfo(BarLinkUserDefines vrpUstawione, BarItem vrpItem, string vrpSkrot, bool vrpNowaGrupa, bool vrpWidoczny, bool vrpOstatnio,
            int vrpSzerokosc, object vrpEdytor, BarItemPaintStyle vrpStyl, string vrpSkrot2, string vrpSkrotListy) : this(vrpItem, vrpNowaGrupa)
        {
        }

        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class OptionsBar
    {
        /// <summary>
        /// These options are only stored in this stub and change nothing on the tool strip, unlike
        /// in DevExpress.
        /// </summary>
        public bool AllowQuickCustomization { get; set; }
        public bool AllowRename { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        internal readonly ToolStrip Pasek = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        internal BarDockControl Dok;
        private bool visible = true;
        private Bar scalony;

        public string BarName { get; set; }
        /// <summary>
        /// DockCol is stored but ignored here; only DockRow orders the bars, unlike DevExpress,
        /// which also places bars side by side by column.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public string Text { get { return Pasek.Text; } set { Pasek.Text = value; } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Pasek.Visible = value;
                Dok?.Dopasuj();
            }
        }

        public void Merge(Bar vrpBar)
        {
            ToolStripManager.Merge(vrpBar.Pasek, Pasek);
            scalony = vrpBar;
        }

        public void UnMerge()
        {
            if (scalony != null)
            {
                ToolStripManager.RevertMerge(Pasek, scalony.Pasek);
                scalony = null;
            }
        }

        internal void Zbuduj(BarDockControl vrpDok)
        {
            foreach (LinkPersistInfo rLink in LinksPersistInfo)
            {
                if (rLink.BeginGroup)
                {
                    Pasek.Items.Add(new ToolStripSeparator { Alignment = rLink.Item.Element.Alignment });
                }
                Pasek.Items.Add(rLink.Item.Element);
            }
            Dok = vrpDok;
            Pasek.Dock = vrpDok.Dock;
            vrpDok.Controls.Add(Pasek);
            vrpDok.Paski.Add(this);
            vrpDok.Dopasuj();
        }
    }

    public class Bars : List<Bar>
    {
        public Bar this[string vrpNazwa]
        {
            get { return Find(b => b.BarName == vrpNazwa); }
        }
    }

    /// <summary>
    /// Holds the tool strips of the bars docked at its side, sized to the visible ones.
    /// </summary>
    public class BarDockControl : Panel
    {
        internal readonly List<Bar> Paski = new List<Bar>();

        internal void Dopasuj()
        {
            Height = Paski.Where(b => b.Visible).Sum(b => b.Pasek.PreferredSize.Height);
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        private bool zbudowany;

        public BarManager(IContainer kontener)
        {
            kontener.Add(this);
        }

        public Bars Bars { get; } = new Bars();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public Control Form { get; set; }
        public ImageCollection Images { get; set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ForceInitialize();
        }

        /// <summary>
        /// Puts each bar's tool strip into the dock control of its side, row 0 nearest the edge.
        /// </summary>
        public void ForceInitialize()
        {
            if (zbudowany)
                return;
            zbudowany = true;
            foreach (Bar rBar in Bars.OrderByDescending(b => b.DockRow))
            {
                DockStyle rStrona = rBar.DockStyle == BarDockStyle.Top ? DockStyle.Top : DockStyle.Bottom;
                rBar.Zbuduj(DockControls.Find(d => d.Dock == rStrona));
            }
        }
    }
}
