namespace elmeTia
{
    partial class Frm_Podlaczenie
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
            this.l1 = new DevExpress.XtraEditors.LabelControl();
            this.frstrSerwer = new DevExpress.XtraEditors.TextEdit();
            this.l2 = new DevExpress.XtraEditors.LabelControl();
            this.frstrUzytkownik = new DevExpress.XtraEditors.TextEdit();
            this.l3 = new DevExpress.XtraEditors.LabelControl();
            this.frstrHaslo = new DevExpress.XtraEditors.TextEdit();
            this.l4 = new DevExpress.XtraEditors.LabelControl();
            this.frstrBaza = new DevExpress.XtraEditors.TextEdit();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(12, 15);
            this.l1.Name = "l1";
            this.l1.Text = "Serwer";
            // 
            // frstrSerwer
            // 
            this.frstrSerwer.Location = new System.Drawing.Point(90, 12);
            this.frstrSerwer.Name = "frstrSerwer";
            this.frstrSerwer.Size = new System.Drawing.Size(200, 20);
            this.frstrSerwer.TabIndex = 0;
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(12, 41);
            this.l2.Name = "l2";
            this.l2.Text = "Użytkownik";
            // 
            // frstrUzytkownik
            // 
            this.frstrUzytkownik.Location = new System.Drawing.Point(90, 38);
            this.frstrUzytkownik.Name = "frstrUzytkownik";
            this.frstrUzytkownik.Size = new System.Drawing.Size(200, 20);
            this.frstrUzytkownik.TabIndex = 1;
            // 
            // l3
            // 
            this.l3.Location = new System.Drawing.Point(12, 67);
            this.l3.Name = "l3";
            this.l3.Text = "Hasło";
            // 
            // frstrHaslo
            // 
            this.frstrHaslo.Location = new System.Drawing.Point(90, 64);
            this.frstrHaslo.Name = "frstrHaslo";
            this.frstrHaslo.Properties.PasswordChar = '*';
            this.frstrHaslo.Size = new System.Drawing.Size(200, 20);
            this.frstrHaslo.TabIndex = 2;
            // 
            // l4
            // 
            this.l4.Location = new System.Drawing.Point(12, 93);
            this.l4.Name = "l4";
            this.l4.Text = "Baza danych";
            // 
            // frstrBaza
            // 
            this.frstrBaza.Location = new System.Drawing.Point(90, 90);
            this.frstrBaza.Name = "frstrBaza";
            this.frstrBaza.Size = new System.Drawing.Size(200, 20);
            this.frstrBaza.TabIndex = 3;
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(134, 120);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 4;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Location = new System.Drawing.Point(215, 120);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 5;
            this.btnAnuluj.Text = "Anuluj";
            // 
            // Frm_Podlaczenie
            // 
            this.AcceptButton = this.btnZapisz;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(302, 155);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.frstrSerwer);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.frstrUzytkownik);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.frstrHaslo);
            this.Controls.Add(this.l4);
            this.Controls.Add(this.frstrBaza);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.btnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Podlaczenie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ustawienia połączenia";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl l1;
        private DevExpress.XtraEditors.TextEdit frstrSerwer;
        private DevExpress.XtraEditors.LabelControl l2;
        private DevExpress.XtraEditors.TextEdit frstrUzytkownik;
        private DevExpress.XtraEditors.LabelControl l3;
        private DevExpress.XtraEditors.TextEdit frstrHaslo;
        private DevExpress.XtraEditors.LabelControl l4;
        private DevExpress.XtraEditors.TextEdit frstrBaza;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
    }
}
