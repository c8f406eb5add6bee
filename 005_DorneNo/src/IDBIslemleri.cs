namespace DorneNo
{
    /// <summary>
    /// What the table entities (FrDagitimBirimleri, FrPersonel, FrGarson, FrHelp) offer: save a new
    /// row, update and delete the row of an id; each returns false when the database refuses.
    /// </summary>
    public interface IDBIslemleri
    {
        bool save();
        bool update(long byId);
        bool delete(long byId);
    }

    /// <summary>Which staff FrPersonel.getAllData lists: working, left, or all.</summary>
    public enum PersonelÇalışmaDurumu
    {
        Çalışıyor,
        Çıkış,
        Tümü
    }
}
