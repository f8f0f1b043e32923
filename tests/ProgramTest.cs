/*
 * Builds a fresh AdventureWorks.db from the AdventureWorks.sql script, inserts three employees,
 * runs the Backend assembly's entry point with console output captured, and checks the
 * salary-ordered list and the department summaries it prints.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.Data.Sqlite;
using Xunit;

namespace UsingDLINQ.Tests
{
    public class ProgramTest
    {
        [Fact]
        public void MainCalisanlariMaasSirasiylaVeDepartmanlariYazar()
        {
            File.Delete("AdventureWorks.db");
            using (var baglanti = new SqliteConnection("Data Source=AdventureWorks.db"))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.CommandText = File.ReadAllText("AdventureWorks.sql");
                komut.ExecuteNonQuery();
                // The eight placeholders reuse $4, so both date columns get the same value;
                // parameters are cleared for each row because their names repeat.
                komut.CommandText = "INSERT INTO Calisanlar VALUES ($0, $1, $2, $3, $4, $4, $5, $6)";
                foreach (var satir in new[] {
                    new object[] { 1, "Ali", "Kaya", 3000, "2015-06-01", "Uzman", "Satis" },
                    new object[] { 2, "Ayse", "Kaya", 5000, "2015-06-01", DBNull.Value, "Satis" },
                    new object[] { 3, "Can", "Kaya", 4500, "2015-06-01", "Mudur", "Muhasebe" } })
                {
                    komut.Parameters.Clear();
                    for (int i = 0; i < satir.Length; i++)
                        komut.Parameters.AddWithValue("$" + i, satir[i]);
                    komut.ExecuteNonQuery();
                }
            }
            var cikti = new StringWriter();
            // An empty input reader makes any console read return null at once instead of waiting.
            Console.SetIn(new StringReader(""));
            Console.SetOut(cikti);

            Assembly.Load("Backend").EntryPoint.Invoke(null, new object[] { new string[0] });

            var satirlar = cikti.ToString().Split(Environment.NewLine);
            // The DBNull title prints as nothing, which leaves two spaces before the department.
            Assert.StartsWith("2 Ayse Kaya  Satis 5000 ", satirlar[0]);
            Assert.StartsWith("3 Can Kaya Mudur Muhasebe 4500 ", satirlar[1]);
            Assert.StartsWith("1 Ali Kaya Uzman Satis 3000 ", satirlar[2]);
            // Satis averages 3000 and 5000 to 4000.
            Assert.Equal("Satis: 2 4000", satirlar[3]);
            Assert.Equal("Muhasebe: 1 4500", satirlar[4]);
        }
    }
}
