namespace ZamowieniaDoDostawcow
{
    partial class Frm_ZapotrzebowanieOblicz
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.frbitUwzgledniajStanMin = new DevExpress.XtraEditors.CheckEdit();
            this.frbitPomniejszOZDNiezrealizowane = new DevExpress.XtraEditors.CheckEdit();
            this.frbitPowiekszORezerwacje = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.frintStanMin = new DevExpress.XtraEditors.RadioGroup();
            this.frbitPomniejszOStanAktualny = new DevExpress.XtraEditors.CheckEdit();
            this.l2 = new DevExpress.XtraEditors.LabelControl();
            this.frintSpinnerIlTyg = new DevExpress.XtraEditors.SpinEdit();
            this.l1 = new DevExpress.XtraEditors.LabelControl();
            this.frbitWyliczZamowienieTyg = new DevExpress.XtraEditors.CheckEdit();
            this.btnOblicz = new DevExpress.XtraEditors.SimpleButton();
            this.frbitZamawijWJednostceZakupu = new DevExpress.XtraEditors.CheckEdit();
            this.queriesTableAdapter1 = new ZamowieniaDoDostawcow.SubiektDataSetTableAdapters.QueriesTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.frbitUwzgledniajStanMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPomniejszOZDNiezrealizowane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPowiekszORezerwacje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintStanMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPomniejszOStanAktualny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintSpinnerIlTyg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitWyliczZamowienieTyg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitZamawijWJednostceZakupu.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // frbitUwzgledniajStanMin
            // 
            this.frbitUwzgledniajStanMin.Location = new System.Drawing.Point(14, 220);
            this.frbitUwzgledniajStanMin.Name = "frbitUwzgledniajStanMin";
            this.frbitUwzgledniajStanMin.Properties.AllowFocused = false;
            this.frbitUwzgledniajStanMin.Properties.Caption = "Uwzględniaj stan minimalny";
            this.frbitUwzgledniajStanMin.Properties.FullFocusRect = true;
            this.frbitUwzgledniajStanMin.Size = new System.Drawing.Size(177, 19);
            this.frbitUwzgledniajStanMin.TabIndex = 0;
            this.frbitUwzgledniajStanMin.CheckedChanged += new System.EventHandler(this.frbitUwzgledniajStanMin_CheckedChanged);
            // 
            // frbitPomniejszOZDNiezrealizowane
            // 
            this.frbitPomniejszOZDNiezrealizowane.Location = new System.Drawing.Point(14, 115);
            this.frbitPomniejszOZDNiezrealizowane.Name = "frbitPomniejszOZDNiezrealizowane";
            this.frbitPomniejszOZDNiezrealizowane.Properties.AllowFocused = false;
            this.frbitPomniejszOZDNiezrealizowane.Properties.Caption = "Pomniejsz o ZD niezrealizowane";
            this.frbitPomniejszOZDNiezrealizowane.Properties.FullFocusRect = true;
            this.frbitPomniejszOZDNiezrealizowane.Size = new System.Drawing.Size(177, 19);
            this.frbitPomniejszOZDNiezrealizowane.TabIndex = 2;
            // 
            // frbitPowiekszORezerwacje
            // 
            this.frbitPowiekszORezerwacje.Location = new System.Drawing.Point(14, 150);
            this.frbitPowiekszORezerwacje.Name = "frbitPowiekszORezerwacje";
            this.frbitPowiekszORezerwacje.Properties.AllowFocused = false;
            this.frbitPowiekszORezerwacje.Properties.Caption = "Powiększ o rezerwacje";
            this.frbitPowiekszORezerwacje.Properties.FullFocusRect = true;
            this.frbitPowiekszORezerwacje.Size = new System.Drawing.Size(177, 19);
            this.frbitPowiekszORezerwacje.TabIndex = 3;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.frbitZamawijWJednostceZakupu);
            this.groupControl1.Controls.Add(this.frintStanMin);
            this.groupControl1.Controls.Add(this.frbitPomniejszOStanAktualny);
            this.groupControl1.Controls.Add(this.l2);
            this.groupControl1.Controls.Add(this.frintSpinnerIlTyg);
            this.groupControl1.Controls.Add(this.l1);
            this.groupControl1.Controls.Add(this.frbitWyliczZamowienieTyg);
            this.groupControl1.Controls.Add(this.frbitPowiekszORezerwacje);
            this.groupControl1.Controls.Add(this.frbitUwzgledniajStanMin);
            this.groupControl1.Controls.Add(this.frbitPomniejszOZDNiezrealizowane);
            this.groupControl1.Location = new System.Drawing.Point(6, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(297, 310);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Oblicz na podstawie";
            // 
            // frintStanMin
            // 
            this.frintStanMin.Enabled = false;
            this.frintStanMin.Location = new System.Drawing.Point(16, 240);
            this.frintStanMin.Name = "frintStanMin";
            this.frintStanMin.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.frintStanMin.Properties.Appearance.Options.UseBackColor = true;
            this.frintStanMin.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Uzupełnij do stanu minimalnego"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Powiększ o stan minimalny")});
            this.frintStanMin.Size = new System.Drawing.Size(265, 60);
            this.frintStanMin.TabIndex = 9;
            // 
            // frbitPomniejszOStanAktualny
            // 
            this.frbitPomniejszOStanAktualny.Location = new System.Drawing.Point(14, 80);
            this.frbitPomniejszOStanAktualny.Name = "frbitPomniejszOStanAktualny";
            this.frbitPomniejszOStanAktualny.Properties.AllowFocused = false;
            this.frbitPomniejszOStanAktualny.Properties.Caption = "Pomniejsz o stan aktualny";
            this.frbitPomniejszOStanAktualny.Properties.FullFocusRect = true;
            this.frbitPomniejszOStanAktualny.Size = new System.Drawing.Size(177, 19);
            this.frbitPomniejszOStanAktualny.TabIndex = 8;
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(109, 57);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(36, 13);
            this.l2.TabIndex = 7;
            this.l2.Text = "tygodni";
            // 
            // frintSpinnerIlTyg
            // 
            this.frintSpinnerIlTyg.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.frintSpinnerIlTyg.Enabled = false;
            this.frintSpinnerIlTyg.Location = new System.Drawing.Point(51, 54);
            this.frintSpinnerIlTyg.Name = "frintSpinnerIlTyg";
            this.frintSpinnerIlTyg.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.frintSpinnerIlTyg.Properties.Mask.BeepOnError = true;
            this.frintSpinnerIlTyg.Properties.Mask.EditMask = "n0";
            this.frintSpinnerIlTyg.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.frintSpinnerIlTyg.Size = new System.Drawing.Size(50, 20);
            this.frintSpinnerIlTyg.TabIndex = 6;
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(33, 57);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(12, 13);
            this.l1.TabIndex = 4;
            this.l1.Text = "na";
            // 
            // frbitWyliczZamowienieTyg
            // 
            this.frbitWyliczZamowienieTyg.Location = new System.Drawing.Point(14, 35);
            this.frbitWyliczZamowienieTyg.Name = "frbitWyliczZamowienieTyg";
            this.frbitWyliczZamowienieTyg.Properties.AllowFocused = false;
            this.frbitWyliczZamowienieTyg.Properties.Caption = "Wylicz zamówienie na podstawie sprzedaży";
            this.frbitWyliczZamowienieTyg.Properties.FullFocusRect = true;
            this.frbitWyliczZamowienieTyg.Size = new System.Drawing.Size(233, 19);
            this.frbitWyliczZamowienieTyg.TabIndex = 5;
            this.frbitWyliczZamowienieTyg.CheckedChanged += new System.EventHandler(this.frbitWyliczZamowienieTyg_CheckedChanged);
            // 
            // btnOblicz
            // 
            this.btnOblicz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOblicz.Location = new System.Drawing.Point(228, 325);
            this.btnOblicz.Name = "btnOblicz";
            this.btnOblicz.Size = new System.Drawing.Size(75, 23);
            this.btnOblicz.TabIndex = 5;
            this.btnOblicz.Text = "Oblicz";
            this.btnOblicz.Click += new System.EventHandler(this.btnOblicz_Click);
            // 
            // frbitZamawijWJednostceZakupu
            // 
            this.frbitZamawijWJednostceZakupu.Location = new System.Drawing.Point(14, 186);
            this.frbitZamawijWJednostceZakupu.Name = "frbitZamawijWJednostceZakupu";
            this.frbitZamawijWJednostceZakupu.Properties.AllowFocused = false;
            this.frbitZamawijWJednostceZakupu.Properties.Caption = "Zamawiaj w jednostce zakupu";
            this.frbitZamawijWJednostceZakupu.Properties.FullFocusRect = true;
            this.frbitZamawijWJednostceZakupu.Size = new System.Drawing.Size(177, 19);
            this.frbitZamawijWJednostceZakupu.TabIndex = 10;
            // 
            // Frm_ZapotrzebowanieOblicz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 354);
            this.Controls.Add(this.btnOblicz);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ZapotrzebowanieOblicz";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Oblicz zapotrzebowania";
            this.Load += new System.EventHandler(this.Frm_ZapotrzebowanieOblicz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.frbitUwzgledniajStanMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPomniejszOZDNiezrealizowane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPowiekszORezerwacje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frintStanMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitPomniejszOStanAktualny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frintSpinnerIlTyg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitWyliczZamowienieTyg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.frbitZamawijWJednostceZakupu.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.CheckEdit frbitUwzgledniajStanMin;
        private DevExpress.XtraEditors.CheckEdit frbitPomniejszOZDNiezrealizowane;
        private DevExpress.XtraEditors.CheckEdit frbitPowiekszORezerwacje;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnOblicz;
        private DevExpress.XtraEditors.LabelControl l1;
        private DevExpress.XtraEditors.CheckEdit frbitWyliczZamowienieTyg;
        private DevExpress.XtraEditors.LabelControl l2;
        private DevExpress.XtraEditors.SpinEdit frintSpinnerIlTyg;
        private SubiektDataSetTableAdapters.QueriesTableAdapter queriesTableAdapter1;
        private DevExpress.XtraEditors.CheckEdit frbitPomniejszOStanAktualny;
        private DevExpress.XtraEditors.RadioGroup frintStanMin;
        private DevExpress.XtraEditors.CheckEdit frbitZamawijWJednostceZakupu;

    }
}
