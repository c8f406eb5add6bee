#pragma warning disable 1591

namespace DorneNo.LORSANORDataset.LORSANORSevkiyatTableAdapters {
    
    
    public partial class frSevkiyatTableAdapter {
        
        /// <summary>
        /// DataObjectMethodAttribute with Update and true marks this overload as the default update
        /// method that data-source designers offer when binding to this adapter.
        /// DebuggerNonUserCode lets the debugger step over it as non-user code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string servisTarihi, global::System.Nullable<int> servisNo, global::System.Nullable<long> dagitimBirimiId, string DagitimBirimiAdi, global::System.Nullable<long> frBayiNo, string depo, string frBayiAdi, global::System.Nullable<long> urunNO, string urunAdi, global::System.Nullable<decimal> satisMiktari, global::System.Nullable<decimal> perakendeFiyati, global::System.Nullable<decimal> ondalikFiyati, global::System.Nullable<bool> kdvDurumu, global::System.Nullable<decimal> kdvTutari, global::System.Nullable<int> kdvOrani, global::System.Nullable<decimal> toplamTutar, global::System.Nullable<decimal> toplamIadeTutari, global::System.Nullable<decimal> tahsilatTutari, string createDate, string createUser, string changeDate, string changeUser, global::System.Nullable<decimal> iadeMiktari, string faturaSeriNo, string faturaSiraNo, string subeKodu, string irsaliyeSeriNo, string irsaliyeSiraNo, string tahsilatTipi, global::System.Nullable<long> tahsilatBelgeID, string frBayiAdi1, global::System.Nullable<decimal> siparisMiktari, global::System.Nullable<System.DateTime> teslimTarihi, global::System.Nullable<System.DateTime> faturaTarihi, global::System.Nullable<int> servisSira, global::System.Nullable<decimal> toplamBayatIadeTutari, global::System.Nullable<decimal> bayatIadeMiktari, global::System.Nullable<bool> anaBayiyeKesildi, global::System.Nullable<decimal> siparisMiktari2Birim, global::System.Nullable<decimal> satisMiktari2Birim, string aciklama, global::System.Nullable<long> efaturano, global::System.Nullable<long> birimID, global::System.Nullable<decimal> malToplami, global::System.Nullable<decimal> iskOrani, global::System.Nullable<decimal> iskTutari, global::System.Nullable<decimal> isk2Orani, global::System.Nullable<decimal> isk2Tutari, global::System.Nullable<decimal> kdvMatrahi, string dovizTipi, global::System.Nullable<decimal> dovizKuru, global::System.Nullable<decimal> dovizFiyati, global::System.Nullable<decimal> dovizTutari, string tevkifatTuru, global::System.Nullable<decimal> tevkifatOrani, global::System.Nullable<decimal> tevkifatTutari, string SiparisNo, global::System.Nullable<long> Original_Servis_ID, global::System.Nullable<long> Servis_ID) {
            // String arguments are only checked for null. A null becomes DBNull.Value, so the
            // column is written as SQL NULL. Any non-null string is passed through as it is.
            if ((servisTarihi == null)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                // The cast to object only matches the Value property's type, and the string itself
                // is what lands in the parameter.
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(servisTarihi));
            }
            // Nullable arguments are checked with HasValue. A present value is unwrapped and boxed
            // into the parameter, and an absent one becomes DBNull.Value. For example, servisNo =
            // 12 sets Parameters[1] to the boxed int 12, and servisNo = null sets it to
            // DBNull.Value.
            if ((servisNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((object)(servisNo.Value));
            }
            else {
                // DBNull.Value is how ADO.NET represents a database NULL. Both branches always
                // assign, so a value left by an earlier call on this shared command is never sent
                // again by mistake.
                this.Adapter.UpdateCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((dagitimBirimiId.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((object)(dagitimBirimiId.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((DagitimBirimiAdi == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(DagitimBirimiAdi));
            }
            if ((frBayiNo.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(frBayiNo.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((depo == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(depo));
            }
            if ((frBayiAdi == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(frBayiAdi));
            }
            if ((urunNO.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((object)(urunNO.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((urunAdi == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(urunAdi));
            }
            // satisMiktari and the other amount and price arguments are decimal?, so values keep
            // their exact decimal digits when boxed. For example, 2.50m goes in as the decimal
            // 2.50, not as a floating-point approximation.
            if ((satisMiktari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(satisMiktari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((perakendeFiyati.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((object)(perakendeFiyati.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((ondalikFiyati.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(ondalikFiyati.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // kdvDurumu is a bool?, so the column can receive three outcomes: a boxed true, a
            // boxed false, or DBNull.Value when the caller passes null.
            if ((kdvDurumu.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(kdvDurumu.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((kdvTutari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((object)(kdvTutari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            // kdvOrani is an int?, while kdvTutari and kdvMatrahi are decimal?, so the rate is
            // sent as a whole number. A value of 18 is boxed as the integer 18.
            if ((kdvOrani.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(kdvOrani.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((toplamTutar.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(toplamTutar.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((toplamIadeTutari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(toplamIadeTutari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((tahsilatTutari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(tahsilatTutari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            // createDate, changeDate and servisTarihi are strings, so they reach the database as
            // text in whatever format the caller built. teslimTarihi and faturaTarihi further down
            // are passed as DateTime values instead.
            if ((createDate == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(createDate));
            }
            if ((createUser == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(createUser));
            }
            if ((changeDate == null)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(changeDate));
            }
            if ((changeUser == null)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(changeUser));
            }
            if ((iadeMiktari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(iadeMiktari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((faturaSeriNo == null)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(faturaSeriNo));
            }
            if ((faturaSiraNo == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(faturaSiraNo));
            }
            if ((subeKodu == null)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(subeKodu));
            }
            if ((irsaliyeSeriNo == null)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(irsaliyeSeriNo));
            }
            if ((irsaliyeSiraNo == null)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(irsaliyeSiraNo));
            }
            if ((tahsilatTipi == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(tahsilatTipi));
            }
            // tahsilatBelgeID is a long?, so a present value is boxed as an Int64 rather than an
            // Int32.
            if ((tahsilatBelgeID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(tahsilatBelgeID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            // frBayiAdi1 fills Parameters[30] separately from frBayiAdi at Parameters[6]. They are
            // independent arguments, so setting one never changes the other.
            if ((frBayiAdi1 == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((object)(frBayiAdi1));
            }
            if ((siparisMiktari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(siparisMiktari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            // teslimTarihi is a DateTime?, so its date and time parts go in together as one boxed
            // DateTime rather than as text.
            if ((teslimTarihi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((object)(teslimTarihi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((faturaTarihi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(faturaTarihi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((servisSira.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(servisSira.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((toplamBayatIadeTutari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(toplamBayatIadeTutari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((bayatIadeMiktari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(bayatIadeMiktari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // anaBayiyeKesildi is handled like kdvDurumu, as a nullable bool that yields true,
            // false or DBNull.Value.
            if ((anaBayiyeKesildi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(anaBayiyeKesildi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((siparisMiktari2Birim.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(siparisMiktari2Birim.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((satisMiktari2Birim.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(satisMiktari2Birim.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((aciklama == null)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(aciklama));
            }
            // efaturano and birimID are long?, so they are boxed as Int64 values just like the
            // other long identifiers above.
            if ((efaturano.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(efaturano.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((birimID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(birimID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((malToplami.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(malToplami.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((iskOrani.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(iskOrani.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((iskTutari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(iskTutari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((isk2Orani.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(isk2Orani.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((isk2Tutari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(isk2Tutari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((kdvMatrahi.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(kdvMatrahi.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // dovizTipi is text, while dovizKuru, dovizFiyati and dovizTutari are decimal?. Each
            // is set on its own, and the method computes none of them from the others, so keeping
            // them consistent is left to the caller.
            if ((dovizTipi == null)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(dovizTipi));
            }
            if ((dovizKuru.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(dovizKuru.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((dovizFiyati.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(dovizFiyati.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((dovizTutari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(dovizTutari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((tevkifatTuru == null)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(tevkifatTuru));
            }
            if ((tevkifatOrani.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(tevkifatOrani.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((tevkifatTutari.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(tevkifatTutari.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            // SiparisNo at index 56 is the last ordinary column value; the two indexes after it
            // carry Original_Servis_ID and Servis_ID.
            if ((SiparisNo == null)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(global::System.DBNull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(SiparisNo));
            }
            // Original_Servis_ID fills Parameters[57] and Servis_ID fills Parameters[58], and both
            // are set like the other nullable arguments. Values are matched by index only, so
            // swapping these two at a call site raises no error but puts each value in the other's
            // slot.
            if ((Original_Servis_ID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(Original_Servis_ID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((Servis_ID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(Servis_ID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            // The state is read before anything is opened, so the finally block can tell whether
            // this method or the caller is responsible for the open connection.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // ConnectionState is a flags enum, so the test masks the Open bit instead of comparing
            // for equality. A state such as Open combined with Executing or Fetching still counts
            // as open and is not reopened.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Opening here lets callers run the update without managing the connection
                // themselves.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            // returnValue is declared outside the try so it is still in scope after the finally
            // block has run.
            int returnValue;
            try {
                // ExecuteNonQuery runs the statement once and returns the number of rows the
                // provider reports as affected. The method passes that number back unchanged.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed on entry is closed again, so a connection the
                // caller opened for several commands stays open. Because this runs in finally, it
                // also happens when ExecuteNonQuery throws; the exception then propagates and no
                // count is returned.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // This point is reached only when the statement ran without throwing, and the
            // connection is already back in its entry state.
            return returnValue;
        }
    }
}

#pragma warning restore 1591
