namespace DorneNo
{
    /// <summary>What a card form's kaydet does: add a new record (StandBy) or change the loaded one (Edit).</summary>
    public enum clsModState
    {
        StandBy = 0,
        Edit = 1
    }

    /// <summary>Kinds of cards in frBayiFirinFabrika (the frmBayiAdresNew type number); only those the code names.</summary>
    public enum BayiFirinFabrikaTipi
    {
        Bayi = 1,
        POSMusterisi = 7
    }
}
