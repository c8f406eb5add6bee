/*
 * Reads rows from the frSevkiyat table. kayitBulIDIle loads the row with a given Servis_ID into a
 * new instance through the property setters, and getAllData returns five columns of every row as a
 * DataTable. The string properties reject values over 30 characters, and any setter that changes a
 * value raises IsChanged. No method writes to the database; both readers catch exceptions, show
 * their text through MesajKutusu.Goster and return false.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using SolviRo;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace DorneNo
{
    class frIrsaliye
    {
        private long _id;
        private string _irsaliyeSeriNo;

        private string _irsaliyeSiraNo;

        private string _frBayiAdi;

        private string _servisTarihi;

        /// <summary>
        /// Raised by any setter whose value differs and never cleared in this class.
        /// </summary>
        private bool _isChanged;

        public virtual long Id
        {
            get { return _id; }
            set
            {
                _isChanged |= !(_id == value);
                _id = value;
            }
        }

        public virtual string irsaliyeSeriNo
        {
            get { return _irsaliyeSeriNo; }
            set
            {
                // Null and strings up to 30 characters are accepted; 31 or more throws
                // ArgumentOutOfRangeException and leaves the field unchanged. The three setters
                // below apply the same 30-character limit.
                if (value != null)
                    if (value.Length > 30)
                        throw new ArgumentOutOfRangeException("Invalid value for UrunAdi", value, value.ToString());

                _isChanged |= _irsaliyeSeriNo != value;
                _irsaliyeSeriNo = value;
            }
        }

        public virtual string irsaliyeSiraNo
        {
            get { return _irsaliyeSiraNo; }
            set
            {
                if (value != null)
                    if (value.Length > 30)
                        throw new ArgumentOutOfRangeException("Invalid value for UrunAdi", value, value.ToString());

                _isChanged |= _irsaliyeSiraNo != value;
                _irsaliyeSiraNo = value;
            }
        }

        public	virtual string frBayiAdi
        {
            get { return _frBayiAdi; }
            set
            {
                if (value != null)
                    if (value.Length > 30)
                        throw new ArgumentOutOfRangeException("Invalid value for UrunAdi", value, value.ToString());

                _isChanged |= _frBayiAdi != value;
                _frBayiAdi = value;
            }
        }

        public virtual string servisTarihi
        {
            get { return _servisTarihi; }
            set
            {
                if (value != null)
                    if (value.Length > 30)
                        throw new ArgumentOutOfRangeException("Invalid value for UrunAdi", value, value.ToString());

                _isChanged |= _servisTarihi != value;
                _servisTarihi = value;
            }
        }

        public virtual bool IsChanged
        {
            get { return _isChanged; }
        }

        /// <summary>
        /// Servis ID 'ye göre detayları getirir.
        /// </summary>
        public bool kayitBulIDIle(int _id, out frIrsaliye f)
        {
            // With no matching row f stays new, with Id 0 and null strings, and true is still
            // returned.
            f = new frIrsaliye();
            string sSQL = "";
            System.Text.StringBuilder _sql = new System.Text.StringBuilder();
            _sql.Append("select *  from frSevkiyat where Servis_ID=@id");
            sSQL = _sql.ToString();
            try
            {
                SqlDataReader _reader;
                SqlParameter[] parametreler = { Genel.baglanti.SetParameter("@id", SqlDbType.BigInt, _id) };
                _reader = Genel.baglanti.drKayitGetir(sSQL,parametreler);
                while (_reader.Read())
                {
                    // Setters are used, so a loaded object reads IsChanged true when any value
                    // differs from the defaults. A database value longer than 30 characters throws
                    // here, ends the load in the catch and returns false. A NULL column becomes an
                    // empty string through DBNull's ToString.
                    f.Id = int.Parse(_reader["Servis_ID"].ToString());
                    f.frBayiAdi = _reader["frBayiAdi"].ToString();
                    f.irsaliyeSeriNo = _reader["irsaliyeSeriNo"].ToString();
                    f.irsaliyeSiraNo = _reader["irsaliyeSiraNo"].ToString();
                    // servisTarihi keeps whatever text ToString yields for the column; if the
                    // column holds a date, that text follows the current culture's format.
                    f.servisTarihi = _reader["servisTarihi"].ToString();
                }
                _reader.Close();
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

        public	bool getAllData(out DataTable dt)
        {
            string sSQL = "";
            System.Text.StringBuilder _sql = new System.Text.StringBuilder();
            // Selects these five named columns of every row, with no filter or ordering.
            _sql.Append("select Servis_ID,servisTarihi,frBayiAdi, irsaliyeSeriNo,irsaliyeSiraNo");
            _sql.Append(" from frSevkiyat ");
    
            sSQL = _sql.ToString();

            dt = new DataTable();
            System.Collections.ArrayList _arrayList = new System.Collections.ArrayList();
            try
            {
                // On failure dt remains the empty table created above.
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
        private void report_AfterPrint(object sender, EventArgs e)
        {

        }
      
    }
}
