using System;
using System.Net;
using System.Text;

namespace elmeTia
{
    /// <summary>
    /// Asks the licence server (setting LicencjaAdres) for the program's licence: GET ?program=name,
    /// answered in text with "OK", the company name and its NIP on three lines; anything else refuses.
    /// </summary>
    class Cl_Licencja3
    {
        private readonly string vrsProgram;

        public Cl_Licencja3(string vrpProgram)
        {
            vrsProgram = vrpProgram;
        }

        public string NazwaFirmy { get; private set; } = "";
        public string NIP { get; private set; } = "";

        /// <summary>
        /// 0 when the server grants the licence, 1 when it refuses, 2 when it can't be asked.
        /// </summary>
        public int Weryfikacja()
        {
            string rOdpowiedz;
            try
            {
                using (WebClient rKlient = new WebClient { Encoding = Encoding.UTF8 })
                {
                    rOdpowiedz = rKlient.DownloadString(ZamowieniaDoDostawcow.Properties.Settings.Default.LicencjaAdres + "?program=" + Uri.EscapeDataString(vrsProgram));
                }
            }
            catch (Exception Exc)
            {
                Cl_Wspolna.Blad("Nie można sprawdzić licencji: " + Exc.Message);
                return 2;
            }

            string[] rLinie = rOdpowiedz.Replace("\r", "").Split('\n');
            if (rLinie[0] != "OK" || rLinie.Length < 3)
            {
                Cl_Wspolna.Blad("Licencja odrzucona: " + rOdpowiedz.Trim());
                return 1;
            }
            NazwaFirmy = rLinie[1];
            NIP = rLinie[2];
            return 0;
        }
    }
}
