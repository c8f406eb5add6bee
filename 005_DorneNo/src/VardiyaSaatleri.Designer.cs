using System;

namespace DorneNo {
    public static class VardiyaSaatleri {
        public static System.Data.DataTable GetDataBy(long vardiyaID) {
            try {
                string sqlCommand = @"SELECT        ID, vardiyaID, gun, baslangic, bitis, calismaSaati, haftaTatili
					FROM            frVardiyaSaatleri
					WHERE        (vardiyaID = " + vardiyaID.ToString() + ")";
                System.Data.DataTable table = AD_Global.LoadData(sqlCommand, AD_Global.Con);
                return table;
            }
            catch (Exception ex) {
                AD_Global.Savelog("Error Reading Data : " + ex.Message.ToString());
                return null;
            }
        }
    }
}
