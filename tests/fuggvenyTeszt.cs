/*
 * Fills a temporary SQLite file from auto.sql plus three rows, points CONTEXT_CONNECTION at it,
 * and checks kiszamitas per status, then without the variable.
 */
using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Feleves.Tests
{
    public class fuggvenyTeszt
    {
        [Fact]
        public void CsakAKertStatusztAdjaOssze()
        {
            string fajl = Path.GetTempFileName();
            SqliteConnection kapcsolat = new SqliteConnection("Data Source=" + fajl);
            kapcsolat.Open();
            SqliteCommand parancs = kapcsolat.CreateCommand();
            parancs.CommandText = File.ReadAllText("auto.sql") + "INSERT INTO auto VALUES (1500000, 'eladva'), (2000000, 'eladva'), (700000, 'raktáron');";
            parancs.ExecuteNonQuery();
            // The stub resolves a context connection to this file.
            Environment.SetEnvironmentVariable("CONTEXT_CONNECTION", fajl);
            // Only the two 'eladva' rows count: 1500000 + 2000000 = 3500000; the 700000 row is
            // skipped.
            Assert.Equal(3500000, fuggveny.kiszamitas("eladva"));
            Assert.Equal(0, fuggveny.kiszamitas("lefoglalva"));
            // context connection nélkül kivételt dob
            Environment.SetEnvironmentVariable("CONTEXT_CONNECTION", null);
            Assert.Throws<InvalidOperationException>(() => fuggveny.kiszamitas("eladva"));
        }
    }
}
