namespace DorneNo.FKMDataset.FKMBakiyeDSTableAdapters {
    public partial class frBakiyeTableAdapter {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string bTip, 
            global::System.Nullable<long> bTipId, string bTipText, global::System.Nullable<int> bIslemYili, 
            string bSonIslemTarihi, global::System.Nullable<decimal> bPeriod01Borc, 
            global::System.Nullable<decimal> bPeriod01Alacak, global::System.Nullable<decimal> bPeriod02Borc, global::System.Nullable<decimal> bPeriod02Alacak, global::System.Nullable<decimal> bPeriod03Borc, global::System.Nullable<decimal> bPeriod03Alacak, global::System.Nullable<decimal> bPeriod04Borc, global::System.Nullable<decimal> bPeriod04Alacak, global::System.Nullable<decimal> bPeriod05Borc, global::System.Nullable<decimal> bPeriod05Alacak, global::System.Nullable<decimal> bPeriod06Borc, global::System.Nullable<decimal> bPeriod06Alacak, global::System.Nullable<decimal> bPeriod07Borc, global::System.Nullable<decimal> bPeriod07Alacak, global::System.Nullable<decimal> bPeriod08Borc, global::System.Nullable<decimal> bPeriod08Alacak, global::System.Nullable<decimal> bPeriod09Borc, global::System.Nullable<decimal> bPeriod09Alacak, global::System.Nullable<decimal> bPeriod10Borc, global::System.Nullable<decimal> bPeriod10Alacak, global::System.Nullable<decimal> bPeriod11Borc, global::System.Nullable<decimal> bPeriod11Alacak, global::System.Nullable<decimal> bPeriod12Borc, global::System.Nullable<decimal> bPeriod12Alacak, global::System.Nullable<decimal> bPeriod13ToplamBorc, global::System.Nullable<decimal> bPeriod13ToplamAlacak, global::System.Nullable<short> bStatu, string bUser, string bChangeUser, global::System.Nullable<decimal> bAcilisBorc, global::System.Nullable<decimal> bAcilisAlacak, string subeKodu, global::System.Nullable<global::System.DateTime> acilisTarihi)
        {
            if ((bTip == null))
            {
                this.Adapter.InsertCommand.Parameters[0].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[0].Value = ((object)(bTip));
            }
            if ((bTipId.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[1].Value = ((object)(bTipId.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((bTipText == null))
            {
                this.Adapter.InsertCommand.Parameters[2].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[2].Value = ((object)(bTipText));
            }
            if ((bIslemYili.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[3].Value = ((object)(bIslemYili.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((bSonIslemTarihi == null))
            {
                this.Adapter.InsertCommand.Parameters[4].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[4].Value = ((object)(bSonIslemTarihi));
            }
            if ((bPeriod01Borc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[5].Value = ((object)(bPeriod01Borc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((bPeriod01Alacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[6].Value = ((object)(bPeriod01Alacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((bPeriod02Borc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[7].Value = ((object)(bPeriod02Borc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((bPeriod02Alacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[8].Value = ((object)(bPeriod02Alacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((bPeriod03Borc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[9].Value = ((object)(bPeriod03Borc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((bPeriod03Alacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[10].Value = ((object)(bPeriod03Alacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((bPeriod04Borc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[11].Value = ((object)(bPeriod04Borc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((bPeriod04Alacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[12].Value = ((object)(bPeriod04Alacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((bPeriod05Borc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[13].Value = ((object)(bPeriod05Borc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((bPeriod05Alacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[14].Value = ((object)(bPeriod05Alacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((bPeriod06Borc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[15].Value = ((object)(bPeriod06Borc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((bPeriod06Alacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[16].Value = ((object)(bPeriod06Alacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((bPeriod07Borc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[17].Value = ((object)(bPeriod07Borc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((bPeriod07Alacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[18].Value = ((object)(bPeriod07Alacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((bPeriod08Borc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[19].Value = ((object)(bPeriod08Borc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((bPeriod08Alacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[20].Value = ((object)(bPeriod08Alacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((bPeriod09Borc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[21].Value = ((object)(bPeriod09Borc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((bPeriod09Alacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[22].Value = ((object)(bPeriod09Alacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((bPeriod10Borc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[23].Value = ((object)(bPeriod10Borc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((bPeriod10Alacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[24].Value = ((object)(bPeriod10Alacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((bPeriod11Borc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[25].Value = ((object)(bPeriod11Borc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((bPeriod11Alacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[26].Value = ((object)(bPeriod11Alacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((bPeriod12Borc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[27].Value = ((object)(bPeriod12Borc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((bPeriod12Alacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[28].Value = ((object)(bPeriod12Alacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((bPeriod13ToplamBorc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[29].Value = ((object)(bPeriod13ToplamBorc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((bPeriod13ToplamAlacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[30].Value = ((object)(bPeriod13ToplamAlacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((bStatu.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[31].Value = ((object)(bStatu.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((bUser == null))
            {
                this.Adapter.InsertCommand.Parameters[32].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[32].Value = ((object)(bUser));
            }
            if ((bChangeUser == null))
            {
                this.Adapter.InsertCommand.Parameters[33].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[33].Value = ((object)(bChangeUser));
            }
            if ((bAcilisBorc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[34].Value = ((object)(bAcilisBorc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((bAcilisAlacak.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[35].Value = ((object)(bAcilisAlacak.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((subeKodu == null))
            {
                this.Adapter.InsertCommand.Parameters[36].Value = ((object)(global::System.DBNull.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[36].Value = ((object)(subeKodu));
            }
            if ((acilisTarihi.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[37].Value = ((object)(acilisTarihi.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try
            {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
