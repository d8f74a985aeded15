/*
 * Runs the database calls behind the demand panel. Each call gets a command from Polecenie on its
 * own new connection, built from the SubiektConnectionString setting. A parameter is written by
 * the zzs_zdd_ParametrZapisz procedure and read back through the zzs_zdd_Parametr function. The
 * demand table is refilled from the zzs_zdd_Zapotrzebowanie procedure.
 */
using System;
using System.ComponentModel;
using System.Data;
using MySqlConnector;

namespace ZamowieniaDoDostawcow.SubiektDataSetTableAdapters
{
    /// <summary>
    /// The queries of the typed SubiektDataSet that the forms call, on the SubiektConnectionString setting.
    /// </summary>
    public class QueriesTableAdapter : Component
    {
        /// <summary>
        /// The command carries a fresh, unopened connection that the caller must open and dispose;
        /// the parameter methods do both with a nested using on rPolecenie.Connection.
        /// </summary>
        internal static MySqlCommand Polecenie(string vrpSql, CommandType vrpTyp)
        {
            MySqlCommand rPolecenie = new MySqlCommand(vrpSql, new MySqlConnection(Properties.Settings.Default.SubiektConnectionString));
            rPolecenie.CommandType = vrpTyp;
            return rPolecenie;
        }

        /// <summary>
        /// The saved value of the parameter, or null where there is none.
        /// </summary>
        public object ParametrPobierz(string Nazwa)
        {
            using (MySqlCommand rPolecenie = Polecenie("SELECT zzs_zdd_Parametr(@Nazwa)", CommandType.Text))
            using (rPolecenie.Connection)
            {
                rPolecenie.Parameters.AddWithValue("@Nazwa", Nazwa);
                rPolecenie.Connection.Open();
                object rWartosc = rPolecenie.ExecuteScalar();
                // An SQL NULL comes back as DBNull.Value; mapping it to null leaves callers only
                // one value to test for.
                return rWartosc == DBNull.Value ? null : rWartosc;
            }
        }

        public int zzs_zdd_ParametrZapisz(string Nazwa, string Wartosc)
        {
            using (MySqlCommand rPolecenie = Polecenie("zzs_zdd_ParametrZapisz", CommandType.StoredProcedure))
            using (rPolecenie.Connection)
            {
                rPolecenie.Parameters.AddWithValue("vrpNazwa", Nazwa);
                rPolecenie.Parameters.AddWithValue("vrpWartosc", Wartosc);
                rPolecenie.Connection.Open();
                return rPolecenie.ExecuteNonQuery();
            }
        }
    }

    /// <summary>
    /// The demand list, computed by zzs_zdd_Zapotrzebowanie from the saved parameters.
    /// </summary>
    public class zzs_zdd_ZapotrzebowanieTableAdapter : Component
    {
        public int Fill(DataTable dataTable)
        {
            using (MySqlCommand rPolecenie = QueriesTableAdapter.Polecenie("zzs_zdd_Zapotrzebowanie", CommandType.StoredProcedure))
            {
                // Fill adds to the rows already there, so clearing first makes every refresh
                // replace the list rather than append it.
                dataTable.Clear();
                // The adapter opens the closed connection for the fill and closes it afterwards;
                // the result is the number of rows loaded.
                return new MySqlDataAdapter(rPolecenie).Fill(dataTable);
            }
        }
    }
}
