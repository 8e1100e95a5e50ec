/*
 * Drives the Sorular window through Pencere on data built by Veri, and checks both what its
 * controls show and what reaches the database. Each test opens its window after creating its data.
 * In these tests the count returned by Pencere.Bas tells whether an action was refused: 1 message
 * box when a field or the course is missing, and 0 when it went through. Baglantilar runs one
 * script of link buttons on both the topic tab and the learning-outcome tab.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Kitapcik2025.Tests
{
    // the Sorular window as the program shows it
    public class SorularTests
    {
        /// <summary>
        /// Gives the eight stored fields of a question as text, in the column order of the select,
        /// which the expected arrays below follow. An unknown Id gives an empty array.
        /// </summary>
        static string[] SoruAlanlari(string id)
        {
            return Database.listele("select Metin, SecenekA, SecenekB, SecenekC, SecenekD, SecenekE, DogruCevap, Seviye from Sorular where Id=@Id",
                Veri.Parametreler("Id", id)).Rows.Cast<System.Data.DataRow>().SelectMany(r => r.ItemArray.Select(v => v.ToString())).ToArray();
        }

        [Fact]
        public void Acilista_yalniz_kullanicinin_birimleri_ve_bos_form()
        {
            Veri veri = new Veri();
            // A unit of user 7, which must not appear in the window's unit box.
            Database.query("insert into Birimler (KullaniciId, Ad) values (@KullaniciId, @Ad)", Veri.Parametreler("KullaniciId", "7", "Ad", "Başka " + veri.Ad));
            using (Pencere p = new Pencere())
            {
                string[] birimler = Pencere.Idler(p.Al<ComboBox>("cmbBirimler"));
                Assert.Contains(veri.BirimId, birimler);
                // The box must hold every unit of user 2 in the database, order ignored, so units
                // left by earlier tests are expected too.
                Assert.Equal(Veri.Idler("select Id from Birimler where KullaniciId=@KullaniciId", "KullaniciId", "2").OrderBy(i => i), birimler.OrderBy(i => i));
                Assert.True(p.Al<RadioButton>("rbA").Checked);
                Assert.Equal(0, p.Al<ComboBox>("cmbSeviye").SelectedIndex);
                Assert.Equal(0, p.Al<TabControl>("tabControl").SelectedIndex);
            }
        }

        [Fact]
        public void Birim_secilince_dersleri_gelir()
        {
            Veri birinci = new Veri(), ikinci = new Veri();
            // The second unit gets two courses, so its box must list both, while the first unit's
            // box lists only its own course.
            Database.dersEkle(ikinci.BirimId, "Başka ders");
            using (Pencere p = new Pencere())
            {
                ComboBox dersler = p.Al<ComboBox>("cmbDersler");
                Pencere.Sec(p.Al<ComboBox>("cmbBirimler"), ikinci.BirimId);
                Assert.Equal(Veri.Idler("select Id from Dersler where BirimId=@BirimId", "BirimId", ikinci.BirimId), Pencere.Idler(dersler));
                Pencere.Sec(p.Al<ComboBox>("cmbBirimler"), birinci.BirimId);
                Assert.Equal(new[] { birinci.DersId }, Pencere.Idler(dersler));

                // a unit with no course: the previous course's questions go, and no button fails on the empty course box
                Database.birimEkle("Derssiz " + birinci.Ad);
                // The unit was added after the window opened, so the units box is reloaded before
                // the unit can be chosen.
                p.Form.Birimlistele();
                Pencere.Sec(p.Al<ComboBox>("cmbBirimler"), Veri.Deger("select Id from Birimler where Ad=@Ad", "Ad", "Derssiz " + birinci.Ad));
                Assert.Empty(Pencere.Idler(dersler));
                Assert.Empty(p.SatirIdleri());
                foreach (string kutu in new[] { "txtSoruMetin", "txtA", "txtB", "txtC", "txtD", "txtE" }) p.Al<TextBox>(kutu).Text = "x";
                p.Al<ComboBox>("cmbSeviye").SelectedIndex = 1;
                // Every field is filled but there is no course, so Ekle shows one message box, and
                // the final query shows that nothing was stored.
                Assert.Equal(1, p.Bas("btnEkle"));
                p.Al<TabControl>("tabControl").SelectedIndex = 1;
                // The bulk link buttons on both tabs only have to run without an exception while
                // no course or question is chosen.
                p.Bas("btnKonuIliskiTumuEkle");
                p.Al<TabControl>("tabControl").SelectedIndex = 2;
                p.Bas("btnOgrenmeIliskiTumuSil");
                Assert.Empty(Veri.Idler("select Id from Sorular where Metin=@Metin", "Metin", "x"));
            }
        }

        [Fact]
        public void Ders_secilince_sorulari_yeniden_eskiye_ve_tek_cift_dugme_sutunu()
        {
            Veri veri = new Veri(), baska = new Veri();
            using (Pencere p = new Pencere())
            {
                // A course of another unit is chosen first, so this checks that a later choice
                // replaces the rows of the earlier course.
                p.Sec(baska).Sec(veri);
                // The grid lists the newest question first, so it shows Veri's ascending Ids
                // reversed.
                Assert.Equal(veri.SoruIdleri.Reverse(), p.SatirIdleri());
                DataGridView dg = p.Al<DataGridView>("dgSorular");
                // Exactly one konu column and one ogrenme column: choosing a course twice must not
                // add the button columns again.
                Assert.Equal(1, dg.Columns.Cast<DataGridViewColumn>().Count(c => c.Name == "konu"));
                Assert.Equal(1, dg.Columns.Cast<DataGridViewColumn>().Count(c => c.Name == "ogrenme"));
            }
        }

        [Fact]
        public void Satira_tiklaninca_soru_ve_iliskiler_gelir_dugme_sekme_acar()
        {
            Veri veri = new Veri();
            string soru = veri.SoruIdleri[0];
            // Question 1 is linked to topic 2 and to outcome 1, so each pair of lists must split
            // the course's two records between linked and unlinked.
            Database.query("insert into KonuSoruIliski (KonuId, SoruId) values (@KonuId, @SoruId)", Veri.Parametreler("KonuId", veri.KonuIdleri[1], "SoruId", soru));
            Database.query("insert into OgrenmeCiktisiSoruIliski (OgrenmeCiktisiId, SoruId) values (@OgrenmeCiktisiId, @SoruId)", Veri.Parametreler("OgrenmeCiktisiId", veri.CiktiIdleri[0], "SoruId", soru));
            using (Pencere p = new Pencere().Sec(veri))
            {
                p.Tikla(soru, "Metin");
                Assert.Equal(new[] { "Soru 1", "a", "b", "c", "d", "e" }, new[] { "txtSoruMetin", "txtA", "txtB", "txtC", "txtD", "txtE" }.Select(t => p.Al<TextBox>(t).Text));
                // DogruCevap "C" was stored in Veri, so rbC is the radio button that must be
                // checked.
                Assert.True(p.Al<RadioButton>("rbC").Checked);
                Assert.Equal("Orta", p.Al<ComboBox>("cmbSeviye").Text);
                Assert.Equal(new[] { veri.KonuIdleri[1] }, Pencere.Idler(p.Al<ListBox>("lstIliskilendirilmis")));
                Assert.Equal(new[] { veri.KonuIdleri[0] }, Pencere.Idler(p.Al<ListBox>("lstIliskilendirilmemis")));
                Assert.Equal(new[] { veri.CiktiIdleri[0] }, Pencere.Idler(p.Al<ListBox>("lstIliskilendirilmisOgrenme")));
                Assert.Equal(new[] { veri.CiktiIdleri[1] }, Pencere.Idler(p.Al<ListBox>("lstIliskilendirilmemisOgrenme")));
                Assert.Equal(0, p.Al<TabControl>("tabControl").SelectedIndex);

                // A click in the konu column opens tab 1, and a click in the ogrenme column opens
                // tab 2.
                p.Tikla(soru, "konu");
                Assert.Equal(1, p.Al<TabControl>("tabControl").SelectedIndex);
                p.Tikla(soru, "ogrenme");
                Assert.Equal(2, p.Al<TabControl>("tabControl").SelectedIndex);
            }
        }

        [Fact]
        public void Ekle_soruyu_derse_ekler_bos_alanla_eklemez()
        {
            Veri veri = new Veri();
            using (Pencere p = new Pencere().Sec(veri))
            {
                // Every field is empty, so one message box is shown and the course keeps only
                // Veri's two questions.
                Assert.Equal(1, p.Bas("btnEkle"));
                Assert.Equal(2, Veri.Idler("select Id from Sorular where DersId=@DersId", "DersId", veri.DersId).Length);

                string[] alanlar = { "Yeni soru", "A1", "B1", "C1", "D1", "E1" };
                string[] kutular = { "txtSoruMetin", "txtA", "txtB", "txtC", "txtD", "txtE" };
                for (int i = 0; i < 6; i++) p.Al<TextBox>(kutular[i]).Text = alanlar[i];
                p.Al<RadioButton>("rbB").Checked = true;
                // Index 3 of the level box is stored as "Zor", and rbB as "B": these are the last
                // two of the eight fields compared below.
                p.Al<ComboBox>("cmbSeviye").SelectedIndex = 3;
                Assert.Equal(0, p.Bas("btnEkle"));

                // The newest question is listed first, so row 0 is the one just added.
                string yeni = p.SatirIdleri()[0];
                Assert.Equal(alanlar.Concat(new[] { "B", "Zor" }), SoruAlanlari(yeni));
                Assert.Equal(veri.DersId, Veri.Deger("select DersId from Sorular where Id=@Id", "Id", yeni));
                // After a successful insert the form is cleared for the next question.
                Assert.Equal("", p.Al<TextBox>("txtSoruMetin").Text);
            }
        }

        // the four buttons of one link tab: > and < move the selected item (and do nothing on an empty
        // list), >> links every unlinked one (twice: no duplicate), << unlinks all
        static void Baglantilar(string sutun, string ekle, string sil, string tumuEkle, string tumuSil, string bagli, string bagsiz, string iliskiler, Func<Veri, string[]> idler)
        {
            Veri veri = new Veri();
            // The second question has no links, so both records of the course start in the
            // unlinked list in Id order.
            string soru = veri.SoruIdleri[1];
            using (Pencere p = new Pencere().Sec(veri))
            {
                p.Tikla(soru, sutun);
                ListBox bagliListe = p.Al<ListBox>(bagli), bagsizListe = p.Al<ListBox>(bagsiz);
                string secilen = idler(veri)[1];
                // Index 1 picks the course's second record, so after > the linked list holds that
                // record and the unlinked list keeps the first.
                bagsizListe.SelectedIndex = 1;
                p.Bas(ekle);
                Assert.Equal(new[] { secilen }, Pencere.Idler(bagliListe));
                Assert.Equal(new[] { idler(veri)[0] }, Pencere.Idler(bagsizListe));

                bagliListe.SelectedIndex = 0;
                p.Bas(sil);
                Assert.Empty(Pencere.Idler(bagliListe));

                p.Bas(tumuEkle);
                // The second >> must add nothing, which the count of exactly 2 link rows below
                // proves.
                p.Bas(tumuEkle);
                p.Bas(ekle); // nothing left to link: the empty list has no selected value
                Assert.Equal(idler(veri), Pencere.Idler(bagliListe));
                Assert.Equal(2, Veri.Idler(iliskiler, "SoruId", soru).Length);
                Assert.Empty(Pencere.Idler(bagsizListe));

                p.Bas(tumuSil);
                // < on the linked list, emptied by <<, must not throw.
                p.Bas(sil);
                Assert.Empty(Veri.Idler(iliskiler, "SoruId", soru));
                Assert.Equal(idler(veri), Pencere.Idler(bagsizListe));
            }
        }

        [Fact]
        public void Konu_baglantilari_dort_dugmeyle()
        {
            Baglantilar("konu", "btnKonuIliskiEkle", "btnKonuIliskiSil", "btnKonuIliskiTumuEkle", "btnKonuIliskiTumuSil",
                "lstIliskilendirilmis", "lstIliskilendirilmemis", "select Id from KonuSoruIliski where SoruId=@SoruId", v => v.KonuIdleri);
        }

        [Fact]
        public void OgrenmeCiktisi_baglantilari_dort_dugmeyle()
        {
            Baglantilar("ogrenme", "btnOgrenmeIliskiEkle", "btnOgrenmeIliskiSil", "btnOgrenmeIliskiTumuEkle", "btnOgrenmeIliskiTumuSil",
                "lstIliskilendirilmisOgrenme", "lstIliskilendirilmemisOgrenme", "select Id from OgrenmeCiktisiSoruIliski where SoruId=@SoruId", v => v.CiktiIdleri);
        }

        [Fact]
        public void Sil_secilen_soruyu_siler()
        {
            Veri veri = new Veri();
            using (Pencere p = new Pencere().Sec(veri))
            {
                p.Tikla(veri.SoruIdleri[0], "Metin");
                // The click on the Metin cell makes question 1 current, so Sil removes only that
                // question, from the grid and from the database.
                p.Bas("btnSil");
                Assert.Equal(new[] { veri.SoruIdleri[1] }, p.SatirIdleri());
                Assert.Equal(new[] { veri.SoruIdleri[1] }, Veri.Idler("select Id from Sorular where DersId=@DersId", "DersId", veri.DersId));
            }
        }

        [Fact]
        public void Guncelle_yalniz_secilen_soruyu_degistirir_bos_alanla_degistirmez()
        {
            Veri veri = new Veri();
            string[] oncesi = SoruAlanlari(veri.SoruIdleri[1]);
            using (Pencere p = new Pencere().Sec(veri))
            {
                p.Tikla(veri.SoruIdleri[0], "Metin");
                p.Al<TextBox>("txtSoruMetin").Text = "Değişen soru";
                p.Al<TextBox>("txtE").Text = "e2";
                p.Al<RadioButton>("rbD").Checked = true;
                // Index 1 of the level box is stored as "Kolay", and rbD as "D".
                p.Al<ComboBox>("cmbSeviye").SelectedIndex = 1;
                Assert.Equal(0, p.Bas("btnGuncelle"));
                Assert.Equal(new[] { "Değişen soru", "a", "b", "c", "d", "e2", "D", "Kolay" }, SoruAlanlari(veri.SoruIdleri[0]));
                // The other question's stored fields must be untouched by the update.
                Assert.Equal(oncesi, SoruAlanlari(veri.SoruIdleri[1]));
                // The update keeps the newest-first order of the grid.
                Assert.Equal(veri.SoruIdleri.Reverse(), p.SatirIdleri());

                p.Tikla(veri.SoruIdleri[1], "Metin");
                p.Al<TextBox>("txtB").Text = "";
                // With B emptied, Güncelle shows one message box and leaves the stored question as
                // it was.
                Assert.Equal(1, p.Bas("btnGuncelle"));
                Assert.Equal(oncesi, SoruAlanlari(veri.SoruIdleri[1]));
            }
        }
    }
}
