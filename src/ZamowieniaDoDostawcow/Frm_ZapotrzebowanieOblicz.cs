/*
 * Lets the user choose how order requirements are calculated and saves those choices as named
 * parameters through queriesTableAdapter1. On Load, the stored parameters are read back into the
 * check boxes, the week spinner and the minimum-stock radio group. Two CheckedChanged handlers
 * keep the spinner and the radio group enabled only while their check boxes are ticked. Clicking
 * Oblicz writes every setting back and closes the dialog with DialogResult.OK; any exception is
 * shown through Cl_Wspolna.Blad.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZamowieniaDoDostawcow
{
    public partial class Frm_ZapotrzebowanieOblicz : DevExpress.XtraEditors.XtraForm
    {
        public Frm_ZapotrzebowanieOblicz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads each parameter and converts it into a control state; any conversion or query error
        /// stops the rest of the loading and shows the message instead.
        /// </summary>
        private void Frm_ZapotrzebowanieOblicz_Load(object sender, EventArgs e)
        {
            try
            {
                // The parameter holds a flag and a week count joined by a slash, as
                // btnOblicz_Click writes it; a missing value or a "False" flag leaves the option
                // off.
                if (queriesTableAdapter1.ParametrPobierz("WyliczZamowienieTyg") == null
                    || Convert.ToString(queriesTableAdapter1.ParametrPobierz("WyliczZamowienieTyg")).Split('/')[0] == "False")
                {
                    this.frbitWyliczZamowienieTyg.Checked = false;
                    this.frintSpinnerIlTyg.Enabled = false;
                }
                else
                {
                    this.frbitWyliczZamowienieTyg.Checked = true;
                    // For "True/4" the spinner gets 4. Setting Checked on the line above raises
                    // CheckedChanged, which enables the spinner.
                    this.frintSpinnerIlTyg.EditValue = Convert.ToInt32(Convert.ToString(queriesTableAdapter1.ParametrPobierz("WyliczZamowienieTyg")).Split('/')[1]);
                }
                this.frbitPomniejszOStanAktualny.Checked = Convert.ToBoolean(queriesTableAdapter1.ParametrPobierz("StanAktualny"));
                this.frbitPomniejszOZDNiezrealizowane.Checked = Convert.ToBoolean(queriesTableAdapter1.ParametrPobierz("ZDniez"));
                this.frbitPowiekszORezerwacje.Checked = Convert.ToBoolean(queriesTableAdapter1.ParametrPobierz("Rezerwacje"));
                this.frbitZamawijWJednostceZakupu.Checked = Convert.ToBoolean(queriesTableAdapter1.ParametrPobierz("ZamawiajWJednZak"));
                // This must come before the Enabled test below, because setting Checked raises
                // frbitUwzgledniajStanMin_CheckedChanged, which enables frintStanMin; without it
                // no radio option would be restored.
                this.frbitUwzgledniajStanMin.Checked = Convert.ToBoolean(queriesTableAdapter1.ParametrPobierz("UwzgledniajMin"));
                if (this.frintStanMin.Enabled)
                {
                    if (Convert.ToBoolean(queriesTableAdapter1.ParametrPobierz("UzupelnijDOMin")) == true)
                    {
                        this.frintStanMin.SelectedIndex = 0;
                    }
                    if (Convert.ToBoolean(queriesTableAdapter1.ParametrPobierz("PowiekszOMin")) == true)
                    {
                        this.frintStanMin.SelectedIndex = 1;
                    }
                }   
            }
            catch (Exception Exc)
            {
                // The form stays open after the error, with whatever controls were filled before
                // the failure.
                elmeTia.Cl_Wspolna.Blad(Exc.Message);
            }
        }

        /// <summary>
        /// Keeps the week spinner editable only while sales-based calculation is ticked.
        /// </summary>
        private void frbitWyliczZamowienieTyg_CheckedChanged(object sender, EventArgs e)
        {
            if (this.frbitWyliczZamowienieTyg.Checked)
            {
                this.frintSpinnerIlTyg.Enabled = true;
            }
            else
            {
                this.frintSpinnerIlTyg.Enabled = false;
            }
        }

        private void btnOblicz_Click(object sender, EventArgs e)
        {
            try
            {
                // Saved as flag and count, for example "True/4", so that Load can split it on '/'.
                // The count is saved even when the box is unticked.
                queriesTableAdapter1.zzs_zdd_ParametrZapisz("WyliczZamowienieTyg", this.frbitWyliczZamowienieTyg.Checked.ToString() + "/" + this.frintSpinnerIlTyg.EditValue.ToString());
                queriesTableAdapter1.zzs_zdd_ParametrZapisz("StanAktualny", this.frbitPomniejszOStanAktualny.Checked.ToString());
                queriesTableAdapter1.zzs_zdd_ParametrZapisz("ZDniez", this.frbitPomniejszOZDNiezrealizowane.Checked.ToString());
                queriesTableAdapter1.zzs_zdd_ParametrZapisz("Rezerwacje", this.frbitPowiekszORezerwacje.Checked.ToString());
                queriesTableAdapter1.zzs_zdd_ParametrZapisz("ZamawiajWJednZak", this.frbitZamawijWJednostceZakupu.Checked.ToString());
                queriesTableAdapter1.zzs_zdd_ParametrZapisz("UwzgledniajMin", this.frbitUwzgledniajStanMin.Checked.ToString());
                // Exactly one of the two min-stock flags is saved true, or both false when minimum
                // stock is off or no mode is picked, so Load never sees both set.
                if (this.frintStanMin.Enabled && this.frintStanMin.SelectedIndex != -1)
                {
                    if (this.frintStanMin.SelectedIndex == 0)
                    {
                        queriesTableAdapter1.zzs_zdd_ParametrZapisz("UzupelnijDOMin", "True");
                        queriesTableAdapter1.zzs_zdd_ParametrZapisz("PowiekszOMin", "False");
                    }
                    else
                    {
                        queriesTableAdapter1.zzs_zdd_ParametrZapisz("UzupelnijDOMin", "False");
                        queriesTableAdapter1.zzs_zdd_ParametrZapisz("PowiekszOMin", "True");
                    }
                }
                else
                {
                    queriesTableAdapter1.zzs_zdd_ParametrZapisz("UzupelnijDOMin", "False");
                    queriesTableAdapter1.zzs_zdd_ParametrZapisz("PowiekszOMin", "False");
                }
                // Setting DialogResult closes the modal form with OK. This is only reached after
                // every save succeeds; a failure leaves the dialog open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception Exc)
            {
                elmeTia.Cl_Wspolna.Blad(Exc.Message);
            }
        }

        /// <summary>
        /// Keeps the radio group usable only while minimum stock is ticked. Btnoblicz_Click and
        /// Load both test its Enabled state.
        /// </summary>
        private void frbitUwzgledniajStanMin_CheckedChanged(object sender, EventArgs e)
        {
            if (this.frbitUwzgledniajStanMin.Checked)
            {
                this.frintStanMin.Enabled = true;
            }
            else
            {
                this.frintStanMin.Enabled = false;
            }
        }                       
    }
}
