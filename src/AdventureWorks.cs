/*
 * Typed DLinq context over the AdventureWorks database, exposing the mapped employee rows as
 * SirketCalisanlari.
 */
using System.Data.DLinq;
using System.Query;

namespace UsingDLINQ
{
    class AdventureWorks : DataContext
    {
        public Table<Calisan> SirketCalisanlari;

        public AdventureWorks(string conStr) : base(conStr)
        {
        }
    }
}
