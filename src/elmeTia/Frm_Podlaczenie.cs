/*
 * Edits the MySQL connection. The constructor parses Cl_Wspolna.vrsCiagPolaczenia into four
 * fields. Zapisz builds a new string from the current one with those four parts replaced, so any
 * other options already in it are kept. The string is written to the config file under
 * Cl_Wspolna.SciezkaPobierz() before the shared field is updated.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySqlConnector;

namespace elmeTia
{
    /// <summary>
    /// Server, user, password and database of the connection, saved into the config file and into
    /// Cl_Wspolna.vrsCiagPolaczenia.
    /// </summary>
    public partial class Frm_Podlaczenie : XtraForm
    {
        public Frm_Podlaczenie()
        {
            InitializeComponent();

            MySqlConnectionStringBuilder rCiag = new MySqlConnectionStringBuilder(Cl_Wspolna.vrsCiagPolaczenia);
            frstrSerwer.Text = rCiag.Server;
            frstrUzytkownik.Text = rCiag.UserID;
            frstrHaslo.Text = rCiag.Password;
            frstrBaza.Text = rCiag.Database;
        }

        private void btnZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                MySqlConnectionStringBuilder rCiag = new MySqlConnectionStringBuilder(Cl_Wspolna.vrsCiagPolaczenia)
                {
                    Server = frstrSerwer.Text,
                    UserID = frstrUzytkownik.Text,
                    Password = frstrHaslo.Text,
                    Database = frstrBaza.Text
                };
                // If writing the file throws, the next line never runs, so the in-memory
                // connection string stays as it was and the dialog stays open.
                Frm_Start2.ZapiszKonfiguracje(Path.Combine(Cl_Wspolna.SciezkaPobierz(), Cl_Wspolna.vrsPlikConfig), rCiag.ConnectionString, null);
                Cl_Wspolna.vrsCiagPolaczenia = rCiag.ConnectionString;

                Cl_Wspolna.Komunikat("Ustawienia połączenia zostały zapisane.");
                DialogResult = DialogResult.OK;
            }
            catch (Exception Exc)
            {
                Cl_Wspolna.Blad(Exc.Message);
            }
        }
    }
}
