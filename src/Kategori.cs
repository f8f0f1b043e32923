/*
 * Maps Categories rows to Kategori objects and links each category to the Urun rows whose
 * KategoriId matches its own.
 */
using System.Data.DLinq;

namespace UsingDLINQ
{
    [Table(Name = "Categories")]
    class Kategori
    {
        [Column(Name = "CategoryID", Id = true)]
        public int KategoriId;

        [Column(Name = "CategoryName")]
        public string KategoriAdi;

        /// <summary>
        /// Created up front so UrunDetaylari never returns null; the setter copies items into this
        /// set with Assign instead of replacing it.
        /// </summary>
        private EntitySet<Urun> m_urunDetay = new EntitySet<Urun>();

        [Association(Storage = "m_urunDetay", OtherKey = "KategoriId")]
        public EntitySet<Urun> UrunDetaylari
        {
            get => m_urunDetay;
            set => m_urunDetay.Assign(value);
        }
    }
}
