namespace elmeTia
{
    partial class Frm_EdytorWariantow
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
            this.frstrNazwa = new DevExpress.XtraEditors.TextEdit();
            this.btnZapisz = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(12, 15);
            this.l1.Name = "l1";
            this.l1.Text = "Nazwa wariantu";
            // 
            // frstrNazwa
            // 
            this.frstrNazwa.Location = new System.Drawing.Point(100, 12);
            this.frstrNazwa.Name = "frstrNazwa";
            this.frstrNazwa.Size = new System.Drawing.Size(190, 20);
            this.frstrNazwa.TabIndex = 0;
            // 
            // btnZapisz
            // 
            this.btnZapisz.Location = new System.Drawing.Point(134, 44);
            this.btnZapisz.Name = "btnZapisz";
            this.btnZapisz.Size = new System.Drawing.Size(75, 23);
            this.btnZapisz.TabIndex = 1;
            this.btnZapisz.Text = "Zapisz";
            this.btnZapisz.Click += new System.EventHandler(this.btnZapisz_Click);
            // 
            // btnAnuluj
            // 
            this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnuluj.Location = new System.Drawing.Point(215, 44);
            this.btnAnuluj.Name = "btnAnuluj";
            this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btnAnuluj.TabIndex = 2;
            this.btnAnuluj.Text = "Anuluj";
            // 
            // Frm_EdytorWariantow
            // 
            this.AcceptButton = this.btnZapisz;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(302, 79);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.frstrNazwa);
            this.Controls.Add(this.btnZapisz);
            this.Controls.Add(this.btnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_EdytorWariantow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kreator wariantów";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl l1;
        private DevExpress.XtraEditors.TextEdit frstrNazwa;
        private DevExpress.XtraEditors.SimpleButton btnZapisz;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
    }
}
