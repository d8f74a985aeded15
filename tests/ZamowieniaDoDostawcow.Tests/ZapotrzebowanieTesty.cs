/*
 * Tests the demand calculation: the parameters form saving and reloading its options, the stored
 * procedure's results for combinations of options, recalculation from the main window's toolbar,
 * CSV export and print preview, and saved grid layout variants. Each test starts from a fresh
 * database made by Baza with the program's scripts, so no parameters or data are left over from
 * another test. The calculation test writes parameters through
 * QueriesTableAdapter.zzs_zdd_ParametrZapisz and reads the results with
 * zzs_zdd_ZapotrzebowanieTableAdapter. The window tests build the main form with the demand panel
 * through Okna.Glowna and reach its parts by control name or by private field.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using elmeTia;
using Xunit;
using ZamowieniaDoDostawcow;
using ZamowieniaDoDostawcow.Szkielet;
using ZamowieniaDoDostawcow.SubiektDataSetTableAdapters;

public class ZapotrzebowanieTesty
{
    [Fact]
    public void ParametryWracajaDoOknaWObuTrybachStanuMinimalnego()
    {
        using (new Baza())
        {
            // Both modes use one database, mode 1 first, so the pass for mode 0 also checks that
            // saved values are overwritten. The week count is 6 plus the mode, giving 7 and then
            // 6.
            foreach (int rTryb in new[] { 1, 0 })
            {
                Okna.Obsluz(() => new Frm_ZapotrzebowanieOblicz().ShowDialog(), f =>
                {
                    Okna.Kontrolka<CheckEdit>(f, "frbitWyliczZamowienieTyg").Checked = true;
                    Okna.Kontrolka<SpinEdit>(f, "frintSpinnerIlTyg").EditValue = 6 + rTryb;
                    Okna.Kontrolka<CheckEdit>(f, "frbitPowiekszORezerwacje").Checked = true;
                    Okna.Kontrolka<CheckEdit>(f, "frbitUwzgledniajStanMin").Checked = true;
                    Okna.Kontrolka<RadioGroup>(f, "frintStanMin").SelectedIndex = rTryb;
                    Okna.Kliknij(f, "btnOblicz");
                });
                CheckEdit rTygodnie = null, rRezerwacje = null, rStanAktualny = null;
                SpinEdit rIleTygodni = null;
                RadioGroup rStanMin = null;
                // A second, fresh form is opened only to read what it loaded, and it is closed
                // without calculating.
                Okna.Obsluz(() => new Frm_ZapotrzebowanieOblicz().ShowDialog(), f =>
                {
                    rTygodnie = Okna.Kontrolka<CheckEdit>(f, "frbitWyliczZamowienieTyg");
                    rIleTygodni = Okna.Kontrolka<SpinEdit>(f, "frintSpinnerIlTyg");
                    rRezerwacje = Okna.Kontrolka<CheckEdit>(f, "frbitPowiekszORezerwacje");
                    rStanAktualny = Okna.Kontrolka<CheckEdit>(f, "frbitPomniejszOStanAktualny");
                    rStanMin = Okna.Kontrolka<RadioGroup>(f, "frintStanMin");
                    f.Close();
                });

                Assert.Empty(Okna.Komunikaty);
                // The spinner and the radio group must be enabled, following their check boxes.
                Assert.True(rTygodnie.Checked && rIleTygodni.Enabled && rRezerwacje.Checked && rStanMin.Enabled);
                // This box was never checked, so it shows that loading does not tick every option.
                Assert.False(rStanAktualny.Checked);
                // SpinEdit's EditValue is compared as a decimal, hence 6m.
                Assert.Equal(6m + rTryb, rIleTygodni.EditValue);
                Assert.Equal(rTryb, rStanMin.SelectedIndex);
            }
        }
    }

    /// <summary>
    /// Product A: stock 4, reserved 3, minimum 10, purchase unit 6, 12 sold this week and 100 ten weeks
    /// ago, 5 on open supplier orders. Product B: minimum 2 and nothing else. C: nothing at all.
    /// </summary>
    [Theory]
    [InlineData("True/2", "", "12")]
    [InlineData("True/2", "StanAktualny", "8")]
    [InlineData("True/2", "StanAktualny ZDniez", "3")]
    [InlineData("True/2", "StanAktualny ZDniez Rezerwacje", "6")]
    [InlineData("True/2", "StanAktualny ZDniez Rezerwacje UwzgledniajMin UzupelnijDOMin", "6 2")]
    [InlineData("True/2", "StanAktualny ZDniez Rezerwacje UwzgledniajMin PowiekszOMin", "16 2")]
    [InlineData("True/2", "StanAktualny ZDniez Rezerwacje UwzgledniajMin PowiekszOMin ZamawiajWJednZak", "18 2")]
    [InlineData("True/20", "StanAktualny ZamawiajWJednZak", "108")]
    [InlineData("False/20", "UwzgledniajMin UzupelnijDOMin", "10 2")]
    public void WyliczenieLiczyZaznaczoneOpcje(string vrpTygodnie, string vrpOpcje, string vrpIlosci)
    {
        // Expected values traced from the data: with 2 weeks only this week's 12 sold count,
        // giving 12. Taking off the stock of 4 gives 8, taking off the 5 on order gives 3, and
        // adding the 3 reserved gives 6. Adding the minimum of 10 gives 16, which rounds up to 18,
        // the next multiple of the purchase unit 6. With 20 weeks, 112 sold less 4 in stock gives
        // 108, already a multiple of 6. B, with its minimum of 2, is expected only once a minimum
        // option is set, and C is never expected.
        using (Baza rBaza = new Baza())
        {
            rBaza.Wykonaj("INSERT INTO Towary (Id, Symbol, Nazwa, Stan, Rezerwacja, StanMinimalny, JednostkaZakupu) VALUES (1, 'A', 'a', 4, 3, 10, 6), (2, 'B', 'b', 0, 0, 2, 1), (3, 'C', 'c', 0, 0, 0, 1);"
                + "INSERT INTO Sprzedaz (TowarId, Data, Ilosc) VALUES (1, CURDATE(), 12), (1, CURDATE() - INTERVAL 10 WEEK, 100);"
                + "INSERT INTO ZamowieniaOtwarte (TowarId, Ilosc) VALUES (1, 5);");
            QueriesTableAdapter rZapytania = new QueriesTableAdapter();
            // The number of weeks is stored after its flag in the form "True/2", as one parameter
            // value.
            rZapytania.zzs_zdd_ParametrZapisz("WyliczZamowienieTyg", vrpTygodnie);
            // Each option name separated by spaces is saved as True; an empty string saves none.
            foreach (string rOpcja in vrpOpcje.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                rZapytania.zzs_zdd_ParametrZapisz(rOpcja, "True");
            }
            DataTable rLista = new DataTable();
            new zzs_zdd_ZapotrzebowanieTableAdapter().Fill(rLista);

            // The values are formatted with no decimals and joined in the order the procedure
            // returns the rows, so A must come before B.
            Assert.Equal(vrpIlosci, string.Join(" ", rLista.Rows.Cast<DataRow>().Select(w => ((decimal)w["DoZamowienia"]).ToString("0"))));
        }
    }

    [Fact]
    public void PrzyciskPaneluWPaskuGlownymLiczyOdNowa()
    {
        using (Baza rBaza = new Baza())
        {
            rBaza.Wykonaj("INSERT INTO Towary (Id, Symbol, Nazwa) VALUES (1, 'A', 'a'); INSERT INTO Sprzedaz (TowarId, Data, Ilosc) VALUES (1, CURDATE(), 7);");
            UC_Zamowienie rPanel;
            Frm_Glowna rGlowna = Okna.Glowna(out rPanel);
            DataGridView rGrid = Okna.Kontrolka<DataGridView>(rPanel, "grdZapotrzebowanie");
            // Finds the button by its text on the ToolStrips inside the form's BarDockControls;
            // Single fails unless exactly one matches.
            ToolStripItem rOblicz = rGlowna.Controls.OfType<BarDockControl>().SelectMany(d => d.Controls.OfType<ToolStrip>())
                .SelectMany(p => p.Items.Cast<ToolStripItem>()).Single(i => i.Text == "Oblicz zapotrzebowanie");

            Assert.Equal(0, rGrid.Rows.Count);
            // Before any calculation the grid is empty and the panel's own toolbar is hidden.
            Assert.False(Okna.Pole<Bar>(rPanel, "barNarzedzia").Visible);

            Okna.Obsluz(rOblicz.PerformClick, f =>
            {
                Okna.Kontrolka<CheckEdit>(f, "frbitWyliczZamowienieTyg").Checked = true;
                // With one week, only today's sale of 7 counts.
                Okna.Kontrolka<SpinEdit>(f, "frintSpinnerIlTyg").EditValue = 1;
                Okna.Kliknij(f, "btnOblicz");
            });
            Assert.Equal("7", ((decimal)rGrid.Rows[0].Cells["DoZamowienia"].Value).ToString("0"));

            rBaza.Wykonaj("INSERT INTO Sprzedaz (TowarId, Data, Ilosc) VALUES (1, CURDATE(), 2)");
            // Refresh must run the calculation again with the saved parameters: 7 plus the 2 just
            // sold gives 9.
            Okna.Pole<BarButtonItem>(rGlowna, "tbbOdswiez").PerformClick();
            Assert.Equal("9", ((decimal)rGrid.Rows[0].Cells["DoZamowienia"].Value).ToString("0"));
        }
    }

    [Fact]
    public void EksportZapisujeWidoczneKolumnySrednikiem()
    {
        using (Baza rBaza = new Baza())
        {
            // With no sales, the minimum of 3 added through PowiekszOMin is what makes A appear in
            // the export.
            rBaza.Wykonaj("INSERT INTO Towary (Id, Symbol, Nazwa, StanMinimalny) VALUES (1, 'A', 'Śruba', 3); CALL zzs_zdd_ParametrZapisz('UwzgledniajMin', 'True'); CALL zzs_zdd_ParametrZapisz('PowiekszOMin', 'True');");
            UC_Zamowienie rPanel;
            Frm_Glowna rGlowna = Okna.Glowna(out rPanel);
            DevExpress.XtraGrid.GridControl rGrid = Okna.Kontrolka<DevExpress.XtraGrid.GridControl>(rPanel, "grdZapotrzebowanie");
            // Hidden so the test can check that export leaves hidden columns out: the header has
            // no Dostawca.
            rGrid.Columns["Dostawca"].Visible = false;
            string rPlik = Path.Combine(Path.GetTempPath(), rBaza.Nazwa + ".csv");
            BarButtonItem tbbEksport = Okna.Pole<BarButtonItem>(rGlowna, "tbbEksport");

            // Cancelling the save dialog must write no file and show no message.
            Okna.Obsluz(tbbEksport.PerformClick, f => f.CancelButton.PerformClick());
            Assert.False(File.Exists(rPlik));
            Assert.Empty(Okna.Komunikaty);

            Okna.Obsluz(tbbEksport.PerformClick, f =>
            {
                // The file name is typed into the dialog's editable combo box.
                f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = rPlik;
                f.AcceptButton.PerformClick();
            });
            string[] rWiersze = File.ReadAllLines(rPlik);
            File.Delete(rPlik);

            Assert.Equal("Symbol;Nazwa;Sprzedaz;Stan;Zamowione;Rezerwacja;StanMinimalny;JednostkaZakupu;DoZamowienia", rWiersze[0]);
            Assert.StartsWith("A;Śruba;0", rWiersze[1]);
            // Decimals are expected with a dot and four places, such as 3.0000.
            Assert.EndsWith(";3.0000", rWiersze[1]);
            Assert.Contains(rPlik, Okna.Komunikaty.Single());

            Form rPodglad = null;
            // With true, Eksport is expected to open a PrintPreviewDialog and write no file.
            Okna.Obsluz(() => Cl_Wspolna.Eksport(rGrid, true), f =>
            {
                rPodglad = f;
                f.Close();
            });
            Assert.IsType<PrintPreviewDialog>(rPodglad);
            Assert.Empty(Okna.Komunikaty);
        }
    }

    [Fact]
    public void WariantZapisanyKreatoremWracaZListy()
    {
        using (new Baza())
        {
            UC_Zamowienie rPanel;
            Frm_Glowna rGlowna = Okna.Glowna(out rPanel);
            DataGridView rGrid = Okna.Kontrolka<DataGridView>(rPanel, "grdZapotrzebowanie");
            BarSubItem rLista = Okna.Pole<BarSubItem>(rGlowna, "frmWariantLista");
            BarButtonItem tbbKreator = Okna.Pole<BarButtonItem>(rGlowna, "tbbKreatorWariantow");

            rGrid.Columns["Dostawca"].Visible = false;
            Okna.Obsluz(tbbKreator.PerformClick, f =>
            {
                // Saving with an empty name is expected to show one message and save nothing;
                // Assert.Single covers both clicks.
                Okna.Kliknij(f, "btnZapisz");
                Okna.Kontrolka<TextBox>(f, "frstrNazwa").Text = "Bez dostawcy";
                Okna.Kliknij(f, "btnZapisz");
            });
            Assert.Single(Okna.Komunikaty);
            // The layout is changed before the second save so that the two variants differ in
            // column visibility and in width.
            rGrid.Columns["Dostawca"].Visible = true;
            rGrid.Columns["Stan"].Width = 123;
            Okna.Obsluz(tbbKreator.PerformClick, f =>
            {
                Okna.Kontrolka<TextBox>(f, "frstrNazwa").Text = "Pełny";
                Okna.Kliknij(f, "btnZapisz");
            });

            Assert.Equal(new[] { "Bez dostawcy", "Pełny" }, rLista.ItemLinks.Select(l => l.Item.Caption));
            // Choosing a variant must restore its layout and show its name in the list's caption.
            rLista.ItemLinks[0].Item.PerformClick();
            Assert.False(rGrid.Columns["Dostawca"].Visible);
            Assert.Equal("Wariant (Bez dostawcy)", rLista.Caption);
            rLista.ItemLinks[1].Item.PerformClick();
            Assert.True(rGrid.Columns["Dostawca"].Visible);
            Assert.Equal(123, rGrid.Columns["Stan"].Width);
            Assert.Equal("Wariant (Pełny)", rLista.Caption);
        }
    }
}
