/*
 * Saves a grid layout as a named variant. When Zapisz is pressed with an empty name, the form only
 * warns. Otherwise it writes the grid main view's layout to memory and turns it into a UTF-8
 * string. That string goes to the stored procedure zzs_WariantZapisz, together with the panel, the
 * trimmed name and the logged-in user's id. The dialog closes with OK only after the procedure has
 * run; any exception shows its message and leaves the dialog open.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using MySqlConnector;

namespace elmeTia
{
    /// <summary>
    /// Kreator wariantów: saves the grid's current layout (columns shown, their order and widths) under
    /// a name, for the panel and the logged-in user.
    /// </summary>
    public partial class Frm_EdytorWariantow : XtraForm
    {
        private readonly string vrsPanel;
        private readonly GridControl vrgGrid;

        public Frm_EdytorWariantow(string vrpPanel, GridControl vrpGrid)
        {
            InitializeComponent();

            vrsPanel = vrpPanel;
            vrgGrid = vrpGrid;
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            if (frstrNazwa.Text.Trim().Length == 0)
            {
                Cl_Wspolna.Ostrzezenie("Podaj nazwę wariantu.");
                return;
            }

            try
            {
                MemoryStream rUklad = new MemoryStream();
                vrgGrid.MainView.SaveLayoutToStream(rUklad);

                MySqlCommand rPolecenie = UC_Obiekt.Procedura("zzs_WariantZapisz");
                rPolecenie.Parameters.AddWithValue("vrpPanel", vrsPanel);
                rPolecenie.Parameters.AddWithValue("vrpNazwa", frstrNazwa.Text.Trim());
                rPolecenie.Parameters.AddWithValue("vrpUzytkownikId", Cl_Wspolna.vrsUzytkownikId);
                // The layout bytes are decoded as UTF-8 text, so the procedure receives a string
                // rather than a binary value.
                rPolecenie.Parameters.AddWithValue("vrpUklad", Encoding.UTF8.GetString(rUklad.ToArray()));
                using (rPolecenie.Connection)
                {
                    rPolecenie.Connection.Open();
                    rPolecenie.ExecuteNonQuery();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception Exc)
            {
                Cl_Wspolna.Blad(Exc.Message);
            }
        }
    }
}
