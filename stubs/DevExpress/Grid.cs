// Stand-in for DevExpress (not served by any registry here): the grid on a DataGridView, its text
// export, print preview and layout, which keeps each column's visibility, order and width.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AllowUserToAddRows = false;
            // Read-only and without a new-row line in this stub, unlike DevExpress, whose grid
            // view allows editing by default.
            ReadOnly = true;
            MainView = new BaseView(this);
        }

        public BaseView MainView { get; }


        internal List<DataGridViewColumn> KolumnyWidoczne()
        {
            return Columns.Cast<DataGridViewColumn>().Where(k => k.Visible).OrderBy(k => k.DisplayIndex).ThenBy(k => k.Index).ToList();
        }

        internal IEnumerable<string> Wiersze(string vrpSeparator)
        {
            List<DataGridViewColumn> rKolumny = KolumnyWidoczne();
            yield return string.Join(vrpSeparator, rKolumny.Select(k => k.HeaderText));
            foreach (DataGridViewRow rWiersz in Rows)
            {
                yield return string.Join(vrpSeparator, rKolumny.Select(k => Convert.ToString(rWiersz.Cells[k.Index].FormattedValue)));
            }
        }

        public void ExportToText(string vrpPlik, TextExportOptions vrpOpcje)
        {
            File.WriteAllLines(vrpPlik, Wiersze(vrpOpcje.Separator), Encoding.UTF8);
        }

        public void ShowPrintPreview()
        {
            // The preview prints the header and rows as tab-separated plain text, not the rendered
            // grid that DevExpress prints.
            PrintDocument rDokument = new PrintDocument();
            List<string> rWiersze = Wiersze("\t").ToList();
            int rNastepny = 0;
            rDokument.BeginPrint += (s, e) => rNastepny = 0;
            rDokument.PrintPage += (s, e) =>
            {
                float rY = e.MarginBounds.Top;
                for (; rNastepny < rWiersze.Count && rY + Font.Height <= e.MarginBounds.Bottom; rNastepny++, rY += Font.Height)
                {
                    e.Graphics.DrawString(rWiersze[rNastepny], Font, Brushes.Black, e.MarginBounds.Left, rY);
                }
                e.HasMorePages = rNastepny < rWiersze.Count;
            };
            using (PrintPreviewDialog rPodglad = new PrintPreviewDialog { Document = rDokument })
            {
                rPodglad.ShowDialog();
            }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView
    {
        private readonly GridControl grid;

        internal BaseView(GridControl vrpGrid)
        {
            grid = vrpGrid;
        }

        public void SaveLayoutToStream(Stream vrpStrumien)
        {
            // Writes one semicolon-separated line per column (name, visibility, display index,
            // width) instead of the XML layout DevExpress saves.
            StreamWriter rPisarz = new StreamWriter(vrpStrumien);
            foreach (DataGridViewColumn rKolumna in grid.Columns)
            {
                rPisarz.WriteLine(string.Join(";", rKolumna.Name, rKolumna.Visible, rKolumna.DisplayIndex, rKolumna.Width));
            }
            rPisarz.Flush();
        }

        public void RestoreLayoutFromStream(Stream vrpStrumien)
        {
            List<string[]> rKolumny = new List<string[]>();
            StreamReader rCzytnik = new StreamReader(vrpStrumien);
            for (string rLinia = rCzytnik.ReadLine(); rLinia != null; rLinia = rCzytnik.ReadLine())
            {
                string[] rPola = rLinia.Split(';');
                if (grid.Columns.Contains(rPola[0]))
                {
                    rKolumny.Add(rPola);
                }
            }
            foreach (string[] rPola in rKolumny.OrderBy(p => int.Parse(p[2])))
            {
                DataGridViewColumn rKolumna = grid.Columns[rPola[0]];
                rKolumna.Visible = bool.Parse(rPola[1]);
                int rMiejsce = Math.Min(int.Parse(rPola[2]), grid.Columns.Count - 1);
                if (rKolumna.DisplayIndex != rMiejsce)
                {
                    rKolumna.DisplayIndex = rMiejsce;
                }
                rKolumna.Width = int.Parse(rPola[3]);
            }
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public class TextExportOptions
    {
        public TextExportOptions(string vrpSeparator)
        {
            Separator = vrpSeparator;
        }

        public string Separator { get; }
    }
}
