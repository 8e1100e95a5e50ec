/*
 * Keeps all SQL Server access for the app in static methods that share one SqlConnection, built
 * from the App.config connection string. The generic listele and query run caller-written SQL,
 * with a dictionary that maps parameter names to string values. The fixed helpers list, add,
 * delete and rename rows in Birimler, Dersler, OgrenmeCiktilari and Konular. Read methods fill a
 * new DataTable through a SqlDataAdapter. Write methods open the shared connection, run one
 * parameterized statement and close it again. Birimler rows are scoped by the static KullaniciId,
 * Dersler rows by BirimId, and OgrenmeCiktilari and Konular rows by DersId.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace Kitapcik2025
{
    /// <summary>
    /// Every member is static, so callers use Database.listele, Database.Connection and so on
    /// directly, and all of them share the same state.
    /// </summary>
    class Database
    {
        // burasıı deklare yeri ve ilk değer ataması
        // bağlantı cümlesi App.config'teki "Kitapcik2025" connectionString'inden okunur
        public static string baglanti = ConfigurationManager.ConnectionStrings["Kitapcik2025"].ConnectionString;
        /// <summary>
        /// One connection object is shared by every method. The write methods Open it and Close it
        /// themselves, so a second call while it is open throws InvalidOperationException. If
        /// ExecuteNonQuery throws, the finally block still closes it, so the next write method
        /// can Open it again.
        /// </summary>
        public static SqlConnection Connection = new SqlConnection(baglanti);
        /// <summary>
        /// Kept as a string and sent as a parameter value. The Birimler methods put it in their
        /// WHERE clause or insert, so they only see and change rows with this KullaniciId; the
        /// Dersler methods do not use it.
        /// </summary>
        public static string KullaniciId = "2";

        // burası generic bir select işlemidir.return tipi datatable
        // parametre sorgu, list<"parametre ismi", "da değeri">
        public static DataTable listele(string sorgu, Dictionary<string, string> parametreler)
        {
            // Each dictionary entry becomes one parameter, with the key as its name and the string
            // as its value. An empty dictionary adds none, so sorgu must then have no
            // placeholders. A null dictionary throws NullReferenceException before any database
            // work.
            SqlDataAdapter da = new SqlDataAdapter(sorgu, Connection);
            foreach (KeyValuePair<string, string> parametre in parametreler)
            {
                da.SelectCommand.Parameters.AddWithValue(parametre.Key, parametre.Value);
            }

            DataTable tablo = new DataTable();
            // Fill opens the shared connection if it is closed and closes it again afterwards. The
            // table's columns follow the select list: "select Id, Ad" gives two columns, Id and
            // Ad.
            da.Fill(tablo);
            return tablo;
        }

        // burası insert,delete,update işlemini yapan kod bloğu
        // parametre sorgu, list<"parametre ismi", "da değeri">
        public static void query(string sorgu, Dictionary<string, string> parametreler)
        {
            // Open sits before try, so a failed Open skips finally. A null dictionary throws
            // inside try, so the connection is still closed.
            Connection.Open();
            try
            {
                SqlCommand komut = new SqlCommand(sorgu, Connection);
                foreach (KeyValuePair<string, string> parametre in parametreler)
                {
                    komut.Parameters.AddWithValue(parametre.Key, parametre.Value);
                }
                // The affected row count is discarded, so a WHERE clause that matches nothing
                // finishes with no signal to the caller.
                komut.ExecuteNonQuery();
            }
            finally
            {
                Connection.Close();
            }
        }

        #region SQL CALISMA
        public static DataTable birimListele()
        {
            // Returns only units whose KullaniciId equals the static field, as a table with
            // columns Id and Ad.
            SqlDataAdapter da = new SqlDataAdapter("select Id, Ad from Birimler where KullaniciId=@KullaniciId", Connection);
            da.SelectCommand.Parameters.AddWithValue("KullaniciId", KullaniciId);
            DataTable tablo = new DataTable();
            da.Fill(tablo);
            return tablo;
        }// end of birimListele

        public static DataTable dersListele(string BirimId)
        {
            // Lists the courses of one unit. BirimId is passed through as the caller's string,
            // with no check against KullaniciId.
            SqlDataAdapter da = new SqlDataAdapter("select Id, Ad from Dersler d where d.BirimId=@BirimId", Connection);
            da.SelectCommand.Parameters.AddWithValue("BirimId", BirimId);
            DataTable tablo = new DataTable();
            da.Fill(tablo);
            return tablo;
        }// end of dersListele
        public static DataTable ogrenmeCiktiListele(string DersId )
        {
            // There is no order by here, so the row order of the outcomes is whatever SQL Server
            // returns.
            SqlDataAdapter da = new SqlDataAdapter("select Id, SiraNo, Ad from OgrenmeCiktilari where DersId=@DersId", Connection);
            da.SelectCommand.Parameters.AddWithValue("DersId", DersId);
            DataTable tablo = new DataTable();
            da.Fill(tablo);
            return tablo;
        }// end of ogrenmeCiktiListele
        public static DataTable konuListele(string DersId)
        {
            // Unlike the other lists, this one sorts by Id descending, so the row with the largest
            // Id comes first.
            SqlDataAdapter da = new SqlDataAdapter("select Id, Ad from Konular where DersId=@DersId order by Id desc", Connection);
            da.SelectCommand.Parameters.AddWithValue("DersId", DersId);
            DataTable tablo = new DataTable();
            da.Fill(tablo);
            return tablo;
        }// end of konuListele

        /// <summary>
        /// Id is not in the column list; only the owner and the name are written.
        /// </summary>
        public static void birimEkle(string Ad)
        {
            Connection.Open();
            try
            {
                SqlCommand komut = new SqlCommand("insert into Birimler (KullaniciId, Ad) values (@KullaniciId, @Ad)", Connection);
                komut.Parameters.AddWithValue("KullaniciId", KullaniciId);
                komut.Parameters.AddWithValue("Ad", Ad);
                komut.ExecuteNonQuery();
            }
            finally
            {
                Connection.Close();
            }
        }//end of birimEkle

        /// <summary>
        /// Adds a course under the given BirimId without checking that the unit belongs to
        /// KullaniciId.
        /// </summary>
        public static void dersEkle(string BirimId, string Ad)
        {
            Connection.Open();
            try
            {
                SqlCommand komut = new SqlCommand("insert into Dersler (BirimId, Ad) values (@BirimId, @Ad)", Connection);
                komut.Parameters.AddWithValue("BirimId", BirimId);
                komut.Parameters.AddWithValue("Ad", Ad);
                komut.ExecuteNonQuery();
            }
            finally
            {
                Connection.Close();
            }

        }// end of dersEkle

        /// <summary>
        /// SiraNo is sent as a string like every other value, for example "3" for the third
        /// outcome.
        /// </summary>
        public static void ogrenmeCiktisiEkle(string DersId, string SiraNo, string Ad)
        {
            Connection.Open();
            try
            {
                SqlCommand komut = new SqlCommand("insert into OgrenmeCiktilari (DersId, SiraNo, Ad) values (@DersId, @SiraNo, @Ad)", Connection);
                komut.Parameters.AddWithValue("DersId", DersId);
                komut.Parameters.AddWithValue("SiraNo", SiraNo);
                komut.Parameters.AddWithValue("Ad", Ad);
                komut.ExecuteNonQuery();
            }
            finally
            {
                Connection.Close();
            }

        }// end of ogrenmeCiktisiEkle
        /// <summary>
        /// Both Id and KullaniciId must match, so an Id with another KullaniciId deletes zero rows
        /// without any error.
        /// </summary>
        public static void birimSil(string Id)
        {
            Connection.Open();
            try
            {
                SqlCommand komut = new SqlCommand("delete from Birimler where KullaniciId=@KullaniciId and Id=@Id", Connection);
                komut.Parameters.AddWithValue("KullaniciId", KullaniciId);
                komut.Parameters.AddWithValue("Id", Id);
                komut.ExecuteNonQuery();
            }
            finally
            {
                Connection.Close();
            }
        }// end of birimSil

        /// <summary>
        /// Deletes by Id alone, with no KullaniciId condition.
        /// </summary>
        public static void dersSil(string Id)
        {
            Connection.Open();
            try
            {
                SqlCommand komut = new SqlCommand("delete from Dersler where Id=@Id", Connection);
                komut.Parameters.AddWithValue("Id", Id);
                komut.ExecuteNonQuery();
            }
            finally
            {
                Connection.Close();
            }

        }
        /// <summary>
        /// Renames a unit only when both Id and KullaniciId match; otherwise nothing changes and no
        /// error is raised.
        /// </summary>
        public static void birimGuncelle(string Id, string Ad)
        {
            Connection.Open();
            try
            {
                SqlCommand komut = new SqlCommand("update Birimler set Ad=@Ad where KullaniciId=@KullaniciId and Id=@Id", Connection);
                komut.Parameters.AddWithValue("KullaniciId", KullaniciId);
                komut.Parameters.AddWithValue("Id", Id);
                komut.Parameters.AddWithValue("Ad", Ad);
                komut.ExecuteNonQuery();
            }
            finally
            {
                Connection.Close();
            }
        }//end of birimGuncelle
        /// <summary>
        /// Renames a course by Id alone. The order of the AddWithValue calls does not matter,
        /// because the parameters are matched by name.
        /// </summary>
        public static void dersGuncelle(string Id, string Ad)
        {
            Connection.Open();
            try
            {
                SqlCommand komut = new SqlCommand("update Dersler set Ad=@Ad where Id=@Id", Connection);
                komut.Parameters.AddWithValue("Id", Id);
                komut.Parameters.AddWithValue("Ad", Ad);
                komut.ExecuteNonQuery();
            }
            finally
            {
                Connection.Close();
            }
        }
        #endregion
    }
}
