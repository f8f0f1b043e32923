/*
 * Maps Products rows to Urun objects and links each product to its Kategori through the CategoryID
 * column.
 */
using System.Data.DLinq;

namespace UsingDLINQ
{
    [Table(Name = "Products")]
    class Urun
    {
       [Column(Name = "ProductID", Id = true)]
        public int UrunId;

        [Column(Name = "ProductName")]
        public string UrunAdi;

        [Column(Name = "UnitPrice")]
        public decimal BirimFiyat;

        [Column(Name = "CategoryID")]
        public int KategoriId;

        private EntityRef<Kategori> m_kategorisi;

        /// <summary>
        /// ThisKey pairs this KategoriId with the Kategori primary key; the property reads and
        /// writes the referenced category through m_kategorisi.
        /// </summary>
        [Association(Storage = "m_kategorisi", ThisKey = "KategoriId")]
        public Kategori Kategorisi { get => m_kategorisi.Entity; set => m_kategorisi.Entity = value; }
    }
}
