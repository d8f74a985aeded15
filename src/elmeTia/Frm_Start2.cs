/*
 * Lets the user pick a database on the MySQL server named by a connection string, runs each listed
 * SQL script file against it, then records the resulting connection string both in the config file
 * and in Cl_Wspolna.vrsCiagPolaczenia. The load handler fills the combo box from SHOW DATABASES on
 * a server-level connection and preselects the database already in the string. The install button
 * writes the chosen name into the shared builder vrgCiag, so the scripts, the saved config and the
 * in-memory string all use that database. Errors at either step go to Cl_Wspolna.Blad and leave
 * DialogResult unset; only a complete run sets it to OK. ZapiszKonfiguracje is static and needs no
 * form instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;
using MySqlConnector;

namespace elmeTia
{
    /// <summary>
    /// Lists the databases on the server of the connection, installs the program's scripts into the
    /// chosen one and writes its connection string, with Start = False, into the config file.
    /// </summary>
    public partial class Frm_Start2 : XtraForm
    {
        /// <summary>
        /// Script file names, relative to Cl_Wspolna.SciezkaPobierz(), executed in list order.
        /// </summary>
        private readonly List<string> vrgPliki;
        private readonly string vrsPlikConfig;
        private readonly bool vrbRestartProgramu;
        /// <summary>
        /// Mutable: btnInstaluj_Click overwrites its Database with the chosen name before
        /// connecting, so afterwards the builder holds the installed database.
        /// </summary>
        private readonly MySqlConnectionStringBuilder vrgCiag;

        public Frm_Start2(List<string> vrpPliki, string vrpPlikConfig, bool vrpStart, string vrpCiagPolaczenia, bool vrpRestartProgramu, InsertSystem vrpSystem)
        {
            InitializeComponent();

            vrgPliki = vrpPliki;
            vrsPlikConfig = vrpPlikConfig;
            vrbRestartProgramu = vrpRestartProgramu;
            vrgCiag = new MySqlConnectionStringBuilder(vrpCiagPolaczenia);
            // Enum ToString gives the member name. For example, vrpStart true with Subiekt gives
            // "Instalacja programu - Subiekt".
            Text = (vrpStart ? "Instalacja programu - " : "Wybór bazy - ") + vrpSystem;
        }

        private void Frm_Start2_Load(object sender, EventArgs e)
        {
            try
            {
                // A copy with Database cleared, so the connection opens at server level. SHOW
                // DATABASES needs no database, and a database in the string that does not exist
                // would make Open fail.
                MySqlConnectionStringBuilder rSerwer = new MySqlConnectionStringBuilder(vrgCiag.ConnectionString) { Database = "" };
                using (MySqlConnection rPolaczenie = new MySqlConnection(rSerwer.ConnectionString))
                {
                    rPolaczenie.Open();
                    using (MySqlDataReader rWiersz = new MySqlCommand("SHOW DATABASES", rPolaczenie).ExecuteReader())
                    {
                        while (rWiersz.Read())
                        {
                            frstrBaza.Properties.Items.Add(rWiersz.GetString(0));
                        }
                    }
                }
                // Set after the list is filled. An empty Database leaves the box empty, which
                // btnInstaluj_Click then rejects.
                frstrBaza.Text = vrgCiag.Database;
            }
            catch (Exception Exc)
            {
                Cl_Wspolna.Blad(Exc.Message);
            }
        }

        private void btnInstaluj_Click(object sender, EventArgs e)
        {
            if (frstrBaza.Text.Length == 0)
            {
                Cl_Wspolna.Ostrzezenie("Wybierz bazę danych.");
                return;
            }

            try
            {
                // Written into the shared builder before connecting, so the scripts, the saved
                // config and Cl_Wspolna.vrsCiagPolaczenia all get this database.
                vrgCiag.Database = frstrBaza.Text;
                using (MySqlConnection rPolaczenie = new MySqlConnection(vrgCiag.ConnectionString))
                {
                    rPolaczenie.Open();
                    foreach (string rPlik in vrgPliki)
                    {
                        // Each file's whole text is sent as one command. A failing script stops
                        // the loop with the earlier scripts already applied, since no transaction
                        // wraps them, and it skips the config write below.
                        new MySqlCommand(File.ReadAllText(Path.Combine(Cl_Wspolna.SciezkaPobierz(), rPlik)), rPolaczenie).ExecuteNonQuery();
                    }
                }
                // Reached only after every script succeeded. The config file is looked up in the
                // same folder as the scripts.
                ZapiszKonfiguracje(Path.Combine(Cl_Wspolna.SciezkaPobierz(), vrsPlikConfig), vrgCiag.ConnectionString, false);
                Cl_Wspolna.vrsCiagPolaczenia = vrgCiag.ConnectionString;

                Cl_Wspolna.Komunikat("Program został zainstalowany w bazie " + vrgCiag.Database + "."
                    + (vrbRestartProgramu ? "\nUruchom program ponownie." : ""));
                DialogResult = DialogResult.OK;
            }
            catch (Exception Exc)
            {
                Cl_Wspolna.Blad(Exc.Message);
            }
        }

        /// <summary>
        /// Writes the connection string, and Start where it is given, into the program's settings in
        /// the config file.
        /// </summary>
        public static void ZapiszKonfiguracje(string vrpPlik, string vrpCiagPolaczenia, bool? vrpStart)
        {
            // XPath template in which {0} is the setting name. If the file lacks that section or
            // setting, SelectSingleNode gives null and the assignment throws
            // NullReferenceException before anything is saved.
            const string rUstawienie = "/configuration/applicationSettings/ZamowieniaDoDostawcow.Properties.Settings/setting[@name='{0}']/value";

            XmlDocument rDokument = new XmlDocument();
            rDokument.Load(vrpPlik);
            rDokument.SelectSingleNode(string.Format(rUstawienie, "SubiektConnectionString")).InnerText = vrpCiagPolaczenia;
            if (vrpStart.HasValue)
            {
                // bool.ToString writes "True" or "False". A null vrpStart leaves the existing
                // Start value untouched.
                rDokument.SelectSingleNode(string.Format(rUstawienie, "Start")).InnerText = vrpStart.ToString();
            }
            // Overwrites the file that was loaded; nothing is written if any step above threw.
            rDokument.Save(vrpPlik);
        }
    }
}
