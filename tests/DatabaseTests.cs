/*
 * Checks the Database list, add, update and delete calls on units, courses, learning outcomes and
 * topics, reading results back with plain queries. Each test builds its own records through Veri,
 * whose unique name keeps its rows apart from those of other tests. A unit of user 7 is set beside
 * Veri's unit so that the tests can show listing, updating and deleting reach only the current
 * user's units.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace Kitapcik2025.Tests
{
    // the Database calls against the SQL Server stand-in
    public class DatabaseTests
    {
        /// <summary>
        /// Gives the Ad column of each row as text, in the order the table holds them.
        /// </summary>
        static string[] Adlar(DataTable tablo)
        {
            return tablo.Rows.Cast<DataRow>().Select(r => r["Ad"].ToString()).ToArray();
        }

        [Fact]
        public void Birimler_yalniz_KullaniciId_ile_listelenir_degisir_silinir()
        {
            Veri veri = new Veri();
            // This unit belongs to user 7, so none of the unit calls below may list, rename or
            // delete it.
            Database.query("insert into Birimler (KullaniciId, Ad) values (@KullaniciId, @Ad)", Veri.Parametreler("KullaniciId", "7", "Ad", "Başka " + veri.Ad));
            string baskaId = Veri.Deger("select Id from Birimler where Ad=@Ad", "Ad", "Başka " + veri.Ad);

            Assert.Contains(veri.Ad, Adlar(Database.birimListele()));
            Assert.DoesNotContain("Başka " + veri.Ad, Adlar(Database.birimListele()));

            Database.birimGuncelle(baskaId, "Değişti");
            Database.birimSil(baskaId);
            // The old name is still found by Id, so the row exists and was neither renamed nor
            // deleted.
            Assert.Equal("Başka " + veri.Ad, Veri.Deger("select Ad from Birimler where Id=@Id", "Id", baskaId));

            // a statement that fails leaves the shared connection closed, so the next write still runs
            Assert.Throws<SqlException>(() => Database.query("insert into Birimler (Id, KullaniciId, Ad) values (@Id, @KullaniciId, @Ad)",
                Veri.Parametreler("Id", baskaId, "KullaniciId", "7", "Ad", "Aynı Id")));
            Database.birimGuncelle(veri.BirimId, "Yeni " + veri.Ad);
            Assert.Contains("Yeni " + veri.Ad, Adlar(Database.birimListele()));
            Database.birimSil(veri.BirimId);
            Assert.DoesNotContain(veri.BirimId, Database.birimListele().Rows.Cast<DataRow>().Select(r => r["Id"].ToString()));
        }

        [Fact]
        public void Dersler_eklenir_listelenir_degisir_silinir()
        {
            Veri veri = new Veri();
            Database.dersEkle(veri.BirimId, "İkinci ders");
            // Sorted ordinally so that the listing order does not matter here: 'D' (U+0044) comes
            // before 'İ' (U+0130), giving "Ders …" first.
            Assert.Equal(new[] { "Ders " + veri.Ad, "İkinci ders" }, Adlar(Database.dersListele(veri.BirimId)).OrderBy(a => a, StringComparer.Ordinal));

            Database.dersGuncelle(veri.DersId, "Adı değişen ders");
            Database.dersSil(Veri.Deger("select Id from Dersler where Ad=@Ad and BirimId=@BirimId", "Ad", "İkinci ders", "BirimId", veri.BirimId));
            Assert.Equal(new[] { "Adı değişen ders" }, Adlar(Database.dersListele(veri.BirimId)));
        }

        [Fact]
        public void OgrenmeCiktilari_SiraNo_ile_eklenir()
        {
            Veri veri = new Veri();
            DataTable tablo = Database.ogrenmeCiktiListele(veri.DersId);
            // Each row is joined as "SiraNo Ad" and sorted, so only the contents count, not the
            // listing order.
            Assert.Equal(new[] { "1 Çıktı 1", "2 Çıktı 2" }, tablo.Rows.Cast<DataRow>().Select(r => r["SiraNo"] + " " + r["Ad"]).OrderBy(s => s));
        }

        [Fact]
        public void Konular_yeniden_eskiye_listelenir()
        {
            Veri veri = new Veri();
            // Veri adds Konu 1 and then Konu 2 and reads their Ids in ascending order, so a
            // newest-first listing equals that array reversed.
            Assert.Equal(veri.KonuIdleri.Reverse(), Database.konuListele(veri.DersId).Rows.Cast<DataRow>().Select(r => r["Id"].ToString()));
        }
    }
}
