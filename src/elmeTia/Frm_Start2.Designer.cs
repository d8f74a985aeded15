namespace elmeTia
{
    partial class Frm_Start2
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
            this.frstrBaza = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnInstaluj = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // l1
            // 
            this.l1.Location = new System.Drawing.Point(12, 15);
            this.l1.Name = "l1";
            this.l1.Text = "Baza danych";
            // 
            // frstrBaza
            // 
            this.frstrBaza.Location = new System.Drawing.Point(90, 12);
            this.frstrBaza.Name = "frstrBaza";
            this.frstrBaza.Size = new System.Drawing.Size(200, 20);
            this.frstrBaza.TabIndex = 0;
            // 
            // btnInstaluj
            // 
            this.btnInstaluj.Location = new System.Drawing.Point(134, 44);
            this.btnInstaluj.Name = "btnInstaluj";
            this.btnInstaluj.Size = new System.Drawing.Size(75, 23);
            this.btnInstaluj.TabIndex = 1;
            this.btnInstaluj.Text = "Instaluj";
            this.btnInstaluj.Click += new System.EventHandler(this.btnInstaluj_Click);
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
            // Frm_Start2
            // 
            this.AcceptButton = this.btnInstaluj;
            this.CancelButton = this.btnAnuluj;
            this.ClientSize = new System.Drawing.Size(302, 79);
            this.Controls.Add(this.l1);
            this.Controls.Add(this.frstrBaza);
            this.Controls.Add(this.btnInstaluj);
            this.Controls.Add(this.btnAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Start2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_Start2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl l1;
        private DevExpress.XtraEditors.ComboBoxEdit frstrBaza;
        private DevExpress.XtraEditors.SimpleButton btnInstaluj;
        private DevExpress.XtraEditors.SimpleButton btnAnuluj;
    }
}
