// Stand-in for DevExpress (not served by any registry here): the navigation bar as a column of
// groups, each a caption over the links of its visible items; a click raises the item's LinkClicked.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarDragDrop { None }
    public enum NavBarImage { Large }
    public enum NavBarGroupStyle { SmallIconsList }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink vrpLink)
        {
            Link = vrpLink;
        }

        public NavBarItemLink Link { get; }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem vrpItem)
        {
            Item = vrpItem;
        }

        public NavBarItem Item { get; }
    }

    public class NavBarItem
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// The images are stored but never shown in this stub, unlike in DevExpress.
        /// </summary>
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; }
        public int SmallImageIndex { get; set; }
        public bool Visible { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHotTracked { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();

        public event NavBarLinkEventHandler LinkClicked;

        internal void Kliknij(NavBarItemLink vrpLink)
        {
            LinkClicked?.Invoke(this, new NavBarLinkEventArgs(vrpLink));
        }
    }

    public class NavBarGroup
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public bool Expanded { get; set; }
        public NavBarImage GroupCaptionUseImage { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public List<NavBarItemLink> ItemLinks { get; } = new List<NavBarItemLink>();
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }
        public bool ShowOverflowPanel { get; set; }
        public bool ShowSplitter { get; set; }
    }

    public class NavBarControl : FlowLayoutPanel, ISupportInitialize
    {
        public NavBarControl()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
        }

        public NavBarGroup ActiveGroup { get; set; }
        public string ContentButtonHint { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        public List<NavBarItem> Items { get; } = new List<NavBarItem>();
        public ImageCollection LargeImages { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public ViewInfo.SkinNavigationPaneViewInfoRegistrator View { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Groups and their visible items become labels only here, once. Later changes to Groups,
        /// Items, Caption or Visible do not show, and ActiveGroup and Expanded have no effect,
        /// unlike DevExpress, which reflects them.
        /// </summary>
        public void EndInit()
        {
            foreach (NavBarGroup rGrupa in Groups)
            {
                Controls.Add(new Label { Text = rGrupa.Caption, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(4, 12, 4, 4) });
                foreach (NavBarItemLink rLink in rGrupa.ItemLinks)
                {
                    if (rLink.Item.Visible)
                    {
                        LinkLabel rEtykieta = new LinkLabel { Text = rLink.Item.Caption, Name = rLink.Item.Name, AutoSize = true, Margin = new Padding(12, 4, 4, 4) };
                        rEtykieta.LinkClicked += (s, e) => rLink.Item.Kliknij(rLink);
                        Controls.Add(rEtykieta);
                    }
                }
            }
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class SkinNavigationPaneViewInfoRegistrator
    {
    }
}
