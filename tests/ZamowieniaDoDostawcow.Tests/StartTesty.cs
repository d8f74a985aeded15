/*
 * Tests the start-up path: the licence check against a local licence server, the login dialog, the
 * splash screen, install mode and the connection settings dialog. Dialogs are driven through
 * Okna.Obsluz, which passes each modal form, in the order it opens, to the next handler and closes
 * message boxes, collecting their texts in Okna.Komunikaty. Baza gives a test a throwaway
 * database, and FolderProgramu puts the shipped scripts and config into the program folder so the
 * config the program writes can be read back. The tests set static Cl_Wspolna fields and
 * application settings, so those values carry over to whatever runs next in the process.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using elmeTia;
using Xunit;

public class StartTesty
{
    [Fact]
    public void OdmowaSerweraLicencjiDajeWynikNiezerowy()
    {
        // Binding to port 0 lets the system pick a free port, and stopping the listener at once
        // leaves that port for the Python server to bind.
        TcpListener rWolny = new TcpListener(System.Net.IPAddress.Loopback, 0);
        rWolny.Start();
        int rPort = ((System.Net.IPEndPoint)rWolny.LocalEndpoint).Port;
        rWolny.Stop();
        // Needs python3 on the PATH and licencja.py in the test output folder, which takes the
        // port as its only argument.
        Process rSerwer = Process.Start(new ProcessStartInfo("python3", "licencja.py " + rPort) { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false });
        try
        {
            ZamowieniaDoDostawcow.Properties.Settings.Default["LicencjaAdres"] = "http://localhost:" + rPort + "/";
            Cl_Licencja3 rLicencja = new Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja);
            int rWynik = 0;
            // The server needs time to start, so the check is retried up to 50 times, 100 ms
            // apart, about 5 seconds in all. Obsluz clears Komunikaty on each call, so the loop
            // condition sees only the messages from the last attempt.
            for (int i = 0; i < 50 && !Okna.Komunikaty.Exists(k => k.Contains("ODMOWA")); i++)
            {
                System.Threading.Thread.Sleep(100);
                Okna.Obsluz(() => rWynik = rLicencja.Weryfikacja());
            }

            // A refusal from the server is expected to give 1 and to leave the company name empty.
            Assert.Equal(1, rWynik);
            Assert.Equal("", rLicencja.NazwaFirmy);
        }
        finally
        {
            // Killed in finally so that the server process does not outlive a failed assertion.
            rSerwer.Kill();
        }
    }

    [Fact]
    public void LogowanieWpuszczaTylkoZnanegoUzytkownika()
    {
        using (Baza rBaza = new Baza())
        {
            rBaza.Wykonaj("INSERT INTO Uzytkownicy (Nazwa, Haslo) VALUES ('jan', 'tajne')");
            DialogResult rWynik = DialogResult.None;
            bool rPustyOdrzucony = false, rZleOdrzucone = false;

            // The single handler gets the login form and does three attempts in turn. Each message
            // box a click raises is closed by the Obsluz timer while the click is still running,
            // so Komunikaty.Count grows by one per rejected attempt.
            Okna.Obsluz(() => rWynik = new Frm_Logowanie(true).ShowDialog(), f =>
            {
                Okna.Kliknij(f, "btnZaloguj");
                rPustyOdrzucony = f.Visible && Okna.Komunikaty.Count == 1;
                Okna.Kontrolka<TextBox>(f, "frstrUzytkownik").Text = "jan";
                Okna.Kontrolka<TextBox>(f, "frstrHaslo").Text = "zle";
                Okna.Kliknij(f, "btnZaloguj");
                rZleOdrzucone = f.Visible && Okna.Komunikaty.Count == 2;
                Okna.Kontrolka<TextBox>(f, "frstrHaslo").Text = "tajne";
                // The right password is expected to close the form with DialogResult.OK.
                Okna.Kliknij(f, "btnZaloguj");
            });

            Assert.True(rPustyOdrzucony);
            Assert.True(rZleOdrzucone);
            Assert.Equal(DialogResult.OK, rWynik);
            Assert.Equal("jan", Cl_Wspolna.vrsUzytkownikNazwa);
        }
    }

    [Fact]
    public void SplashZamykaSieSam()
    {
        Stopwatch rCzas = Stopwatch.StartNew();
        // Shown without Obsluz, so the test returns only if the form closes itself, which must
        // take between 1 and 10 seconds.
        new Frm_Splash(true, "Licencja dla:\nFirma\nNIP: 1").ShowDialog();

        Assert.InRange(rCzas.ElapsedMilliseconds, 1000, 10000);
    }

    [Fact]
    public void TrybInstalacjiZakladaProceduryIZapisujeConfig()
    {
        // Baza(false) runs only Podmiot.sql, so any routines counted afterwards were created by
        // install mode.
        using (Baza rBaza = new Baza(false))
        using (FolderProgramu rFolder = new FolderProgramu())
        {
            // A connection string with no Database part; the dialog is expected to list the new
            // database among the server's databases.
            Cl_Wspolna.vrsCiagPolaczenia = Baza.Serwer;
            Okna.Obsluz(() => Cl_Wspolna.WybierzPodmiot(true, true, InsertSystem.SubiektNavireo), f =>
            {
                Assert.Contains(rBaza.Nazwa, Okna.Kontrolka<ComboBox>(f, "frstrBaza").Items.Cast<string>());
                Okna.Kontrolka<ComboBox>(f, "frstrBaza").Text = rBaza.Nazwa;
                Okna.Kliknij(f, "btnInstaluj");
            });

            // COUNT(*) comes back from ExecuteScalar as a long, hence 6L.
            Assert.Equal(6L, rBaza.Wykonaj("SELECT COUNT(*) FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE()"));
            Assert.Contains("Database=" + rBaza.Nazwa, rFolder.Config);
            Assert.Contains("<value>False</value>", rFolder.Config);
        }
    }

    [Fact]
    public void UstawieniaPolaczeniaTrafiajaDoConfigu()
    {
        using (FolderProgramu rFolder = new FolderProgramu())
        {
            // Prefills the dialog, which is expected to show the User ID value, zdd, in the user
            // box.
            Cl_Wspolna.vrsCiagPolaczenia = Baza.Serwer + ";Database=zdd";
            Okna.Obsluz(Cl_Wspolna.WczytajPodmiotLicencje, f =>
            {
                Assert.Equal("zdd", Okna.Kontrolka<TextBox>(f, "frstrUzytkownik").Text);
                Okna.Kontrolka<TextBox>(f, "frstrSerwer").Text = "127.0.0.1";
                Okna.Kontrolka<TextBox>(f, "frstrBaza").Text = "inna";
                Okna.Kliknij(f, "btnZapisz");
            });

            // The new server and database must reach both the config file and the static
            // connection string.
            Assert.Contains("Server=127.0.0.1", rFolder.Config);
            Assert.Contains("Database=inna", rFolder.Config);
            Assert.Contains("Database=inna", Cl_Wspolna.vrsCiagPolaczenia);
        }
    }
}
