namespace IxriRio
{
    /// <summary>
    /// One counted product brought from the web count database by WebSayimTransfer.
    /// </summary>
    public class SayimData
    {
        public long UrunID { get; set; }
        public decimal SayimMiktari { get; set; }
    }
}
