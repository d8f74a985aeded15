namespace elmeTia
{
    partial class Frm_Logowanie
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
            this.frstrUzytkownik = new DevExpress.XtraEditors.TextEdit();
            this.l2 = new DevExpress.XtraEditors.LabelControl();
            this.frstrHaslo = new DevExpress.XtraEditors.TextEdit();
            this.btnZaloguj = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(12, 15);
            this.l1.Name = "l1";
            this.l1.Text = "Użytkownik";
            // 
            // frstrUzytkownik
            // 
            this.frstrUzytkownik.Location = new System.Drawing.Point(90, 12);
            this.frstrUzytkownik.Name = "frstrUzytkownik";
            this.frstrUzytkownik.Size = new System.Drawing.Size(170, 20);
            this.frstrUzytkownik.TabIndex = 0;
            // 
            // l2
            // 
            this.l2.Location = new System.Drawing.Point(12, 41);
            this.l2.Name = "l2";
            this.l2.Text = "Hasło";
            // 
            // frstrHaslo
            // 
            this.frstrHaslo.Location = new System.Drawing.Point(90, 38);
            this.frstrHaslo.Name = "frstrHaslo";
            this.frstrHaslo.Properties.PasswordChar = '*';
            this.frstrHaslo.Size = new System.Drawing.Size(170, 20);
            this.frstrHaslo.TabIndex = 1;
            // 
            // btnZaloguj
            // 
            this.btnZaloguj.Location = new System.Drawing.Point(104, 70);
            this.btnZaloguj.Name = "btnZaloguj";
            this.btnZaloguj.Size = new System.Drawing.Size(75, 23);
            this.btnZaloguj.TabIndex = 2;
            this.btnZaloguj.Text = "Zaloguj";
            this.btnZaloguj.Click += new System.EventHandler(this.btnZaloguj_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Location = new System.Drawing.Point(185, 70);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 3;
            this.btnAnuluj.Text = "Anuluj";
            // 
            // Frm_Logowanie
            // 
            this.AcceptButton = this.btnZaloguj;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(272, 105);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.frstrUzytkownik);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.frstrHaslo);
            this.Controls.Add(this.btnZaloguj);
            this.Controls.Add(this.btnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Logowanie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Logowanie";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl l1;
        private DevExpress.XtraEditors.TextEdit frstrUzytkownik;
        private DevExpress.XtraEditors.LabelControl l2;
        private DevExpress.XtraEditors.TextEdit frstrHaslo;
        private DevExpress.XtraEditors.SimpleButton btnZaloguj;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
    }
}
