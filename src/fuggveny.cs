using System;
using System.Data;
using Oracle.DataAccess.Client;

namespace Feleves
{
    public class fuggveny
    {
        /// <summary>
        /// Sums the sale price of every car whose status equals the argument. No matching rows
        /// gives 0; a null price in a row throws, since Convert.ToInt32 cannot convert DBNull.
        /// </summary>
        public static int kiszamitas(string feltetel)
        {
            using OracleConnection kapcsolat = new OracleConnection(); // csatlakozás létrehozása
            OracleDataAdapter adapter = new OracleDataAdapter(); // beolvasó objektum létrehozása
            DataSet eredmeny = new DataSet();
            if (OracleConnection.IsAvailable) // ha elérhető
            {
                kapcsolat.ConnectionString = "context connection=true"; // context connection létrehozása
            }
            else
            {
                throw new InvalidOperationException("context connectionnot available"); // kivételkezelés "context connection" vizsgálata
            }
            kapcsolat.Open();
            using OracleCommand parancs = kapcsolat.CreateCommand();
            parancs.CommandText = "SELECT eladási_ár FROM auto where státusz = :1";
            // The status is bound as a Varchar2 parameter rather than concatenated into the SQL
            // text.
            parancs.Parameters.Add(":1", OracleDbType.Varchar2, 50, feltetel, ParameterDirection.Input); // paraméter megadása a select-nek
            adapter.SelectCommand = parancs; // az adapter megkapja a select parancsot
            adapter.Fill(eredmeny); // feltöltjük a select-el kapott adatokkal a dataset-et
            int osszeg = 0;
            foreach (DataRow sor in eredmeny.Tables[0].Rows)
            {
                // Each price is rounded to an int. The sum is unchecked, so a total above
                // int.MaxValue wraps around.
                osszeg += Convert.ToInt32(sor[0]);
            }
            // Without using, an exception above would leave the command undisposed and the connection
            // open.
            parancs.Dispose();
            kapcsolat.Close();
            return osszeg;
        }
    }
}
