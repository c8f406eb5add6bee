namespace DorneNo.FKMDataset.FKMBakiyeDSTableAdapters {
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using DorneNo.FKMDataset.FKMBakiyeDSTableAdapters;
    
    
#pragma warning disable 1591

    public partial class frBakiyeTableAdapter {
        /// <summary>
        /// The DataObjectMethod attribute marks this as the default Update method that data-source
        /// designers such as ObjectDataSource pick up, and DebuggerNonUserCode makes the debugger
        /// step over it. Parameters form two positional groups: 38 new column values, from bTip to
        /// acilisTarihi, then Original_bId followed by the same 38 columns again with the Original_
        /// prefix, 77 in all. Apart from Original_bId, every parameter is either a string or a
        /// Nullable, so null can be passed for any column except the key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string bTip, global::System.Nullable<long> bTipId, string bTipText, global::System.Nullable<int> bIslemYili, string bSonIslemTarihi, global::System.Nullable<decimal> bPeriod01Borc, global::System.Nullable<decimal> bPeriod01Alacak, global::System.Nullable<decimal> bPeriod02Borc, global::System.Nullable<decimal> bPeriod02Alacak, global::System.Nullable<decimal> bPeriod03Borc, global::System.Nullable<decimal> bPeriod03Alacak, global::System.Nullable<decimal> bPeriod04Borc, global::System.Nullable<decimal> bPeriod04Alacak, global::System.Nullable<decimal> bPeriod05Borc, global::System.Nullable<decimal> bPeriod05Alacak, global::System.Nullable<decimal> bPeriod06Borc, global::System.Nullable<decimal> bPeriod06Alacak, global::System.Nullable<decimal> bPeriod07Borc, global::System.Nullable<decimal> bPeriod07Alacak, global::System.Nullable<decimal> bPeriod08Borc, global::System.Nullable<decimal> bPeriod08Alacak, global::System.Nullable<decimal> bPeriod09Borc, global::System.Nullable<decimal> bPeriod09Alacak, global::System.Nullable<decimal> bPeriod10Borc, global::System.Nullable<decimal> bPeriod10Alacak, global::System.Nullable<decimal> bPeriod11Borc, global::System.Nullable<decimal> bPeriod11Alacak, global::System.Nullable<decimal> bPeriod12Borc, global::System.Nullable<decimal> bPeriod12Alacak, global::System.Nullable<decimal> bPeriod13ToplamBorc, global::System.Nullable<decimal> bPeriod13ToplamAlacak, global::System.Nullable<short> bStatu, string bUser, string bChangeUser, global::System.Nullable<decimal> bAcilisBorc, global::System.Nullable<decimal> bAcilisAlacak, string subeKodu, global::System.Nullable<global::System.DateTime> acilisTarihi, long Original_bId, string Original_bTip, global::System.Nullable<long> Original_bTipId, string Original_bTipText, global::System.Nullable<int> Original_bIslemYili, string Original_bSonIslemTarihi, global::System.Nullable<decimal> Original_bPeriod01Borc, global::System.Nullable<decimal> Original_bPeriod01Alacak, global::System.Nullable<decimal> Original_bPeriod02Borc, global::System.Nullable<decimal> Original_bPeriod02Alacak, global::System.Nullable<decimal> Original_bPeriod03Borc, global::System.Nullable<decimal> Original_bPeriod03Alacak, global::System.Nullable<decimal> Original_bPeriod04Borc, global::System.Nullable<decimal> Original_bPeriod04Alacak, global::System.Nullable<decimal> Original_bPeriod05Borc, global::System.Nullable<decimal> Original_bPeriod05Alacak, global::System.Nullable<decimal> Original_bPeriod06Borc, global::System.Nullable<decimal> Original_bPeriod06Alacak, global::System.Nullable<decimal> Original_bPeriod07Borc, global::System.Nullable<decimal> Original_bPeriod07Alacak, global::System.Nullable<decimal> Original_bPeriod08Borc, global::System.Nullable<decimal> Original_bPeriod08Alacak, global::System.Nullable<decimal> Original_bPeriod09Borc, global::System.Nullable<decimal> Original_bPeriod09Alacak, global::System.Nullable<decimal> Original_bPeriod10Borc, global::System.Nullable<decimal> Original_bPeriod10Alacak, global::System.Nullable<decimal> Original_bPeriod11Borc, global::System.Nullable<decimal> Original_bPeriod11Alacak, global::System.Nullable<decimal> Original_bPeriod12Borc, global::System.Nullable<decimal> Original_bPeriod12Alacak, global::System.Nullable<decimal> Original_bPeriod13ToplamBorc, global::System.Nullable<decimal> Original_bPeriod13ToplamAlacak, global::System.Nullable<short> Original_bStatu, string Original_bUser, string Original_bChangeUser, global::System.Nullable<decimal> Original_bAcilisBorc, global::System.Nullable<decimal> Original_bAcilisAlacak, string Original_subeKodu, global::System.Nullable<global::System.DateTime> Original_acilisTarihi) {
            // Forwards 78 arguments by position: the 77 parameters in their declared order, then
            // Original_bId a second time as the final argument. Because of that last argument,
            // callers of this overload cannot supply a different key value, and the final key
            // handed on always equals the original one. Binding is purely positional, and many
            // neighbouring arguments share a type, such as each decimal Borc and Alacak pair.
            // Reordering parameters here or in the target overload would therefore still compile
            // but would silently swap values between columns, so both lists must be kept in the
            // same order.
            return this.Update(bTip, bTipId, bTipText, bIslemYili, bSonIslemTarihi, bPeriod01Borc, bPeriod01Alacak, bPeriod02Borc, bPeriod02Alacak, bPeriod03Borc, bPeriod03Alacak, bPeriod04Borc, bPeriod04Alacak, bPeriod05Borc, bPeriod05Alacak, bPeriod06Borc, bPeriod06Alacak, bPeriod07Borc, bPeriod07Alacak, bPeriod08Borc, bPeriod08Alacak, bPeriod09Borc, bPeriod09Alacak, bPeriod10Borc, bPeriod10Alacak, bPeriod11Borc, bPeriod11Alacak, bPeriod12Borc, bPeriod12Alacak, bPeriod13ToplamBorc, bPeriod13ToplamAlacak, bStatu, bUser, bChangeUser, bAcilisBorc, bAcilisAlacak, subeKodu, acilisTarihi, Original_bId, Original_bTip, Original_bTipId, Original_bTipText, Original_bIslemYili, Original_bSonIslemTarihi, Original_bPeriod01Borc, Original_bPeriod01Alacak, Original_bPeriod02Borc, Original_bPeriod02Alacak, Original_bPeriod03Borc, Original_bPeriod03Alacak, Original_bPeriod04Borc, Original_bPeriod04Alacak, Original_bPeriod05Borc, Original_bPeriod05Alacak, Original_bPeriod06Borc, Original_bPeriod06Alacak, Original_bPeriod07Borc, Original_bPeriod07Alacak, Original_bPeriod08Borc, Original_bPeriod08Alacak, Original_bPeriod09Borc, Original_bPeriod09Alacak, Original_bPeriod10Borc, Original_bPeriod10Alacak, Original_bPeriod11Borc, Original_bPeriod11Alacak, Original_bPeriod12Borc, Original_bPeriod12Alacak, Original_bPeriod13ToplamBorc, Original_bPeriod13ToplamAlacak, Original_bStatu, Original_bUser, Original_bChangeUser, Original_bAcilisBorc, Original_bAcilisAlacak, Original_subeKodu, Original_acilisTarihi, Original_bId);
        }
    }
}

#pragma warning restore 1591
