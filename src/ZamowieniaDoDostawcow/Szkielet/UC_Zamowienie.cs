using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using elmeTia;

namespace ZamowieniaDoDostawcow.Szkielet
{
    /// <summary>
    /// The demand panel: per product, the quantity to order, computed in the database from the saved
    /// parameters. Its bar, merged into Frm_Glowna's "NarzedziaDol", opens the parameters dialog.
    /// </summary>
    public partial class UC_Zamowienie : UC_Obiekt
    {
        private readonly DataTable vrgZapotrzebowanie = new DataTable();

        public UC_Zamowienie()
        {
            InitializeComponent();

            vrgGrid = grdZapotrzebowanie;
            Odswiez();
            grdZapotrzebowanie.DataSource = vrgZapotrzebowanie;
        }

        public override BarManager ZwrocBarManagera()
        {
            return barManager1;
        }

        public override void Odswiez()
        {
            try
            {
                zapotrzebowanieTableAdapter1.Fill(vrgZapotrzebowanie);
            }
            catch (Exception Exc)
            {
                Cl_Wspolna.Blad(Exc.Message);
            }
        }

        private void tbbOblicz_ItemClick(object sender, ItemClickEventArgs e)
        {
            Frm_ZapotrzebowanieOblicz frOblicz = new Frm_ZapotrzebowanieOblicz();

            if (frOblicz.ShowDialog() == DialogResult.OK)
            {
                Odswiez();
            }
        }
    }
}
