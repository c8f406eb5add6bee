/*
 * Writes one row through the adapter's insert command, taking every column value as a separate
 * argument and returning the count that the command reports. Each argument is copied into the
 * command parameter at a fixed index, from 0 to 55, in the order the arguments are declared. A
 * null string or a nullable argument without a value is sent as a database null instead of being
 * skipped. After binding, the method opens the command's connection only if it is not already
 * open, runs the statement, and closes the connection again only when it found it closed, so a
 * connection the caller opened stays open.
 */
namespace DorneNo.LORSANORDataset.LORSANORSevkiyatTableAdapters {
    
    
    public partial class frSevkiyatTableAdapter {
        
        /// <summary>
        /// These attributes make the debugger step over this method, give design-time help a
        /// keyword, and mark Insert as the default insert method for data-source designers that
        /// look for DataObjectMethodType.Insert. They do not change how the insert runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string servisTarihi, global::System.Nullable<int> servisNo, global::System.Nullable<long> dagitimBirimiId, string DagitimBirimiAdi, global::System.Nullable<long> frBayiNo, string frBayiAdi, global::System.Nullable<long> urunNO, string urunAdi, global::System.Nullable<long> birimID, global::System.Nullable<decimal> satisMiktari2Birim, global::System.Nullable<decimal> satisMiktari, global::System.Nullable<decimal> perakendeFiyati, global::System.Nullable<decimal> ondalikFiyati, global::System.Nullable<bool> kdvDurumu, global::System.Nullable<decimal> kdvTutari, global::System.Nullable<int> kdvOrani, global::System.Nullable<decimal> toplamTutar, global::System.Nullable<decimal> toplamIadeTutari, global::System.Nullable<decimal> tahsilatTutari, string createDate, string createUser, string changeDate, string changeUser, global::System.Nullable<decimal> iadeMiktari, string faturaSeriNo, string faturaSiraNo, string subeKodu, string irsaliyeSeriNo, string irsaliyeSiraNo, string tahsilatTipi, global::System.Nullable<long> tahsilatBelgeID, string frBayiAdi1, global::System.Nullable<decimal> siparisMiktari, global::System.Nullable<System.DateTime> teslimTarihi, global::System.Nullable<System.DateTime> faturaTarihi, global::System.Nullable<int> servisSira, global::System.Nullable<decimal> toplamBayatIadeTutari, global::System.Nullable<decimal> bayatIadeMiktari, global::System.Nullable<bool> anaBayiyeKesildi, string depo, string aciklama, global::System.Nullable<decimal> malToplami, global::System.Nullable<decimal> iskOrani, global::System.Nullable<decimal> iskTutari, global::System.Nullable<decimal> isk2Orani, global::System.Nullable<decimal> isk2Tutari, global::System.Nullable<decimal> kdvMatrahi, global::System.Nullable<long> efaturano, string dovizTipi, global::System.Nullable<decimal> dovizKuru, global::System.Nullable<decimal> dovizFiyati, global::System.Nullable<decimal> dovizTutari, string tevkifatTuru, global::System.Nullable<decimal> tevkifatOrani, global::System.Nullable<decimal> tevkifatTutari, string SiparisNo) {
            // Binding is by position, not by name, so index 0 must stay the parameter that the
            // insert command expects first. If an argument or a command parameter is added,
            // removed or reordered on only one side, values go into the wrong columns without any
            // error here. A null string becomes DBNull.Value, but an empty string is not null and
            // is passed as an empty string.
            if ((servisTarihi == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(servisTarihi));
            }
            // Nullable value arguments use the opposite test from strings: HasValue true sends the
            // unwrapped value, and false sends DBNull.Value. A real zero is not treated as
            // missing, so servisNo = 0 binds 0 while servisNo = null binds a database null.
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
            // This string argument starts with a capital letter, unlike its neighbours, but it is
            // bound the same way as the others: null becomes DBNull.Value and any other string,
            // including an empty one, is sent unchanged.
            if ((DagitimBirimiAdi == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(DagitimBirimiAdi));
            }
            if ((frBayiNo.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((long)(frBayiNo.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            // Index 5 receives frBayiAdi. The later argument frBayiAdi1 goes to its own parameter
            // at index 31, so the two can carry different values, and either can be null on its
            // own.
            if ((frBayiAdi == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(frBayiAdi));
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
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(urunAdi));
            }
            if ((birimID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((long)(birimID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            // Decimal amounts are passed through with no rounding or scaling in this method. Any
            // precision or scale limit is applied by the parameter definition or the database
            // column.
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
            // For a nullable bool, false has a value and is sent as false. Only a missing value
            // becomes DBNull.Value, so the column can hold true, false or null.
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
            // This rate is an int, unlike the decimal amounts around it. A fractional rate cannot
            // be passed through this argument and has to be converted before the call.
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
            if ((tahsilatTutari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(tahsilatTutari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            // The create and change dates and users are strings, so they are stored exactly as the
            // caller formats them, with no parsing or culture conversion here. In contrast,
            // teslimTarihi and faturaTarihi at indexes 33 and 34 are DateTime values.
            if ((createDate == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(createDate));
            }
            if ((createUser == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(createUser));
            }
            if ((changeDate == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(changeDate));
            }
            if ((changeUser == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(changeUser));
            }
            if ((iadeMiktari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(iadeMiktari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            // The invoice and dispatch series and sequence numbers are strings, so leading zeros
            // or letters survive as given. For example, "0012" is sent as "0012" and not as 12.
            if ((faturaSeriNo == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(faturaSeriNo));
            }
            if ((faturaSiraNo == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(faturaSiraNo));
            }
            if ((subeKodu == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(subeKodu));
            }
            if ((irsaliyeSeriNo == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(irsaliyeSeriNo));
            }
            if ((irsaliyeSiraNo == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(irsaliyeSiraNo));
            }
            if ((tahsilatTipi == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(tahsilatTipi));
            }
            if ((tahsilatBelgeID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((long)(tahsilatBelgeID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((frBayiAdi1 == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(frBayiAdi1));
            }
            if ((siparisMiktari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((decimal)(siparisMiktari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // A DateTime value is bound as is, including its time part and Kind. A default
            // DateTime still has a value, so it is sent as that date and not as null.
            if ((teslimTarihi.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((System.DateTime)(teslimTarihi.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((faturaTarihi.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((System.DateTime)(faturaTarihi.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((servisSira.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((int)(servisSira.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((toplamBayatIadeTutari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((decimal)(toplamBayatIadeTutari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((bayatIadeMiktari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((decimal)(bayatIadeMiktari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            // Like kdvDurumu, this flag has three states at the parameter: true, false, or
            // DBNull.Value when the nullable argument is empty.
            if ((anaBayiyeKesildi.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((bool)(anaBayiyeKesildi.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((depo == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(depo));
            }
            if ((aciklama == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(aciklama));
            }
            if ((malToplami.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((decimal)(malToplami.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            // Each discount rate and discount amount is bound separately. This method does not
            // compute one from the other, so a caller can send a rate with a null amount or two
            // values that do not agree, and they are stored as given.
            if ((iskOrani.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((decimal)(iskOrani.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((iskTutari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((decimal)(iskTutari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((isk2Orani.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((decimal)(isk2Orani.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((isk2Tutari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((decimal)(isk2Tutari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((kdvMatrahi.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((decimal)(kdvMatrahi.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            // This long number is bound as a 64-bit value. A missing value becomes a database
            // null, while 0 is stored as 0.
            if ((efaturano.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((long)(efaturano.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((dovizTipi == null)) {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = ((string)(dovizTipi));
            }
            // The currency type, rate, price and amount at indexes 48 to 51 are independent
            // arguments. Nothing here multiplies the rate by the price or checks that the amount
            // matches.
            if ((dovizKuru.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((decimal)(dovizKuru.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((dovizFiyati.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((decimal)(dovizFiyati.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((dovizTutari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((decimal)(dovizTutari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((tevkifatTuru == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(tevkifatTuru));
            }
            if ((tevkifatOrani.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((decimal)(tevkifatOrani.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((tevkifatTutari.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((decimal)(tevkifatTutari.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            // SiparisNo is the last argument and fills index 55, so the insert command has to
            // define at least 56 parameters. If it defines fewer, this indexer throws before the
            // connection is opened and nothing is executed.
            if ((SiparisNo == null)) {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = ((string)(SiparisNo));
            }
            // The state is recorded before any Open call, so the finally block can tell a
            // connection this method opened from one the caller had already opened.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // The test uses a bitwise AND against Open, so any state that includes the Open flag
            // counts as open and is reused. Any state without that flag leads to an Open call.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open runs before the try block. If it throws, the exception reaches the caller
                // directly, the finally block does not run, and no row is written.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            // Only the execution is wrapped. Cleanup therefore applies when the statement itself
            // fails, for example on a constraint violation, as well as when it succeeds.
            try {
                // ExecuteNonQuery runs the insert and gives back the number of rows the provider
                // reports as affected, which for a single-row insert is normally 1. The bound
                // parameter values stay on the shared InsertCommand after the call.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only if it was exactly Closed before. A connection the
                // caller opened, for example one used for several inserts in a row, is left open
                // for them.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // This is the affected-row count from ExecuteNonQuery, returned unchanged. If
            // execution threw, the method throws instead of returning.
            return returnValue;
        }
    }
}
