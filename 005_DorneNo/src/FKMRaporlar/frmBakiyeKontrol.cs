/*
 * Cleans up balance rows in the frBakiye table. The refresh handler fills the left grid with one
 * row per bTip, bTipId, bIslemYili and subeKodu combination, plus its row count. Focusing a row
 * there loads that combination's individual rows into the right grid through the table adapter.
 * The year in the combo box is shared state: it filters the summary and is the year kept by the
 * delete-other-years button. Each bulk delete asks for confirmation, runs SQL directly, then calls
 * the refresh handler so the counts are recomputed.
 */
using SolviRo;
using DorneNo.Class;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace DorneNo.FKMRaporlar
{
    public partial class frmBakiyeKontrol : DevExpress.XtraEditors.XtraForm
    {
        public frmBakiyeKontrol()
        {
            InitializeComponent();
            //Dillendir
            DilDonustur.ControlCevir("DorneNo", "frmBakiyeKontrol", this);
        }

        private void frmBakiyeKontrol_Load(object sender, EventArgs e)
        {
            frmLanguageTranslates.TranslateForm(this, AD_Global.Lang);
            // The combo starts on the year of the login date, so the first refresh is already
            // filtered to that year.
            comboBoxEdit1.Text = GlobalDegiskenler.logindatetime.Value.Year.ToString();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            faturaKontrolDataSet.bakiyeKontrol.Rows.Clear();
            // The @yil parameter is always supplied but is referenced only when a year is chosen;
            // an empty selection lists every year.
            Genel.baglanti.dtVeriDoldur(faturaKontrolDataSet.bakiyeKontrol,
                                            @"
                                                select    bTip,    bTipId,    MAX(bTipText) AS bTipText,    bIslemYili,    LTRIM(RTRIM(subeKodu)) AS subeKodu,    COUNT(*) AS sayi 
                                                    from frBakiye " + (comboBoxEdit1.Text != "" ? "where bIslemYili = @yil " : "") +
                                                    @"group by bTip, bTipId, bIslemYili, subeKodu 
                                                order by COUNT(*) desc
                                            ", new SqlParameter[] { new SqlParameter("@yil", comboBoxEdit1.Text) });
        }

        /// <summary>
        /// Also called with null arguments after a single-row delete; it reads only the binding
        /// source's current row, never the event args.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (bakiyeKontrolBindingSource.Count > 0)
            {
                if (bakiyeKontrolBindingSource.CurrencyManager.Current != null)
                {
                    System.Data.DataRowView rv = (System.Data.DataRowView)bakiyeKontrolBindingSource.CurrencyManager.Current;
                    // The four key columns of the focused summary row become the adapter's filter;
                    // because ClearBeforeFill is set, the right grid is replaced rather than
                    // appended to.
                    frBakiyeTableAdapter.Fill(faturaKontrolDataSet.frBakiye, rv["bTip"].ToString(), Convert.ToInt64(rv["bTipId"]), Convert.ToInt32(rv["bIslemYili"]), rv["subeKodu"].ToString());
                }
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (MesajKutusu.Goster("Bu işlemi yapmadan önce yedek almanız önerilir, şimdi bu işlemi yapmak istediğinize eminmisiniz?", "Önemli Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            // Keeps the lowest bId of each bTip/bTipId/bIslemYili/subeKodu group and deletes the others, but
            // only rows whose opening debit and credit are both zero. A group whose extra rows
            // carry opening amounts keeps them. The grouping includes bIslemYili, so same-account
            // rows from different years are not duplicates of each other.
            Genel.baglanti.TekDeger(@"
declare aa cursor for 
	SELECT    MIN(bId), bTip, bTipId, bIslemYili, subeKodu 
	FROM         frBakiye 
	GROUP By bTip, bTipId, bIslemYili, subeKodu
					
declare @id bigint
declare @tip varchar(100)
declare @tipid bigint
declare @sbk varchar(255)
declare @yil int

open aa
fetch next from aa into @id, @tip, @tipid, @yil, @sbk
while @@fetch_status <> -1
begin

	delete from frBakiye
	WHERE 
	bTip = @tip and
	bTipId = @tipid and
	subeKodu = @sbk and
	bIslemYili = @yil and
	bId <> @id and 
	bAcilisBorc = 0 and
	bAcilisAlacak = 0

	fetch next from aa into @id, @tip, @tipid, @yil, @sbk
end

close aa
deallocate aa
");
            // The refresh recomputes the counts, so a group whose extra rows had zero opening
            // amounts now shows a count of 1.
            simpleButton1_Click(null, null); //REFRESH
        }

        private void simpleButton4_Click(object sender, EventArgs e)
        {
            if (MesajKutusu.Goster("Bu işlemi şimdi yapmak istediğinize eminmisiniz?", "Önemli Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            // Removes every row with bTipId 0 in all years, whatever year the combo shows.
            Genel.baglanti.TekDeger("delete from frBakiye where bTipId = 0 ");
            simpleButton1_Click(null, null); //REFRESH
        }

        
        private void simpleButton5_Click(object sender, EventArgs e)
        {
            // An empty selection does nothing; a non-numeric entry such as "20x3" fails the
            // conversion below and shows an error instead.
            if (comboBoxEdit1.Text == "") return;
            int yil = 0;
            try
            {
                yil = Convert.ToInt32(comboBoxEdit1.Text);
            }
            catch (Exception)
            {
                MesajKutusu.Goster("YIL HATALI!");
                return;
            }

            if (MesajKutusu.Goster(yil.ToString() + " dışında kalan kayıtları silmek istediğinize eminmisiniz?", "Önemli Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            // Only the parsed integer is concatenated into the statement; with 2023 selected,
            // every row whose bIslemYili differs from 2023 is deleted, across all types and
            // branches.
            Genel.baglanti.TekDeger("delete from frBakiye where bIslemYili <> " + yil.ToString() + " ");
            simpleButton1_Click(null, null); //REFRESH
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Works on the focused row of the right-hand detail grid; with nothing loaded there,
            // the click does nothing.
            if (frBakiyeBindingSource.Count > 0)
            {
                if (frBakiyeBindingSource.CurrencyManager.Current != null)
                {
                    System.Data.DataRowView rv = (System.Data.DataRowView)frBakiyeBindingSource.CurrencyManager.Current;
                    if (MesajKutusu.Goster("Seçtiğiniz satırı silmek istediğinize eminmisiniz?", "Önemli Uyarı!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
                    Genel.baglanti.TekDeger("DELETE FROM frBakiye WHERE bId = @bId", new SqlParameter[] { new SqlParameter("@bId", rv["bId"]) });
                    // Reloads only the detail grid for the still-focused summary row; the
                    // summary's count column keeps its old value until the refresh button is
                    // pressed.
                    gridView1_FocusedRowChanged(null, null);//REFRESH
                }
            }
        }
    }
}
