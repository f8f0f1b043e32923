/*
 * Typed context over the Northwind database, exposing the category and product tables for queries.
 */
using System.Data.DLinq;
using System.Query;

namespace UsingDLINQ
{
    class Northwind : DataContext
    {
        public Table<Kategori> Kategoriler;
        public Table<Urun> Urunler;

        public Northwind(string conStr) : base(conStr)
        {

        }
    }
}
