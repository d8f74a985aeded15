/*
 * Holds program-wide settings as static fields: program name and licence name, user identity, the
 * SQL install script list, the config file name and the connection string. It also provides
 * message-box helpers that all use the program name as their caption. Eksport prints or exports a
 * grid as CSV. WybierzPodmiot and WczytajPodmiotLicencje open the dialogs for choosing a company
 * and connection and for licences, passing them these shared settings.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

namespace elmeTia
{
    #region zmienne statyczne

    static class Cl_Wspolna
    {
        // ustawienia uniwersalne dla programu
        public static string vrsProgramNazwa = "inDodatki - Zamowienia Do Dostawcow"; // oficjalna nazwa programu
        public static string vrsProgramNazwaLicencja = "ZamowieniaDoDostawcow2";
        public static int vrsProgramId = 1;
        public static int vrsUzytkownikId = 1;
        public static string vrsUzytkownikNazwa = "";
        public static string vrsUzytkownikHaslo = "";
        public static string vrsUzytkownikNazwaSub = "";
        public static string vrsUzytkownikHasloSub = "";
        public static byte? vrsUzytkownikTyp = 1;
        public static string vrsWersja = "0.1"; // wersja aktualnej wersji programu
        /// <summary>
        /// SQL script names handed to Frm_Start2 together with the config file name and the
        /// connection string.
        /// </summary>
        public static List<string> vrsPliki = new List<string>(new string[] { 
            "WariantyS.sql"
            ,"ZamowieniaDoDostawcowS.sql"
            }); // definicja plików instalacyjnych procedur niezbędnych do działania programu

        public static string vrsPlikConfig = "ZamowieniaDoDostawcow.exe.config"; // Nazwa pliku konfiguracyjnego tego programu
        /// <summary>
        /// Starts empty. It is passed as it stands to Frm_Start2 in WybierzPodmiot.
        /// </summary>
        public static string vrsCiagPolaczenia = "";

        public static bool vrsSfera = false;

        // właściwości zdefiniowane
        public static string SciezkaPobierz()
        {
            // The folder holding the running executable.
            return Application.StartupPath;
        }

        #region Obsługa komunikatów
        public static void Komunikat(string vrpKomunikat)
        {
            XtraMessageBox.Show(vrpKomunikat, vrsProgramNazwa, MessageBoxButtons.OK, MessageBoxIcon.None);
        }
        // blad odpowiedzi
        public static void Blad(string vrpKomunikat)
        {
            XtraMessageBox.Show(vrpKomunikat, vrsProgramNazwa, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        // ostrzezenie
        public static void Ostrzezenie(string vrpKomunikat)
        {
            XtraMessageBox.Show(vrpKomunikat, vrsProgramNazwa, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        // pytanie "Tak" lub "Nie" domyslna ikona = Question
        public static bool Pytanie(string vrpKomunikat)
        {
            // Shortcut that uses the question icon.
            return Pytanie(vrpKomunikat, MessageBoxIcon.Question);
        }
        // pytanie "Tak" lub "Nie"
        public static bool Pytanie(string vrpKomunikat, MessageBoxIcon vrpIkona)
        {
            // Only Yes gives true; any other result gives false.
            DialogResult rOdpowiedz = XtraMessageBox.Show(vrpKomunikat, vrsProgramNazwa, MessageBoxButtons.YesNo, vrpIkona);

            if (rOdpowiedz == DialogResult.Yes)
                return true;
            else
                return false;
        }
        #endregion
        
        #region Eksport listy
        /// <summary>
        /// vrpWydruk = true wydruk tabeli
        /// vrpWydruk = false eksport tabeli
        /// </summary>
        /// <param name="vrpGrid"></param>
        /// <param name="vrpWydruk"></param>
        public static void Eksport(GridControl vrpGrid, bool vrpWydruk)
        {
            // A true value opens the grid's print preview; false asks for a file and writes a
            // semicolon-separated text export.
            if (vrpWydruk == true)
            {
                vrpGrid.ShowPrintPreview();
            }
            else
            {
                SaveFileDialog dDialog = new SaveFileDialog();
                dDialog.Filter = "Pliki CSV(*.csv)|*.csv|Wszystkie pliki(*.*)|*.*"; dDialog.ShowDialog(); dDialog.OverwritePrompt = false;
                string vrsPlik = dDialog.FileName;
                // Cancelling the dialog leaves FileName empty, so nothing is exported and no
                // message is shown.
                if (vrsPlik.Length > 0)
                {
                    try
                    {
                        // The semicolon is used as the field separator.
                        TextExportOptions rOpcje = new TextExportOptions(";");
                        vrpGrid.ExportToText(vrsPlik, rOpcje);
                        Komunikat("Eksport do pliku " + vrsPlik + " zakończył się powodzeniem.");
                    }
                    catch
                    {
                        // Any export exception gives this generic message; its details are not
                        // shown.
                        Komunikat("Eksport nie powiódł się.");
                    }
                }
            }
        }
        #endregion

        #region Wybór podmiotu i modułu z którym będziemy pracować

        public static void WybierzPodmiot(bool vrpStart, bool vrpRestartProgramu)
        {
            // Uses InsertSystem.Subiekt as the default system.
            WybierzPodmiot(vrpStart, vrpRestartProgramu, InsertSystem.Subiekt);
        }

        public static void WybierzPodmiot(bool vrpStart, bool vrpRestartProgramu, InsertSystem vrpSystem)
        {
            // The using block disposes the start form once its modal dialog closes.
            using (Frm_Start2 frStart = new Frm_Start2(vrsPliki, vrsPlikConfig, vrpStart, vrsCiagPolaczenia, vrpRestartProgramu, vrpSystem))
            {
                frStart.ShowDialog();
            }
        }

        public static void WczytajPodmiotLicencje()
        {
            // Shown modally without a using block.
            Frm_Podlaczenie frStart = new Frm_Podlaczenie();
            frStart.ShowDialog();
        }
        #endregion
    }
    #endregion
}
