/// <summary>
/// Holds one product's name, group, PLU number, unit, price and quantity as plain strings, each
/// behind a get/set property with no checks or conversion.
/// </summary>
public class BeldenoUrun
{
    private string urunAdi;
    public string UrunAdi
    {
        get { return urunAdi; }
        set { urunAdi = value; }
    }
    private string urunGrubu;
    public string UrunGrubu
    {
        get { return urunGrubu; }
        set { urunGrubu = value; }
    }
    private string pluNo;
    public string PluNo
    {
        get { return pluNo; }
        set { pluNo = value; }
    }
    private string birim;
    public string Birim
    {
        get { return birim; }
        set { birim = value; }
    }
    /// <summary>
    /// Price is kept as text and never parsed here, so a value such as "12,50" is stored exactly as
    /// given.
    /// </summary>
    private string fiyat;
    public string Fiyat
    {
        get { return fiyat; }
        set { fiyat = value; }
    }
    private string miktar;
    public string Miktar
    {
        get { return miktar; }
        set { miktar = value; }
    }
}
