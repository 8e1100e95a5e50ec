// A stand-in for SQL Server, not SQL Server itself: a small TCP server on 127.0.0.1 that answers the
// part of TDS 7.4 that Mono's System.Data.SqlClient uses and hands each
// statement, with its parameters, to SQLite through Microsoft.Data.Sqlite.
// dotnet run --project stubs/SqlServer -- PORT DBFILE [SQLFILE ...]
// When DBFILE is new, the SQLFILEs (the schema, then any rows) are run on it first.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerYerine
{
    static class Program
    {
        static string veritabani;

        static void Main(string[] args)
        {
            veritabani = "Data Source=" + args[1];
            bool yeni = !File.Exists(args[1]);
            using (SqliteConnection baglanti = new SqliteConnection(veritabani))
            {
                baglanti.Open();
                for (int i = 2; yeni && i < args.Length; i++)
                {
                    SqliteCommand komut = baglanti.CreateCommand();
                    // SQLite does not know int identity(1,1); integer primary key autoincrement is its form
                    komut.CommandText = Regex.Replace(File.ReadAllText(args[i]), @"\bint\s+identity\s*\(\s*1\s*,\s*1\s*\)\s+primary\s+key",
                        "integer primary key autoincrement", RegexOptions.IgnoreCase);
                    komut.ExecuteNonQuery();
                }
            }
            TcpListener dinleyici = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            dinleyici.Start();
            Console.Error.WriteLine("SQL Server stand-in on 127.0.0.1:" + args[0] + ", SQLite " + args[1]);
            while (true)
            {
                TcpClient istemci = dinleyici.AcceptTcpClient();
                new Thread(() => Oturum(istemci)) { IsBackground = true }.Start();
            }
        }// end of Main

        // one client connection: a message in, an answer out, until the client closes it
        static void Oturum(TcpClient istemci)
        {
            using (istemci)
            using (NetworkStream akis = istemci.GetStream())
            using (SqliteConnection db = new SqliteConnection(veritabani))
            {
                db.Open();
                try
                {
                    byte tur;
                    byte[] mesaj;
                    while ((mesaj = MesajOku(akis, out tur)) != null)
                    {
                        MemoryStream cevap = new MemoryStream();
                        BinaryWriter w = new BinaryWriter(cevap);
                        try
                        {
                            if (tur == 0x12) OnGiris(w);
                            else if (tur == 0x10) Giris(w);
                            else if (tur == 0x01)
                            {
                                // SQL batch: ALL_HEADERS (uint32 total length first), then the statement in UTF-16LE
                                int basliklar = BitConverter.ToInt32(mesaj, 0);
                                Calistir(db, Encoding.Unicode.GetString(mesaj, basliklar, mesaj.Length - basliklar), new List<KeyValuePair<string, object>>(), w, 0xFD);
                            }
                            else if (tur == 0x03) Rpc(db, mesaj, w);
                            else throw new NotSupportedException("TDS message type 0x" + tur.ToString("X2"));
                        }
                        catch (Exception e) when (!(e is IOException))
                        {
                            cevap.SetLength(0);
                            Hata(w, e.Message);
                            Done(w, 0xFD, 0x02, 0, 0);
                        }
                        w.Flush();
                        Gonder(akis, cevap.ToArray());
                    }
                }
                catch (IOException) { }
            }
        }// end of Oturum

        // reads packets until the one with status bit 0x01; null when the client has closed
        static byte[] MesajOku(Stream akis, out byte tur)
        {
            MemoryStream mesaj = new MemoryStream();
            tur = 0;
            while (true)
            {
                byte[] baslik = Oku(akis, 8);
                if (baslik == null) return null;
                tur = baslik[0];
                byte[] govde = Oku(akis, (baslik[2] << 8 | baslik[3]) - 8);
                if (govde == null) return null;
                mesaj.Write(govde, 0, govde.Length);
                if ((baslik[1] & 0x01) != 0) return mesaj.ToArray();
            }
        }// end of MesajOku

        static byte[] Oku(Stream akis, int n)
        {
            byte[] b = new byte[n];
            for (int okunan = 0, k; okunan < n; okunan += k)
                if ((k = akis.Read(b, okunan, n - okunan)) == 0) return null;
            return b;
        }

        // a tabular result (0x04) in packets of at most 4096 bytes, 0x01 on the last
        static void Gonder(Stream akis, byte[] veri)
        {
            int konum = 0;
            byte no = 1;
            do
            {
                int n = Math.Min(4096 - 8, veri.Length - konum);
                bool son = konum + n == veri.Length;
                akis.Write(new byte[] { 0x04, (byte)(son ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, no++, 0 }, 0, 8);
                akis.Write(veri, konum, n);
                konum += n;
            } while (konum < veri.Length);
        }// end of Gonder

        /// <summary>
        /// Encryption is answered as not supported, so the traffic stays unencrypted, whereas SQL
        /// Server can agree on TLS during prelogin.
        /// </summary>
        static void OnGiris(BinaryWriter w)
        {
            // option table (token, offset and length big-endian) ended by 0xFF, then VERSION, ENCRYPTION
            // 0x02 (not supported), INSTOPT, THREADID (empty) and MARS
            w.Write(new byte[] { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF,
                16, 0, 0, 0, 0, 0, 0x02, 0x00, 0x00 });
        }

        /// <summary>
        /// The login message is not read, so any user, password and database are accepted and
        /// master is reported, whereas SQL Server checks the login and opens the requested
        /// database.
        /// </summary>
        static void Giris(BinaryWriter w)
        {
            EnvChange(w, 1, BVarchar("master"), BVarchar("master"));
            // Latin1_General_CI_AS; without it the client fails on an nvarchar parameter
            EnvChange(w, 7, new byte[] { 5, 0x09, 0x04, 0xD0, 0x00, 0x34 }, new byte[] { 0 });
            EnvChange(w, 4, BVarchar("4096"), BVarchar("4096"));
            byte[] program = BVarchar("SQL Server stand-in");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + program.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.Write(program);
            w.Write(new byte[] { 16, 0, 0, 0 });
            Done(w, 0xFD, 0, 0, 0);
        }// end of Giris

        static void EnvChange(BinaryWriter w, byte tip, byte[] yeni, byte[] eski)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + yeni.Length + eski.Length));
            w.Write(tip);
            w.Write(yeni);
            w.Write(eski);
        }

        // sp_executesql: the statement, its declarations, then one value per @parameter
        static void Rpc(SqliteConnection db, byte[] m, BinaryWriter w)
        {
            int i = BitConverter.ToInt32(m, 0);
            int adUzunluk = BitConverter.ToUInt16(m, i);
            string yordam = adUzunluk == 0xFFFF ? "#" + BitConverter.ToUInt16(m, i + 2) : Encoding.Unicode.GetString(m, i + 2, adUzunluk * 2);
            i += 2 + (adUzunluk == 0xFFFF ? 2 : adUzunluk * 2) + 2;
            // Only sp_executesql is run and any other procedure fails, unlike SQL Server, which
            // runs any stored procedure by name.
            if (yordam != "#10" && !yordam.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("procedure " + yordam);
            List<KeyValuePair<string, object>> degerler = new List<KeyValuePair<string, object>>();
            while (i < m.Length)
            {
                string ad = Encoding.Unicode.GetString(m, i + 1, m[i] * 2);
                i += 1 + m[i] * 2 + 1;
                // Parameters are taken only as nvarchar or ntext, and any other type fails here,
                // where SQL Server accepts every TDS type.
                byte tip = m[i++];
                object deger;
                if (tip == 0xE7 && BitConverter.ToUInt16(m, i) == 0xFFFF)
                {
                    // nvarchar(max): PLP, uint64 total length (all ones = NULL), then chunks ended by a 0 length
                    i += 2 + 5;
                    bool bos = BitConverter.ToUInt64(m, i) == ulong.MaxValue;
                    MemoryStream parcalar = new MemoryStream();
                    for (i += 8; !bos; )
                    {
                        int n = BitConverter.ToInt32(m, i);
                        i += 4;
                        if (n == 0) break;
                        parcalar.Write(m, i, n);
                        i += n;
                    }
                    deger = bos ? null : Encoding.Unicode.GetString(parcalar.ToArray());
                }
                else if (tip == 0xE7)
                {
                    int n = BitConverter.ToUInt16(m, i + 2 + 5);
                    i += 2 + 5 + 2;
                    deger = n == 0xFFFF ? null : Encoding.Unicode.GetString(m, i, n);
                    if (n != 0xFFFF) i += n;
                }
                else if (tip == 0x63)
                {
                    int n = BitConverter.ToInt32(m, i + 4 + 5);
                    i += 4 + 5 + 4;
                    deger = n == -1 ? null : Encoding.Unicode.GetString(m, i, n);
                    if (n != -1) i += n;
                }
                else throw new NotSupportedException("parameter " + ad + " of TDS type 0x" + tip.ToString("X2"));
                degerler.Add(new KeyValuePair<string, object>(ad, deger));
            }
            Calistir(db, (string)degerler[0].Value, degerler.Skip(2).ToList(), w, 0xFF);
            w.Write((byte)0x79);
            w.Write(0);
            Done(w, 0xFE, 0, 0, 0);
        }// end of Rpc

        // runs the statement on SQLite: each result set as COLMETADATA and ROWs, each ended by DONE
        // (a batch) or DONEINPROC (inside an RPC); a SQLite error as ERROR
        static void Calistir(SqliteConnection db, string sorgu, List<KeyValuePair<string, object>> parametreler, BinaryWriter w, byte bitis)
        {
            SqliteCommand komut = db.CreateCommand();
            // The text goes to SQLite as it is, so a statement must be valid SQLite, whereas SQL
            // Server would run it as T-SQL.
            komut.CommandText = sorgu;
            foreach (KeyValuePair<string, object> p in parametreler)
                komut.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
            MemoryStream sonuclar = new MemoryStream();
            BinaryWriter s = new BinaryWriter(sonuclar);
            try
            {
                using (SqliteDataReader okuyucu = komut.ExecuteReader())
                {
                    long oncekiDone = -1;
                    do
                    {
                        if (okuyucu.FieldCount == 0) continue;
                        // another result follows the one before: its DONE gets the MORE bit
                        s.Flush();
                        if (oncekiDone >= 0) sonuclar.GetBuffer()[oncekiDone + 1] |= 0x01;
                        List<object[]> satirlar = new List<object[]>();
                        while (okuyucu.Read())
                        {
                            object[] satir = new object[okuyucu.FieldCount];
                            okuyucu.GetValues(satir);
                            satirlar.Add(satir);
                        }
                        SonucYaz(s, okuyucu, satirlar);
                        s.Flush();
                        oncekiDone = sonuclar.Length;
                        Done(s, bitis, 0x10, 0xC1, satirlar.Count);
                    } while (okuyucu.NextResult());
                    if (oncekiDone < 0) Done(s, bitis, 0x10, 0, okuyucu.RecordsAffected);
                }
                s.Flush();
                w.Write(sonuclar.ToArray());
            }
            catch (SqliteException e)
            {
                Hata(w, e.Message);
                Done(w, bitis, 0x02, 0, 0);
            }
        }// end of Calistir

        static void SonucYaz(BinaryWriter w, SqliteDataReader okuyucu, List<object[]> satirlar)
        {
            int sutunSayisi = okuyucu.FieldCount;
            // a column whose values are all integers goes as INTN (4 bytes while they fit), any other as nvarchar
            int[] genislik = new int[sutunSayisi];
            w.Write((byte)0x81);
            w.Write((ushort)sutunSayisi);
            for (int i = 0; i < sutunSayisi; i++)
            {
                // Result columns are typed from the returned values as int, bigint or nvarchar
                // only, not from their declared types as SQL Server does.
                bool tamsayi = satirlar.All(r => r[i] is long || r[i] is DBNull)
                    && (satirlar.Any(r => r[i] is long) || TanimliTip(okuyucu, i).Contains("INT"));
                genislik[i] = !tamsayi ? 0 : satirlar.All(r => !(r[i] is long) || (long)r[i] == (int)(long)r[i]) ? 4 : 8;
                w.Write(0);
                w.Write((ushort)0x0001);
                if (genislik[i] > 0) w.Write(new byte[] { 0x26, (byte)genislik[i] });
                else w.Write(new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 });
                w.Write(BVarchar(okuyucu.GetName(i)));
            }
            foreach (object[] satir in satirlar)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < sutunSayisi; i++)
                {
                    if (genislik[i] > 0 && satir[i] is DBNull) w.Write((byte)0);
                    else if (genislik[i] == 4) { w.Write((byte)4); w.Write((int)(long)satir[i]); }
                    else if (genislik[i] == 8) { w.Write((byte)8); w.Write((long)satir[i]); }
                    else if (satir[i] is DBNull) w.Write((ushort)0xFFFF);
                    else
                    {
                        byte[] metin = Encoding.Unicode.GetBytes(Convert.ToString(satir[i], CultureInfo.InvariantCulture));
                        w.Write((ushort)metin.Length);
                        w.Write(metin);
                    }
                }
            }
        }// end of SonucYaz

        static string TanimliTip(SqliteDataReader okuyucu, int i)
        {
            try { return okuyucu.GetDataTypeName(i).ToUpperInvariant(); }
            catch (InvalidOperationException) { return ""; }
        }

        static void Hata(BinaryWriter w, string mesaj)
        {
            byte[] sunucu = BVarchar("SQL Server stand-in");
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + mesaj.Length * 2 + sunucu.Length + 1 + 4));
            // Every error carries number 50000, state 1 and severity 16, where SQL Server sends
            // the number and severity of the actual error.
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)mesaj.Length);
            w.Write(Encoding.Unicode.GetBytes(mesaj));
            w.Write(sunucu);
            w.Write((byte)0);
            w.Write(1);
        }// end of Hata

        static void Done(BinaryWriter w, byte tur, ushort durum, ushort komut, long sayi)
        {
            w.Write(tur);
            w.Write(durum);
            w.Write(komut);
            w.Write(sayi);
        }

        static byte[] BVarchar(string metin)
        {
            return new byte[] { (byte)metin.Length }.Concat(Encoding.Unicode.GetBytes(metin)).ToArray();
        }
    }
}
