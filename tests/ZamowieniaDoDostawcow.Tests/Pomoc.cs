using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using elmeTia;
using MySqlConnector;
using ZamowieniaDoDostawcow;
using ZamowieniaDoDostawcow.Szkielet;

/// <summary>
/// Answers the dialogs that the program opens while a test runs: message boxes are noted and
/// closed, every other dialog goes to the test's next handler.
/// </summary>
static class Okna
{
    public static readonly List<string> Komunikaty = new List<string>();

    public static void Obsluz(Action vrpAkcja, params Action<Form>[] vrpObslugi)
    {
        Queue<Action<Form>> rKolejka = new Queue<Action<Form>>(vrpObslugi);
        HashSet<Form> rWidziane = new HashSet<Form>();
        Exception rBlad = null;
        Timer rZegar = new Timer { Interval = 50 };
        rZegar.Tick += (s, e) =>
        {
            foreach (Form rOkno in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && rWidziane.Add(f)).ToList())
            {
                FieldInfo rTekst = rOkno.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (rTekst != null)
                {
                    Komunikaty.Add((string)rTekst.GetValue(rOkno));
                    rOkno.Close();
                    continue;
                }
                // Posted, not run in the tick, so that the timer goes on answering the dialogs that
                // the handler opens.
                Action<Form> rObsluga = rKolejka.Dequeue();
                rOkno.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        rObsluga(rOkno);
                    }
                    catch (Exception Exc)
                    {
                        rBlad = rBlad ?? Exc;
                        rOkno.Close();
                    }
                }));
            }
        };
        Komunikaty.Clear();
        rZegar.Start();
        try
        {
            vrpAkcja();
        }
        finally
        {
            rZegar.Dispose();
        }
        if (rBlad != null)
            throw new Exception("Obsługa okna", rBlad);
    }

    public static T Pole<T>(object vrpObiekt, string vrpNazwa) where T : class
    {
        return (T)vrpObiekt.GetType().GetField(vrpNazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vrpObiekt);
    }

    public static T Kontrolka<T>(Control vrpOkno, string vrpNazwa) where T : Control
    {
        return (T)vrpOkno.Controls.Find(vrpNazwa, true).Single();
    }

    public static void Kliknij(Form vrpOkno, string vrpPrzycisk)
    {
        Kontrolka<Button>(vrpOkno, vrpPrzycisk).PerformClick();
    }

    /// <summary>
    /// Frm_Glowna with the demand panel added as its Load adds it behind the licence and login.
    /// </summary>
    public static Frm_Glowna Glowna(out UC_Zamowienie vrpPanel)
    {
        Frm_Glowna frGlowna = new Frm_Glowna();
        vrpPanel = new UC_Zamowienie();
        typeof(Frm_Glowna).GetMethod("PanelDodajObiekt", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frGlowna, new object[] { vrpPanel, false });
        return frGlowna;
    }
}

/// <summary>
/// A fresh database on the local MariaDB, with the host stand-in and, unless told otherwise, the
/// program's scripts, run as Frm_Start2 runs them; the program's connection points at it.
/// </summary>
sealed class Baza : IDisposable
{
    public const string Serwer = "Server=localhost;User ID=zdd;Password=zdd";
    public readonly string Nazwa = "zdd_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);

    public Baza(bool vrpZeSkryptami = true)
    {
        Wykonaj("CREATE DATABASE " + Nazwa, Serwer);
        string rKatalog = AppDomain.CurrentDomain.BaseDirectory;
        foreach (string rPlik in vrpZeSkryptami ? new[] { "Podmiot.sql" }.Concat(Cl_Wspolna.vrsPliki) : new[] { "Podmiot.sql" })
        {
            Wykonaj(File.ReadAllText(Path.Combine(rKatalog, rPlik)));
        }
        Cl_Wspolna.vrsCiagPolaczenia = Ciag;
        ZamowieniaDoDostawcow.Properties.Settings.Default["SubiektConnectionString"] = Ciag;
    }

    public string Ciag
    {
        get { return Serwer + ";Database=" + Nazwa; }
    }

    public object Wykonaj(string vrpSql, string vrpCiag = null)
    {
        using (MySqlConnection rPolaczenie = new MySqlConnection(vrpCiag ?? Ciag))
        {
            rPolaczenie.Open();
            return new MySqlCommand(vrpSql, rPolaczenie).ExecuteScalar();
        }
    }

    public void Dispose()
    {
        Wykonaj("DROP DATABASE " + Nazwa, Serwer);
    }
}

/// <summary>
/// The program's folder (Cl_Wspolna.SciezkaPobierz(), the test host's here) given the scripts and the
/// config file that the program ships, for as long as a test needs them.
/// </summary>
sealed class FolderProgramu : IDisposable
{
    private readonly List<string> vrgPliki = new List<string>();

    public FolderProgramu()
    {
        foreach (string rPlik in Cl_Wspolna.vrsPliki.Concat(new[] { Cl_Wspolna.vrsPlikConfig }))
        {
            string rCel = Path.Combine(Cl_Wspolna.SciezkaPobierz(), rPlik);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, rPlik), rCel, true);
            vrgPliki.Add(rCel);
        }
    }

    public string Config
    {
        get { return File.ReadAllText(vrgPliki.Last()); }
    }

    public void Dispose()
    {
        vrgPliki.ForEach(File.Delete);
    }
}
