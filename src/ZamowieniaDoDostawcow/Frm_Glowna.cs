/*
 * Shows one UC_Obiekt control at a time in frmPanel and merges that control's bars into the form's
 * bars that have the same BarName. Up to five controls that were replaced can be kept and shown
 * again later. On Load, the form either runs database selection and exits, or checks the license,
 * logs in, shows a splash and opens the order control. The toolbar buttons pass refresh, export
 * and variant-editor actions to whichever control is in the panel, and panel changes go through
 * PanelDodajObiekt so menus are unmerged before clearing and merged after adding.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using elmeTia;

namespace ZamowieniaDoDostawcow
{
    public partial class Frm_Glowna : XtraForm
    {
        /// <summary>
        /// Holds controls taken out of the panel when history is on, so asking again for the same
        /// Name reuses the stored instance instead of the new one.
        /// </summary>
        private List<UC_Obiekt> vrgListaObiektow;
        /// <summary>
        /// Upper bound on the history list, set to 5 in the constructor.
        /// </summary>
        private int vrgListaObiektowDlugosc;

        public Frm_Glowna()
        {
            InitializeComponent();

            vrgListaObiektow = new List<UC_Obiekt>();
            vrgListaObiektowDlugosc = 5;

            // Set in the constructor so the shared connection string is in place before Load runs.
            Cl_Wspolna.vrsCiagPolaczenia = Properties.Settings.Default.SubiektConnectionString;
        }

        private void Frm_Glowna_Load(object sender, EventArgs e)
        {
            // With the Start setting on, the form only runs database selection and then exits,
            // with no license check or login.
            if (Properties.Settings.Default.Start)
            {
                WybierzBaze(true);

                return;
            }

            Cl_Licencja3 frmLicencja = new Cl_Licencja3(Cl_Wspolna.vrsProgramNazwaLicencja);

            // Only a verification result of 0 leads to login; any other result exits the
            // application.
            if (frmLicencja.Weryfikacja() == 0)
            {
                Frm_Logowanie frmLogowanie = new Frm_Logowanie(true);

                if (frmLogowanie.ShowDialog() == DialogResult.OK)
                {
                    stlZalogowany.Caption = Cl_Wspolna.vrsUzytkownikNazwa;

                    Frm_Splash frmSplash = new Frm_Splash(true, "Licencja dla:\n" + frmLicencja.NazwaFirmy + "\nNIP: " + frmLicencja.NIP);
                    frmSplash.ShowDialog();

                    this.WindowState = FormWindowState.Maximized;

                    ZamowieniaDoDostawcow.Szkielet.UC_Zamowienie frmZamowienie = new ZamowieniaDoDostawcow.Szkielet.UC_Zamowienie();
                    // Without history the order control simply replaces whatever is in the panel.
                    PanelDodajObiekt(frmZamowienie, false);

                    return;
                }
                else
                {
                    Application.Exit();
                }
            }
            else
            {
                Application.Exit();
            }
        }

        private void WybierzBaze(bool vrpZamknij)
        {
            // The Start setting is passed through, and vrpZamknij set to true closes the
            // application afterwards.
            Cl_Wspolna.WybierzPodmiot(Properties.Settings.Default.Start, true, InsertSystem.SubiektNavireo);

            if (vrpZamknij)
            {
                Application.Exit();
            }
        }

        //Procedury wewnętrzne

        private void PanelWyczysc()
        {
            if (frmPanel.Controls.Count > 0)
            {
                // Unmerge while the outgoing control is still Controls[0]; after Clear,
                // PodepnijPozycjeMenu would find no control and skip the unmerge.
                PodepnijPozycjeMenu(false);

                frmPanel.Controls.Clear();
            }
        }

        private int PanelDodajObiekt(UC_Obiekt kontrolka, Boolean pamietajHistorie)
        {
            UC_Obiekt vrpObiekt, vrpObiektAktywny;

            if (pamietajHistorie)
            {
                // The method returns right after Remove, so the loop does not continue over the
                // changed list.
                foreach (UC_Obiekt u in vrgListaObiektow)
                {
                    if (u.Name == kontrolka.Name)
                    {
                        vrpObiekt = u;

                        vrgListaObiektow.Remove(u);

                        // Swaps the two controls, e.g. history [A,B], panel C, request B gives
                        // history [A,C] and panel B.
                        vrpObiektAktywny = (UC_Obiekt)frmPanel.Controls[0];
                        vrgListaObiektow.Add(vrpObiektAktywny);

                        PanelWyczysc();

                        vrpObiekt.Dock = DockStyle.Fill;
                        frmPanel.Controls.Add(vrpObiekt);

                        PodepnijPozycjeMenu(true);

                        return 1;
                    }
                }

                // Returns 0 and changes nothing if a control with this Name is already shown.
                if (!frmPanel.Controls.ContainsKey(kontrolka.Name))
                {
                    // When the history is full, the oldest entry is removed and disposed before
                    // the current control is appended, so 5 entries drop to 4 and go back to 5.
                    if (vrgListaObiektow.Count == vrgListaObiektowDlugosc)
                    {
                        vrpObiektAktywny = vrgListaObiektow[0];
                        vrpObiektAktywny.Dock = DockStyle.Fill;

                        vrgListaObiektow.RemoveAt(0);

                        vrpObiektAktywny.Dispose();
                    }

                    if (frmPanel.Controls.Count > 0)
                    {
                        vrpObiektAktywny = (UC_Obiekt)frmPanel.Controls[0];

                        vrgListaObiektow.Add(vrpObiektAktywny);
                    }

                    PanelWyczysc();

                    kontrolka.Dock = DockStyle.Fill;
                    frmPanel.Controls.Add(kontrolka);

                    PodepnijPozycjeMenu(true);

                    return 1;
                }
                else
                    return 0;
            }
            else
            {
                // Without history the outgoing control is removed from the panel but neither
                // stored nor disposed here.
                if (!frmPanel.Controls.ContainsKey(kontrolka.Name))
                {
                    PanelWyczysc();

                    kontrolka.Dock = DockStyle.Fill;
                    frmPanel.Controls.Add(kontrolka);

                    PodepnijPozycjeMenu(true);

                    return 1;
                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// Only the panel's first control is used, and each of its bars is matched to a form bar by
        /// BarName (e.g. "NarzedziaDol"); bars with no match are skipped.
        /// </summary>
        private void PodepnijPozycjeMenu(Boolean podepnij)
        {
            if (frmPanel.Controls.Count > 0)
            {
                BarManager menu = ((UC_Obiekt)frmPanel.Controls[0]).ZwrocBarManagera();

                if (menu != null)
                {
                    frmBarManager.ForceInitialize();
                    menu.ForceInitialize();

                    foreach (Bar pasekMenu in menu.Bars)
                    {
                        Bar barBaza = frmBarManager.Bars[pasekMenu.BarName];

                        if (barBaza != null)
                        {
                            if (podepnij)
                            {
                                // Clears any earlier merge on this form bar before merging the
                                // control's bar into it.
                                barBaza.UnMerge();
                                barBaza.Merge(pasekMenu);

                                // The control's own bar is hidden because its items now appear in
                                // the form bar.
                                pasekMenu.Visible = false;
                            }
                            else
                            {
                                barBaza.UnMerge();
                            }
                        }
                    }
                }
            }
        }

        private void tbbOdswiez_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmPanel.Controls.Count > 0)
            {
                ((UC_Obiekt)frmPanel.Controls[0]).Odswiez();
            }
        }

        private void tbbEksport_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmPanel.Controls.Count > 0)
            {
                ((UC_Obiekt)frmPanel.Controls[0]).Eksport();
            }
        }

        private void tbbKreatorWariantow_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (frmPanel.Controls.Count > 0)
            {
                ((UC_Obiekt)frmPanel.Controls[0]).PokazEdytorWariantow();

                // Merges again after the editor, so the form bars follow the control's bars as
                // they are now.
                PodepnijPozycjeMenu(true);
            }
        }

        /// <summary>
        /// Runs on every add to the panel, including a swap from history, so the variant submenu
        /// follows the control being shown.
        /// </summary>
        private void frmPanel_ControlAdded(object sender, ControlEventArgs e)
        {
            if (frmPanel.Controls.Count > 0)
            {
                ((UC_Obiekt)frmPanel.Controls[0]).PodepnijWarianty(frmWariantLista);
            }
        }

        private void nbiUstawienia_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Opens the connection settings dialog modally.
            Frm_Podlaczenie frmPodlaczenie = new Frm_Podlaczenie();
            frmPodlaczenie.ShowDialog();
        }

        private void nbiZamowienieUstawienia_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
        }
    }
}
