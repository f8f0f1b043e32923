/*
 * Reads the employees of the AdventureWorks catalog named by the connection string and writes two
 * console reports: a salary-ordered employee list, then one summary line per department.
 */
using System;
using System.Linq;

namespace UsingDLINQ
{
    partial class Program
    {
        static void AwSorgular(string conStr)
        {
            AdventureWorks db = new AdventureWorks(conStr);

            // Every employee, highest salary first.
            var calisanlar = from c in db.SirketCalisanlari
                             orderby c.Maasi descending
                             select c;

            // The :d format writes both dates in the current culture's short date pattern.
            foreach (var c in calisanlar)
                Console.WriteLine($"{c.Id} {c.Adi} {c.Soyadi} {c.Unvani} {c.Departmani} {c.Maasi} {c.GirisTarihi:d} {c.DogumTarihi:d}");

            // Headcount and average salary of each department.
            var departmanlar = from c in db.SirketCalisanlari
                               group c by c.Departmani into d
                               select new { Departman = d.Key, Sayi = d.Count(), OrtalamaMaas = d.Average(c => c.Maasi) };

            // Each group prints one line; for example, salaries 3000 and 5000 in Satis print as
            // "Satis: 2 4000".
            foreach (var d in departmanlar)
                Console.WriteLine($"{d.Departman}: {d.Sayi} {d.OrtalamaMaas}");
        }
    }
}
