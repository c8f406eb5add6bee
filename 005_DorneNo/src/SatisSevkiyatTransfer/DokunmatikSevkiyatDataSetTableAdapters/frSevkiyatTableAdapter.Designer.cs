namespace DorneNo.SatisSevkiyatTransfer.DokunmatikSevkiyatDataSetTableAdapters {
    public partial class frSevkiyatTableAdapter {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string servisTarihi, global::System.Nullable<int> servisNo, global::System.Nullable<long> dagitimBirimiId, string DagitimBirimiAdi, global::System.Nullable<long> frBayiNo, string frBayiAdi, global::System.Nullable<long> urunNO, string urunAdi, string depo, global::System.Nullable<decimal> satisMiktari2Birim, global::System.Nullable<decimal> satisMiktari, global::System.Nullable<decimal> perakendeFiyati, global::System.Nullable<decimal> ondalikFiyati, global::System.Nullable<bool> kdvDurumu, global::System.Nullable<decimal> kdvTutari, global::System.Nullable<int> kdvOrani, global::System.Nullable<decimal> toplamTutar, global::System.Nullable<decimal> toplamIadeTutari, global::System.Nullable<decimal> toplamBayatIadeTutari, global::System.Nullable<decimal> tahsilatTutari, string createDate, string createUser, string changeDate, string changeUser, global::System.Nullable<decimal> iadeMiktari, global::System.Nullable<decimal> bayatIadeMiktari, string faturaSeriNo, string faturaSiraNo, string subeKodu, string irsaliyeSeriNo, string irsaliyeSiraNo, string tahsilatTipi, global::System.Nullable<long> tahsilatBelgeID, string frBayiAdi1, global::System.Nullable<decimal> siparisMiktari, global::System.Nullable<decimal> siparisMiktari2Birim, global::System.Nullable<global::System.DateTime> teslimTarihi, global::System.Nullable<global::System.DateTime> faturaTarihi, global::System.Nullable<int> servisSira, global::System.Nullable<bool> anaBayiyeKesildi, global::System.Nullable<global::System.DateTime> siparisTarihi, string aciklama) {
            if ((servisTarihi == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((object)(servisTarihi));
            }
            if ((servisNo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((int)(servisNo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((dagitimBirimiId.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((long)(dagitimBirimiId.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((DagitimBirimiAdi == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((object)(DagitimBirimiAdi));
            }
            if ((frBayiNo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((long)(frBayiNo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((frBayiAdi == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((object)(frBayiAdi));
            }
            if ((urunNO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((long)(urunNO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((urunAdi == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((object)(urunAdi));
            }
            if ((depo == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((object)(depo));
            }
            if ((satisMiktari2Birim.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((decimal)(satisMiktari2Birim.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((satisMiktari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((decimal)(satisMiktari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((perakendeFiyati.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((decimal)(perakendeFiyati.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ondalikFiyati.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((decimal)(ondalikFiyati.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((kdvDurumu.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((bool)(kdvDurumu.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((kdvTutari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(kdvTutari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((kdvOrani.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(kdvOrani.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((toplamTutar.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(toplamTutar.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((toplamIadeTutari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(toplamIadeTutari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((toplamBayatIadeTutari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(toplamBayatIadeTutari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((tahsilatTutari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(tahsilatTutari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((createDate == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((object)(createDate));
            }
            if ((createUser == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((object)(createUser));
            }
            if ((changeDate == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((object)(changeDate));
            }
            if ((changeUser == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((object)(changeUser));
            }
            if ((iadeMiktari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((decimal)(iadeMiktari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((bayatIadeMiktari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(bayatIadeMiktari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((faturaSeriNo == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((object)(faturaSeriNo));
            }
            if ((faturaSiraNo == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((object)(faturaSiraNo));
            }
            if ((subeKodu == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((object)(subeKodu));
            }
            if ((irsaliyeSeriNo == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((object)(irsaliyeSeriNo));
            }
            if ((irsaliyeSiraNo == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((object)(irsaliyeSiraNo));
            }
            if ((tahsilatTipi == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((object)(tahsilatTipi));
            }
            if ((tahsilatBelgeID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((long)(tahsilatBelgeID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((frBayiAdi1 == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((object)(frBayiAdi1));
            }
            if ((siparisMiktari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((decimal)(siparisMiktari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((siparisMiktari2Birim.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((decimal)(siparisMiktari2Birim.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((teslimTarihi.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((System.DateTime)(teslimTarihi.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((faturaTarihi.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((System.DateTime)(faturaTarihi.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((servisSira.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((int)(servisSira.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((anaBayiyeKesildi.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((bool)(anaBayiyeKesildi.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((siparisTarihi.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((System.DateTime)(siparisTarihi.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((aciklama == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((object)(aciklama));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            try {
                int returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
                return returnValue;
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
        }
    }
}
#pragma warning restore 1591
