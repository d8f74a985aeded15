namespace ZamowieniaDoDostawcow.Szkielet
{
    partial class UC_Zamowienie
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
            this.grdZapotrzebowanie = new DevExpress.XtraGrid.GridControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barNarzedzia = new DevExpress.XtraBars.Bar();
            this.tbbOblicz = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.zapotrzebowanieTableAdapter1 = new ZamowieniaDoDostawcow.SubiektDataSetTableAdapters.zzs_zdd_ZapotrzebowanieTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdZapotrzebowanie
            // 
            this.grdZapotrzebowanie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdZapotrzebowanie.Name = "grdZapotrzebowanie";
            this.grdZapotrzebowanie.TabIndex = 0;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barNarzedzia});
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.tbbOblicz});
            this.barManager1.MaxItemId = 1;
            // 
            // barNarzedzia
            // 
            this.barNarzedzia.BarName = "NarzedziaDol";
            this.barNarzedzia.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barNarzedzia.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbbOblicz, true)});
            this.barNarzedzia.Text = "Zapotrzebowanie";
            // 
            // tbbOblicz
            // 
            this.tbbOblicz.Caption = "Oblicz zapotrzebowanie";
            this.tbbOblicz.Hint = "Otwiera parametry wyliczenia i liczy zapotrzebowanie od nowa";
            this.tbbOblicz.Id = 0;
            this.tbbOblicz.Name = "tbbOblicz";
            this.tbbOblicz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbbOblicz_ItemClick);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // UC_Zamowienie
            // 
            this.Controls.Add(this.grdZapotrzebowanie);
            this.Controls.Add(this.barDockControlBottom);
            this.Name = "UC_Zamowienie";
            this.Size = new System.Drawing.Size(628, 481);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl grdZapotrzebowanie;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barNarzedzia;
        private DevExpress.XtraBars.BarButtonItem tbbOblicz;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private SubiektDataSetTableAdapters.zzs_zdd_ZapotrzebowanieTableAdapter zapotrzebowanieTableAdapter1;
    }
}
