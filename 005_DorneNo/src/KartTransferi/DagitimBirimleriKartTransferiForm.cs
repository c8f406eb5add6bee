namespace DorneNo
{
    /// <summary>
    /// Copies distribution units (frDagitimBirimleri) to another company database (Transfer >
    /// Dağıtım Birimleri); a unit's driver (personelId) becomes the target's personnel card of the
    /// same name, when it has been transferred.
    /// </summary>
    public class DagitimBirimleriKartTransferiForm : KartTransferiFormu
    {
        public DagitimBirimleriKartTransferiForm()
        {
            Text = "Dağıtım Birimleri Kart Transferi";
            Tablo = "frDagitimBirimleri";
            Anahtar = "ID";
            Ayni = "t.dagitimBirimi = s.dagitimBirimi";
            Kolonlar = new string[,] {
                { "dagitimBirimi", "s.dagitimBirimi" }, { "aktifPasif", "s.aktifPasif" }, { "mobilParola", "s.mobilParola" },
                { "primYuzdesi", "s.primYuzdesi" }, { "servisSira", "s.servisSira" },
                { "personelId", "(SELECT MIN(hp.personel_ID) FROM [hedef].dbo.frPersonel hp INNER JOIN frPersonel kp ON kp.adi = hp.adi AND kp.soyadi = hp.soyadi WHERE kp.personel_ID = s.personelId)" } };
        }
    }
}
