/*
 * Keeps a help text for each form name in the tlbHelp table. save inserts the current helpFormAdi
 * and helpAciklama, update and delete target the row whose helpID matches the given id, and
 * getAllData and kayitBulIDIle read rows back into a DataTable or a new instance. The write
 * methods return false on any exception and show no message, while the readers also show the
 * exception text through MesajKutusu.Goster. No change tracking is kept.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using SolviRo;
using System.Data.SqlClient;

namespace DorneNo
{
    class FrHelp:IDBIslemleri
    {
        private int helpID;

        public int HelpID
        {
            get { return helpID; }
            set { helpID = value; }
        }
        private string helpFormAdi;

        public string HelpAciklama
        {
            get { return helpAciklama; }
            set { helpAciklama = value; }
        }
        public string HelpFormAdi
        {
            get { return helpFormAdi; }
            set { helpFormAdi = value; }
        }
        private string helpAciklama;

        /// <summary>
        /// A new instance has helpID 0 and null text fields, which is also what kayitBulIDIle
        /// returns when no row matches.
        /// </summary>
        public FrHelp()
        {
            helpID = 0;
            helpAciklama = null;
            helpFormAdi = null;
        }

        /// <summary>
        /// helpID is not part of the insert and is not read back, so after save this instance's
        /// HelpID is unchanged.
        /// </summary>
        public bool save()
        {
            string sSQL = @"Insert into tlbHelp (helpFormAdi,helpAciklama)
                                values(@FormAdi,@Aciklama)";
            SqlParameter[] parametreler = {Genel.baglanti.SetParameter("@FormAdi", SqlDbType.VarChar, helpFormAdi),
                                      Genel.baglanti.SetParameter("@Aciklama", SqlDbType.VarChar, helpAciklama)
                                          };

            try
            {
                Genel.baglanti.Kaydet(sSQL, parametreler);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// The row is chosen by byId, not by this object's HelpID.
        /// </summary>
        public bool update(long byId)
        {
            string sSQL = @"Update tlbHelp set  helpFormAdi=@FormAdi,helpAciklama=@Aciklama
                                where helpID=@id";
            SqlParameter[] parametreler = {Genel.baglanti.SetParameter("@FormAdi", SqlDbType.VarChar, helpFormAdi),
                                      Genel.baglanti.SetParameter("@Aciklama", SqlDbType.VarChar, helpAciklama),
                                    Genel.baglanti.SetParameter("@id",SqlDbType.VarChar,byId)};
            
            try
            {
                Genel.baglanti.Kaydet(sSQL, parametreler);
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                sSQL = "";
            }
        }

        public bool delete(long _id)
        {
            try
            {
                string ssql = "Delete from tlbHelp where helpID=@id";
                SqlParameter[] parametreler = { Genel.baglanti.SetParameter("@id", SqlDbType.VarChar,_id) };
                Genel.baglanti.Kaydet(ssql,parametreler);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool getAllData(out DataTable dt)
        {
            // Returns every row with all columns, unfiltered.
            string sSQL = "select *from tlbHelp";
            dt = new DataTable();
            try
            {
                dt = Genel.baglanti.dtVeriGoster(sSQL);
                return true;
            }
            catch (Exception e)
            {
                MesajKutusu.Goster(e.ToString());
                return false;
            }
            finally
            {
                
            }
        }

        public bool kayitBulIDIle(int _id, out FrHelp f)
        {
            f = new FrHelp();
            string sSQL = "select * from tlbHelp where helpID=@id";
            try
            {
                SqlDataReader _reader;
                SqlParameter[] parametreler = { Genel.baglanti.SetParameter("@id", SqlDbType.VarChar, _id) };
                _reader = Genel.baglanti.drKayitGetir(sSQL,parametreler);
                while (_reader.Read())
                {
                    // Columns are read by position, so the first three columns of tlbHelp must be
                    // helpID, helpFormAdi and helpAciklama in that order. int.Parse on column 0
                    // throws for a value outside int range, which the catch turns into false.
                    f.helpID = int.Parse(_reader[0].ToString());
                    f.helpFormAdi = _reader[1].ToString();
                    f.helpAciklama = _reader[2].ToString();

                }
                _reader.Close();
                // With no matching row f keeps the constructor defaults and true is still
                // returned.
                return true;
            }
            catch (Exception e)
            {
                MesajKutusu.Goster(e.ToString());
                return false;
            }
            finally
            {
                
            }
        }
    }
}
