/*
 * Base class for panels. Subclasses override ZwrocBarManagera and Odswiez and set vrgGrid, while
 * the base supplies grid export and named layout variants read through stored procedures.
 * PodepnijWarianty fills a drop-down with the variants saved under this control's Name and
 * remembers that drop-down, so PokazEdytorWariantow can rebuild the list after the variant editor
 * closes with OK. Picking a variant reloads its saved layout text from the database and restores
 * it onto vrgGrid's main view. Database errors are shown through Cl_Wspolna.Blad rather than
 * thrown.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using MySqlConnector;

namespace elmeTia
{
    /// <summary>
    /// The base of the panels that Frm_Glowna shows: their bars, refresh, export of their grid and the
    /// layout variants of that grid, saved in the database under the panel's Name.
    /// </summary>
    public class UC_Obiekt : UserControl
    {
        /// <summary>
        /// The panel's grid, set by the panel.
        /// </summary>
        protected GridControl vrgGrid;
        /// <summary>
        /// The drop-down last passed to PodepnijWarianty. While it is null, PokazEdytorWariantow
        /// refreshes no list.
        /// </summary>
        private BarSubItem vrgWariantLista;

        /// <summary>
        /// The base returns null, meaning no bar manager; override to expose one.
        /// </summary>
        public virtual BarManager ZwrocBarManagera()
        {
            return null;
        }

        public virtual void Odswiez()
        {
        }

        public void Eksport()
        {
            // Needs vrgGrid to have been set by the subclass.
            Cl_Wspolna.Eksport(vrgGrid, false);
        }

        public void PokazEdytorWariantow()
        {
            // Name is also the key PodepnijWarianty lists variants by, so panels need distinct
            // Names to keep separate variant lists.
            Frm_EdytorWariantow frEdytor = new Frm_EdytorWariantow(Name, vrgGrid);

            if (frEdytor.ShowDialog() == DialogResult.OK && vrgWariantLista != null)
            {
                PodepnijWarianty(vrgWariantLista);
            }
        }

        /// <summary>
        /// Fills the list with the panel's saved variants; choosing one applies it to the grid.
        /// </summary>
        public void PodepnijWarianty(BarSubItem vrpLista)
        {
            vrgWariantLista = vrpLista;
            // Cleared before the query, so repeated calls never duplicate entries and a failed
            // query leaves the list empty rather than stale.
            vrpLista.ItemLinks.Clear();

            try
            {
                // Procedura gives a command on a new, closed connection; MySqlDataAdapter.Fill
                // opens it and closes it again.
                MySqlCommand rPolecenie = Procedura("zzs_WariantyLista");
                rPolecenie.Parameters.AddWithValue("vrpPanel", Name);
                DataTable rWarianty = new DataTable();
                new MySqlDataAdapter(rPolecenie).Fill(rWarianty);

                foreach (DataRow rWariant in rWarianty.Rows)
                {
                    int rId = Convert.ToInt32(rWariant["Id"]);
                    BarButtonItem tbbWariant = new BarButtonItem { Caption = Convert.ToString(rWariant["Nazwa"]) };
                    // Each handler captures this row's Id and the list, so a click fetches that
                    // variant from the database again instead of using data read here.
                    tbbWariant.ItemClick += (s, e) => WariantZastosuj(rId, vrpLista);
                    vrpLista.AddItem(tbbWariant);
                }
            }
            catch (Exception Exc)
            {
                Cl_Wspolna.Blad(Exc.Message);
            }
        }

        private void WariantZastosuj(int vrpId, BarSubItem vrpLista)
        {
            try
            {
                MySqlCommand rPolecenie = Procedura("zzs_WariantPobierz");
                rPolecenie.Parameters.AddWithValue("vrpId", vrpId);
                DataTable rWariant = new DataTable();
                new MySqlDataAdapter(rPolecenie).Fill(rWariant);

                // The variant's Uklad text is UTF-8 encoded into a stream for
                // RestoreLayoutFromStream. An Id with no row makes Rows[0] throw, which the catch
                // reports.
                vrgGrid.MainView.RestoreLayoutFromStream(new MemoryStream(Encoding.UTF8.GetBytes(Convert.ToString(rWariant.Rows[0]["Uklad"]))));
                // The caption names the applied variant; for example, Nazwa "Magazyn" gives
                // "Wariant (Magazyn)".
                vrpLista.Caption = "Wariant (" + rWariant.Rows[0]["Nazwa"] + ")";
            }
            catch (Exception Exc)
            {
                Cl_Wspolna.Blad(Exc.Message);
            }
        }

        /// <summary>
        /// Reads Cl_Wspolna.vrsCiagPolaczenia at call time, so it follows the database Frm_Start2
        /// stores there. The connection is left closed, and the caller owns it.
        /// </summary>
        internal static MySqlCommand Procedura(string vrpNazwa)
        {
            return new MySqlCommand(vrpNazwa, new MySqlConnection(Cl_Wspolna.vrsCiagPolaczenia)) { CommandType = CommandType.StoredProcedure };
        }
    }
}
