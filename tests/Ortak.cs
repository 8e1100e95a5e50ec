/*
 * Shared test helpers. Veri creates a fresh unit, course, topics, outcomes and questions through
 * the Database calls and reads their Ids back. Pencere opens the real Sorular window and drives
 * its private controls by reflection. A test builds its Veri before its Pencere, so that the
 * window's unit box can list the new unit. The assembly attribute runs the tests one at a time, so
 * they never work on the shared database or open forms at the same moment.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kitapcik2025.Tests
{
    // test verisi: kullanıcı 2'nin yeni bir birimi, bir dersi, iki konusu, iki öğrenme çıktısı ve iki sorusu
    class Veri
    {
        /// <summary>
        /// A 32-hex-digit Guid name makes each Veri's names unique, so a lookup by Ad finds exactly
        /// one row even in a database shared by all tests.
        /// </summary>
        public string Ad = Guid.NewGuid().ToString("N");
        public string BirimId, DersId;
        public string[] KonuIdleri, CiktiIdleri, SoruIdleri;

        public Veri()
        {
            Database.birimEkle(Ad);
            // Deger uses Single, so it throws unless exactly one unit has this name.
            BirimId = Deger("select Id from Birimler where Ad=@Ad", "Ad", Ad);
            Database.dersEkle(BirimId, "Ders " + Ad);
            // The unit is new, so its only course is the one just added.
            DersId = Deger("select Id from Dersler where BirimId=@BirimId", "BirimId", BirimId);
            foreach (string konu in new[] { "Konu 1", "Konu 2" })
                Database.query("insert into Konular (DersId, Ad) values (@DersId, @Ad)", Parametreler("DersId", DersId, "Ad", konu));
            Database.ogrenmeCiktisiEkle(DersId, "1", "Çıktı 1");
            Database.ogrenmeCiktisiEkle(DersId, "2", "Çıktı 2");
            foreach (string metin in new[] { "Soru 1", "Soru 2" })
                Database.query(@"insert into Sorular (DersId, Metin, SecenekA, SecenekB, SecenekC, SecenekD, SecenekE, DogruCevap, Seviye)
values (@DersId, @Metin, @SecenekA, @SecenekB, @SecenekC, @SecenekD, @SecenekE, @DogruCevap, @Seviye)", Parametreler("DersId", DersId,
                    "Metin", metin, "SecenekA", "a", "SecenekB", "b", "SecenekC", "c", "SecenekD", "d", "SecenekE", "e", "DogruCevap", "C", "Seviye", "Orta"));
            // Ids are read in ascending order, so index 0 is the record inserted first, as long as
            // Ids grow with each insert.
            KonuIdleri = Idler("select Id from Konular where DersId=@DersId order by Id", "DersId", DersId);
            CiktiIdleri = Idler("select Id from OgrenmeCiktilari where DersId=@DersId order by Id", "DersId", DersId);
            SoruIdleri = Idler("select Id from Sorular where DersId=@DersId order by Id", "DersId", DersId);
        }

        /// <summary>
        /// Arguments alternate name and value: ("Id", "5") gives {Id: "5"}. An odd count throws
        /// IndexOutOfRangeException at the last name, and a repeated name throws in Dictionary.Add.
        /// </summary>
        public static Dictionary<string, string> Parametreler(params string[] adDeger)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            for (int i = 0; i < adDeger.Length; i += 2) d.Add(adDeger[i], adDeger[i + 1]);
            return d;
        }

        public static string[] Idler(string sorgu, params string[] adDeger)
        {
            // Takes the first column of each row as text, whatever that column is named.
            return Database.listele(sorgu, Parametreler(adDeger)).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        public static string Deger(string sorgu, params string[] adDeger)
        {
            return Idler(sorgu, adDeger).Single();
        }
    }

    // the Sorular window as the program shows it; its private controls reached by reflection
    class Pencere : IDisposable
    {
        public Sorular Form = new Sorular();

        public Pencere()
        {
            Form.Show();
            // Lets the window handle the messages queued by Show before the test reads or sets its
            // controls.
            Application.DoEvents();
        }

        public T Al<T>(string ad)
        {
            // A name that is not a private instance field of Sorular makes GetField return null,
            // and GetValue then throws; a wrong T throws InvalidCastException.
            return (T)typeof(Sorular).GetField(ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public static string[] Idler(ListControl liste)
        {
            // Expects a list bound to a DataTable that has an Id column.
            return ((DataTable)liste.DataSource).Rows.Cast<DataRow>().Select(r => r["Id"].ToString()).ToArray();
        }

        // chooses the unit and then the course of the data, as a user does in the two boxes
        public Pencere Sec(Veri veri)
        {
            // The unit is chosen first because the course box offers the courses of the chosen
            // unit.
            Sec(Al<ComboBox>("cmbBirimler"), veri.BirimId);
            Sec(Al<ComboBox>("cmbDersler"), veri.DersId);
            return this;
        }

        public static void Sec(ComboBox kutu, string id)
        {
            // An Id that is not in the box gives -1, which clears the selection. Setting the index
            // raises the box's selection events, as a user's choice would.
            kutu.SelectedIndex = Array.IndexOf(Idler(kutu), id);
        }

        public string[] SatirIdleri()
        {
            return Al<DataGridView>("dgSorular").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Id"].Value.ToString()).ToArray();
        }

        // a click on a cell of the grid: the cell becomes current and CellClick is raised
        public void Tikla(string soruId, string sutun)
        {
            DataGridView dg = Al<DataGridView>("dgSorular");
            // A question Id that is not in the grid gives -1, and Rows[-1] then throws.
            int satir = Array.IndexOf(SatirIdleri(), soruId);
            dg.CurrentCell = dg.Rows[satir].Cells[sutun];
            // Setting CurrentCell does not raise CellClick, so the protected OnCellClick is
            // invoked with the column index and row index.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(dg, new object[] { new DataGridViewCellEventArgs(dg.Columns[sutun].Index, satir) });
        }

        // presses the button; a message box that it opens is closed, and its owner counted
        public int Bas(string dugme)
        {
            int kutular = 0;
            // A Windows Forms timer ticks on the UI thread, even inside the modal loop of a
            // MessageBox opened by the click. Every 200 ms it closes one form other than the
            // window and counts it.
            Timer zamanlayici = new Timer { Interval = 200 };
            zamanlayici.Tick += (s, e) =>
            {
                Form kutu = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form);
                if (kutu != null) { kutular++; kutu.Close(); }
            };
            zamanlayici.Start();
            // PerformClick returns only after the handler has finished, including any message box
            // it showed, so the count is complete by then.
            Al<Button>(dugme).PerformClick();
            // Disposing stops the timer, so it can no longer close forms that a later step opens.
            zamanlayici.Dispose();
            return kutular;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
