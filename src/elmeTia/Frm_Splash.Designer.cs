namespace elmeTia
{
    partial class Frm_Splash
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
            this.lblTekst = new DevExpress.XtraEditors.LabelControl();
            this.tmrZamknij = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblTekst
            // 
            this.lblTekst.AutoSize = false;
            this.lblTekst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTekst.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTekst.Name = "lblTekst";
            this.lblTekst.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTekst.Click += new System.EventHandler(this.Zamknij);
            // 
            // tmrZamknij
            // 
            this.tmrZamknij.Interval = 2000;
            this.tmrZamknij.Tick += new System.EventHandler(this.Zamknij);
            // 
            // Frm_Splash
            // 
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.lblTekst);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.Name = "Frm_Splash";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zamówienia do dostawców";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblTekst;
        private System.Windows.Forms.Timer tmrZamknij;
    }
}
