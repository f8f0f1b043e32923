/*
 * Maps each row of the Calisanlar table to a Calisan object, field by field, for queries through
 * AdventureWorks.SirketCalisanlari.
 */
using System;
using System.Data.DLinq;

namespace UsingDLINQ
{
    [Table(Name = "Calisanlar")]
    class Calisan
    {
        [Column(Name = "Id", Id = true)]
        public int Id;

        [Column(Name = "Ad")]
        public string Adi;

        [Column(Name = "Soyad")]
        public string Soyadi;

        [Column(Name = "Maas")]
        public decimal Maasi;

        /// <summary>
        /// With no Name given, the column name is taken from the field name.
        /// </summary>
        [Column]
        public DateTime GirisTarihi;

        [Column]
        public DateTime DogumTarihi;

        [Column(Name = "Unvan")]
        public string Unvani;

        [Column(Name = "Departman")]
        public string Departmani;
    }
}
