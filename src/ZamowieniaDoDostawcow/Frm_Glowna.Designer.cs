namespace ZamowieniaDoDostawcow
{
    partial class Frm_Glowna
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Glowna));
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.frmBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.frmToolBoxTop = new DevExpress.XtraBars.Bar();
            this.ttlFirma = new DevExpress.XtraBars.BarStaticItem();
            this.frmStatusBar = new DevExpress.XtraBars.Bar();
            this.stlZalogowany = new DevExpress.XtraBars.BarStaticItem();
            this.frmToolBoxBottom = new DevExpress.XtraBars.Bar();
            this.tbbOdswiez = new DevExpress.XtraBars.BarButtonItem();
            this.tbbEksport = new DevExpress.XtraBars.BarButtonItem();
            this.frmWariantLista = new DevExpress.XtraBars.BarSubItem();
            this.tbbKreatorWariantow = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.ImagesBarsItems = new DevExpress.Utils.ImageCollection(this.components);
            this.frmNavigationBar = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgGrupa = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiZamowienieLista = new DevExpress.XtraNavBar.NavBarItem();
            this.nbiZamowienieUstawienia = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgAdministracja = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbiUstawienia = new DevExpress.XtraNavBar.NavBarItem();
            this.ImagesNavBarItems = new DevExpress.Utils.ImageCollection(this.components);
            this.frmPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesBarsItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmNavigationBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesNavBarItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Blue";
            // 
            // frmBarManager
            // 
            this.frmBarManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.frmToolBoxTop,
            this.frmStatusBar,
            this.frmToolBoxBottom});
            this.frmBarManager.DockControls.Add(this.barDockControlTop);
            this.frmBarManager.DockControls.Add(this.barDockControlBottom);
            this.frmBarManager.DockControls.Add(this.barDockControlLeft);
            this.frmBarManager.DockControls.Add(this.barDockControlRight);
            this.frmBarManager.Form = this;
            this.frmBarManager.Images = this.ImagesBarsItems;
            this.frmBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ttlFirma,
            this.tbbOdswiez,
            this.tbbEksport,
            this.stlZalogowany,
            this.tbbKreatorWariantow,
            this.frmWariantLista});
            this.frmBarManager.MaxItemId = 17;
            this.frmBarManager.StatusBar = this.frmStatusBar;
            // 
            // frmToolBoxTop
            // 
            this.frmToolBoxTop.BarName = "NarzedziaGora";
            this.frmToolBoxTop.DockCol = 0;
            this.frmToolBoxTop.DockRow = 0;
            this.frmToolBoxTop.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.frmToolBoxTop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ttlFirma)});
            this.frmToolBoxTop.OptionsBar.AllowQuickCustomization = false;
            this.frmToolBoxTop.OptionsBar.DrawDragBorder = false;
            this.frmToolBoxTop.OptionsBar.UseWholeRow = true;
            this.frmToolBoxTop.Text = "Tools";
            // 
            // ttlFirma
            // 
            this.ttlFirma.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            this.ttlFirma.Caption = "elmeTia";
            this.ttlFirma.Id = 0;
            this.ttlFirma.Name = "ttlFirma";
            this.ttlFirma.TextAlignment = System.Drawing.StringAlignment.Center;
            this.ttlFirma.Width = 144;
            // 
            // frmStatusBar
            // 
            this.frmStatusBar.BarName = "PasekStanu";
            this.frmStatusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.frmStatusBar.DockCol = 0;
            this.frmStatusBar.DockRow = 0;
            this.frmStatusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.frmStatusBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.stlZalogowany)});
            this.frmStatusBar.OptionsBar.AllowQuickCustomization = false;
            this.frmStatusBar.OptionsBar.DrawDragBorder = false;
            this.frmStatusBar.OptionsBar.UseWholeRow = true;
            this.frmStatusBar.Text = "Status bar";
            // 
            // stlZalogowany
            // 
            this.stlZalogowany.Caption = "Zalogowany:";
            this.stlZalogowany.Id = 12;
            this.stlZalogowany.Name = "stlZalogowany";
            this.stlZalogowany.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // frmToolBoxBottom
            // 
            this.frmToolBoxBottom.BarName = "NarzedziaDol";
            this.frmToolBoxBottom.DockCol = 0;
            this.frmToolBoxBottom.DockRow = 1;
            this.frmToolBoxBottom.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.frmToolBoxBottom.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbbOdswiez, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.tbbEksport, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.frmWariantLista, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.KeyTip, this.tbbKreatorWariantow, "", false, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.Standard, "", "")});
            this.frmToolBoxBottom.OptionsBar.AllowQuickCustomization = false;
            this.frmToolBoxBottom.OptionsBar.AllowRename = true;
            this.frmToolBoxBottom.OptionsBar.DrawDragBorder = false;
            this.frmToolBoxBottom.OptionsBar.UseWholeRow = true;
            this.frmToolBoxBottom.Text = "barNarzedziaDol";
            // 
            // tbbOdswiez
            // 
            this.tbbOdswiez.Caption = "Odśwież";
            this.tbbOdswiez.Id = 4;
            this.tbbOdswiez.ImageIndex = 2;
            this.tbbOdswiez.Name = "tbbOdswiez";
            this.tbbOdswiez.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbOdswiez_ItemClick);
            // 
            // tbbEksport
            // 
            this.tbbEksport.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.tbbEksport.Caption = "Eksport";
            this.tbbEksport.Id = 5;
            this.tbbEksport.ImageIndex = 0;
            this.tbbEksport.Name = "tbbEksport";
            this.tbbEksport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbEksport_ItemClick);
            // 
            // frmWariantLista
            // 
            this.frmWariantLista.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.frmWariantLista.Caption = "Wariant ()";
            this.frmWariantLista.Id = 16;
            this.frmWariantLista.Name = "frmWariantLista";
            // 
            // tbbKreatorWariantow
            // 
            this.tbbKreatorWariantow.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.tbbKreatorWariantow.Caption = "Kreator wariantów";
            this.tbbKreatorWariantow.Hint = "Otwiera okienko kreatora wariantów";
            this.tbbKreatorWariantow.Id = 14;
            this.tbbKreatorWariantow.ImageIndex = 1;
            this.tbbKreatorWariantow.Name = "tbbKreatorWariantow";
            this.tbbKreatorWariantow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbKreatorWariantow_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(784, 28);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 509);
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 55);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 28);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 481);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(784, 28);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 481);
            // 
            // ImagesBarsItems
            // 
            this.ImagesBarsItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImagesBarsItems.ImageStream")));
            // 
            // frmNavigationBar
            // 
            this.frmNavigationBar.ActiveGroup = this.nbgAdministracja;
            this.frmNavigationBar.ContentButtonHint = null;
            this.frmNavigationBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.frmNavigationBar.DragDropFlags = DevExpress.XtraNavBar.NavBarDragDrop.None;
            this.frmNavigationBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgGrupa,
            this.nbgAdministracja});
            this.frmNavigationBar.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbiZamowienieLista,
            this.nbiUstawienia,
            this.nbiZamowienieUstawienia});
            this.frmNavigationBar.LargeImages = this.ImagesNavBarItems;
            this.frmNavigationBar.Location = new System.Drawing.Point(0, 28);
            this.frmNavigationBar.Name = "frmNavigationBar";
            this.frmNavigationBar.OptionsNavPane.ExpandedWidth = 156;
            this.frmNavigationBar.OptionsNavPane.ShowOverflowPanel = false;
            this.frmNavigationBar.OptionsNavPane.ShowSplitter = false;
            this.frmNavigationBar.Size = new System.Drawing.Size(156, 481);
            this.frmNavigationBar.TabIndex = 4;
            this.frmNavigationBar.Text = "navBarControl1";
            this.frmNavigationBar.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            // 
            // nbgGrupa
            // 
            this.nbgGrupa.Caption = "Zamówienia";
            this.nbgGrupa.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.nbgGrupa.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.nbgGrupa.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiZamowienieLista),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiZamowienieUstawienia)});
            this.nbgGrupa.Name = "nbgGrupa";
            // 
            // nbiZamowienieLista
            // 
            this.nbiZamowienieLista.Caption = "Zapotrzebowanie";
            this.nbiZamowienieLista.LargeImage = global::ZamowieniaDoDostawcow.Properties.Resources.Calculator;
            this.nbiZamowienieLista.Name = "nbiZamowienieLista";
            this.nbiZamowienieLista.SmallImageIndex = 0;
            // 
            // nbiZamowienieUstawienia
            // 
            this.nbiZamowienieUstawienia.Caption = "Ustawienia zamówień";
            this.nbiZamowienieUstawienia.Name = "nbiZamowienieUstawienia";
            this.nbiZamowienieUstawienia.Visible = false;
            this.nbiZamowienieUstawienia.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiZamowienieUstawienia_LinkClicked);
            // 
            // nbgAdministracja
            // 
            this.nbgAdministracja.Caption = "Administracja";
            this.nbgAdministracja.Expanded = true;
            this.nbgAdministracja.GroupCaptionUseImage = DevExpress.XtraNavBar.NavBarImage.Large;
            this.nbgAdministracja.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.SmallIconsList;
            this.nbgAdministracja.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbiUstawienia)});
            this.nbgAdministracja.Name = "nbgAdministracja";
            // 
            // nbiUstawienia
            // 
            this.nbiUstawienia.Appearance.BackColor = System.Drawing.Color.Red;
            this.nbiUstawienia.Appearance.BackColor2 = System.Drawing.Color.Red;
            this.nbiUstawienia.Appearance.BorderColor = System.Drawing.Color.Red;
            this.nbiUstawienia.Appearance.Options.UseBackColor = true;
            this.nbiUstawienia.Appearance.Options.UseBorderColor = true;
            this.nbiUstawienia.Appearance.Options.UseForeColor = true;
            this.nbiUstawienia.AppearanceDisabled.BackColor = System.Drawing.Color.Red;
            this.nbiUstawienia.AppearanceDisabled.BackColor2 = System.Drawing.Color.Red;
            this.nbiUstawienia.AppearanceDisabled.BorderColor = System.Drawing.Color.Red;
            this.nbiUstawienia.AppearanceDisabled.Options.UseBackColor = true;
            this.nbiUstawienia.AppearanceDisabled.Options.UseBorderColor = true;
            this.nbiUstawienia.AppearanceDisabled.Options.UseForeColor = true;
            this.nbiUstawienia.AppearanceDisabled.Options.UseImage = true;
            this.nbiUstawienia.AppearanceHotTracked.BackColor = System.Drawing.Color.Red;
            this.nbiUstawienia.AppearanceHotTracked.BackColor2 = System.Drawing.Color.Red;
            this.nbiUstawienia.AppearanceHotTracked.BorderColor = System.Drawing.Color.Red;
            this.nbiUstawienia.AppearanceHotTracked.Options.UseBackColor = true;
            this.nbiUstawienia.AppearanceHotTracked.Options.UseBorderColor = true;
            this.nbiUstawienia.AppearancePressed.BackColor = System.Drawing.Color.Red;
            this.nbiUstawienia.AppearancePressed.BackColor2 = System.Drawing.Color.Red;
            this.nbiUstawienia.AppearancePressed.BorderColor = System.Drawing.Color.Red;
            this.nbiUstawienia.AppearancePressed.Options.UseBackColor = true;
            this.nbiUstawienia.AppearancePressed.Options.UseBorderColor = true;
            this.nbiUstawienia.Caption = "Ustawienia";
            this.nbiUstawienia.LargeImageIndex = 0;
            this.nbiUstawienia.Name = "nbiUstawienia";
            this.nbiUstawienia.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbiUstawienia_LinkClicked);
            // 
            // ImagesNavBarItems
            // 
            this.ImagesNavBarItems.ImageSize = new System.Drawing.Size(36, 36);
            this.ImagesNavBarItems.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ImagesNavBarItems.ImageStream")));
            // 
            // frmPanel
            // 
            this.frmPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmPanel.Location = new System.Drawing.Point(156, 28);
            this.frmPanel.Name = "frmPanel";
            this.frmPanel.Size = new System.Drawing.Size(628, 481);
            this.frmPanel.TabIndex = 5;
            this.frmPanel.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.frmPanel_ControlAdded);
            // 
            // Frm_Glowna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.frmPanel);
            this.Controls.Add(this.frmNavigationBar);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm_Glowna";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "valvaNo - Zamówienia do dostawców 2 (ver. 2.0.7)";
            this.Load += new System.EventHandler(this.Frm_Glowna_Load);
            ((System.ComponentModel.ISupportInitialize)(this.frmBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesBarsItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmNavigationBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImagesNavBarItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frmPanel)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.BarManager frmBarManager;
        private DevExpress.XtraBars.Bar frmToolBoxTop;
        private DevExpress.XtraBars.Bar frmStatusBar;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl frmPanel;
        private DevExpress.XtraNavBar.NavBarControl frmNavigationBar;
        private DevExpress.XtraNavBar.NavBarGroup nbgGrupa;
        private DevExpress.XtraBars.BarStaticItem ttlFirma;
        private DevExpress.XtraNavBar.NavBarItem nbiZamowienieLista;
        private DevExpress.Utils.ImageCollection ImagesNavBarItems;
        private DevExpress.XtraNavBar.NavBarGroup nbgAdministracja;
        private DevExpress.XtraNavBar.NavBarItem nbiUstawienia;
        private DevExpress.XtraBars.Bar frmToolBoxBottom;
        private DevExpress.XtraBars.BarButtonItem tbbOdswiez;
        private DevExpress.XtraBars.BarButtonItem tbbEksport;
        private DevExpress.XtraBars.BarStaticItem stlZalogowany;
        private DevExpress.XtraBars.BarSubItem frmWariantLista;
        private DevExpress.XtraBars.BarButtonItem tbbKreatorWariantow;
        private DevExpress.Utils.ImageCollection ImagesBarsItems;
        private DevExpress.XtraNavBar.NavBarItem nbiZamowienieUstawienia;
    }
}
