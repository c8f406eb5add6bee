/*
 * Marks shipment rows in frSevkiyat of the active database with a pending marker for e-dispatch or
 * e-invoice/e-archive sending, matching each row by a series and sequence number pair from a
 * two-column string array. Each public method runs only when the eIrsaliye flag is set and the
 * provider type matches. It then disables the SEVKIYAT_URETIM_GUNCELLE trigger, runs one update
 * per pair and re-enables the trigger.
 */
using System;
namespace DorneNo
{
    public class eEvrakOperations
    {
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'NEIL
        /// becomes O''NEIL; null passes through and concatenates as empty.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        public static void SendeIrsaliye(string[,] IrsalieList,bool anaBayi = false)
        {
            if (IrsalieList == null)
                return;
            // Length / 2 is the row count for a two-column array: 3 rows give Length 6, so 3.
            if (GlobalDegiskenler.eIrsaliye && IrsalieList.Length / 2 > 0)
            {
                if (GlobalDegiskenler.EFaturaTipi == CreateXML.Enums.FaturaFirma.Birlesim||GlobalDegiskenler.EFaturaTipi.ToString()=="4")
                {
                    // The trigger stays off while the updates run, so they do not fire
                    // SEVKIYAT_URETIM_GUNCELLE.
                    AD_Global.RunSQLCommand("DISABLE TRIGGER ["+SolviRo.Genel.baglanti.AktifVeriTabani+"].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);
                    for (int i = 0;i <
                        IrsalieList.Length / 2;i++)
                    {
                        // Rows without a sequence number are skipped.
                        if (IrsalieList[i, 1] == null) continue;

                        // Writes "NEW", or "AnaNEW" when anaBayi is true.
                        AD_Global.RunSQLCommand("update ["+SolviRo.Genel.baglanti.AktifVeriTabani+ "].dbo.frSevkiyat set eIrsaliyeNo='"+(anaBayi?"Ana":"")+"NEW' where irsaliyeSeriNo = '" + SqlText(IrsalieList[i, 0]) + "' and irsaliyeSiraNo='" + SqlText(IrsalieList[i, 1]) + "'", AD_Global.Con);
                    }
                    AD_Global.RunSQLCommand("ENABLE TRIGGER [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);


                }
            }

        }
        public static void SendeFaturaeArsiv(string[,] FaturaList, bool anaBayi,bool eFatura)
        {
            if (FaturaList == null)
                return;
            // Gated on the eIrsaliye flag, the same as SendeIrsaliye.
            if (GlobalDegiskenler.eIrsaliye && FaturaList.Length / 2 > 0)
            {
                if (GlobalDegiskenler.EFaturaTipi == CreateXML.Enums.FaturaFirma.Birlesim || GlobalDegiskenler.EFaturaTipi.ToString() == "4")
                {
                    AD_Global.RunSQLCommand("DISABLE TRIGGER [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);

                    for (int i = 0; i <
                        FaturaList.Length / 2; i++)
                    {
                        if (FaturaList[i, 1] == null) continue;
                        // The marker joins the document type and the dealer prefix: eFatura and
                        // anaBayi both true give "eFatAnaNEW", and both false give "eArsNEW".
                        AD_Global.RunSQLCommand("update [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.frSevkiyat set eFaturaeArsivNo='" + (eFatura?"eFat":"eArs") + (anaBayi ? "Ana" : "") + "NEW' where irsaliyeSeriNo = '" + SqlText(FaturaList[i, 0]) + "' and irsaliyeSiraNo='" + SqlText(FaturaList[i, 1]) + "'", AD_Global.Con);
                    }
                    AD_Global.RunSQLCommand("ENABLE TRIGGER [" + SolviRo.Genel.baglanti.AktifVeriTabani + "].dbo.frSevkiyat.[SEVKIYAT_URETIM_GUNCELLE] ON frSevkiyat", AD_Global.Con);

                }
            }
        }
    }
}
