using System;
using DevExpress.XtraEditors;

namespace elmeTia
{
    /// <summary>
    /// Shows the text (the licence holder) at the start; with vrpZamknij it closes itself after a moment,
    /// otherwise on a click.
    /// </summary>
    public partial class Frm_Splash : XtraForm
    {
        public Frm_Splash(bool vrpZamknij, string vrpTekst)
        {
            InitializeComponent();

            lblTekst.Text = vrpTekst;
            tmrZamknij.Enabled = vrpZamknij;
        }

        private void Zamknij(object sender, EventArgs e)
        {
            tmrZamknij.Stop();
            Close();
        }
    }
}
