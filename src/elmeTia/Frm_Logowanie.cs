/*
 * Logs the user in by looking for a row in Uzytkownicy that matches the trimmed user name and the
 * password as typed. On a match it stores the id, the name and the entered password in
 * Cl_Wspolna's shared fields and closes with OK. With no match, or on any exception such as a
 * failed connection, it shows an error and keeps the dialog open. The vrpStart flag only changes
 * the cancel button's caption.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySqlConnector;

namespace elmeTia
{
    /// <summary>
    /// Checks the user name and password against the users table of the company database.
    /// </summary>
    public partial class Frm_Logowanie : XtraForm
    {
        public Frm_Logowanie(bool vrpStart)
        {
            InitializeComponent();

            // At the program's start, cancelling the login ends the program.
            if (vrpStart)
            {
                btnAnuluj.Text = "Zakończ";
            }
        }

        private void btnZaloguj_Click(object sender, EventArgs e)
        {
            if (frstrUzytkownik.Text.Trim().Length == 0)
            {
                Cl_Wspolna.Ostrzezenie("Podaj nazwę użytkownika.");
                return;
            }

            try
            {
                using (MySqlConnection rPolaczenie = new MySqlConnection(Cl_Wspolna.vrsCiagPolaczenia))
                {
                    MySqlCommand rPolecenie = new MySqlCommand("SELECT Id, Nazwa FROM Uzytkownicy WHERE Nazwa = @Nazwa AND Haslo = @Haslo", rPolaczenie);
                    rPolecenie.Parameters.AddWithValue("@Nazwa", frstrUzytkownik.Text.Trim());
                    // Unlike the name, the password is not trimmed, so leading or trailing spaces
                    // count.
                    rPolecenie.Parameters.AddWithValue("@Haslo", frstrHaslo.Text);
                    rPolaczenie.Open();

                    using (MySqlDataReader rWiersz = rPolecenie.ExecuteReader())
                    {
                        if (!rWiersz.Read())
                        {
                            Cl_Wspolna.Blad("Nieprawidłowa nazwa użytkownika lub hasło.");
                            // Returning here skips setting DialogResult, so the dialog stays open
                            // for another try.
                            return;
                        }
                        Cl_Wspolna.vrsUzytkownikId = rWiersz.GetInt32(0);
                        Cl_Wspolna.vrsUzytkownikNazwa = rWiersz.GetString(1);
                        Cl_Wspolna.vrsUzytkownikHaslo = frstrHaslo.Text;
                    }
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
