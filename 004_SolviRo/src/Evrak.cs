using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace SolviRo
{
  public class Evrak
  {
    public const string TezgahFatura = "TezgahFatura";
    public const string AracIrsaliye = "AracIrsaliye";

    string _tablo = "";
    string _seri = "";
    long _sira = 0;
    public string Seri
    {
      get
      {
        return _seri;
      }
      set
      {
        _seri = value;
      }
    }
    public long Sira
    {
      get
      {
        return _sira;
      }
      set
      {
        _sira = value;
      }
    }

    public Evrak(string tablo)
    {
      _tablo = tablo;

      DataTable dt = new DataTable();
      Genel.baglanti.dtVeriDoldur(dt, "SELECT TOP 1 * FROM frSabitler WHERE SabitTipi = @tablo",
        new SqlParameter[] { new SqlParameter("@tablo", _tablo ?? "") });

      if (dt.Rows.Count > 0)
      {
        _seri = dt.Rows[0]["deger1"].ToString();
        // Defaults to 1 when the settings row exists but deger2 is empty; with no settings row,
        // Seri stays empty and Sira stays 0.
        _sira = 1;

        if (dt.Rows[0]["deger2"].ToString() != "")
          _sira = Convert.ToInt32(dt.Rows[0]["deger2"].ToString());
      }
    }
    /// <summary>
    /// Replaces the record list for the current series and number: deleting first keeps a repeat
    /// call from adding duplicate rows. The stored deger2 is set to _sira itself, not _sira + 1.
    /// </summary>
    public void Guncelle(List<long> tabloid)
    {
      Genel.baglanti.Kaydet("DELETE FROM frEvrak WHERE" +
          " Tablo = @tablo AND" +
          " Seri = @seri AND" +
          " Sira = " + _sira.ToString(),
          new SqlParameter[] { new SqlParameter("@tablo", _tablo ?? ""), new SqlParameter("@seri", _seri ?? "") });

      foreach (long id in tabloid)
        Genel.baglanti.Kaydet("INSERT INTO frEvrak(Tablo, TabloID, Seri, Sira)" +
          " VALUES(@tablo, " + id.ToString() + ", @seri, " + _sira.ToString() + ")",
          new SqlParameter[] { new SqlParameter("@tablo", _tablo ?? ""), new SqlParameter("@seri", _seri ?? "") });

      Genel.baglanti.Kaydet("UPDATE frSabitler SET deger2 = '" + _sira.ToString() + "'" +
        " WHERE SabitTipi = @tablo",
        new SqlParameter[] { new SqlParameter("@tablo", _tablo ?? "") });
    }
    public static bool Kontrol(string tablo, long id)
    {
      int toplam = Convert.ToInt32(Genel.baglanti.TekDeger("SELECT COUNT(*) FROM frEvrak" +
        " WHERE" +
        " Tablo = @tablo AND" +
        " TabloID = " + id.ToString(),
        new SqlParameter[] { new SqlParameter("@tablo", tablo ?? "") }));

      // Returns true only when no frEvrak row links this record, so true means the record is still
      // free to put on a document.
      return toplam <= 0;
    }
  }
}
