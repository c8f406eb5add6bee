namespace Global
{
    /// <summary>Which database a Global.SQL command runs in (the USE prefix DBName builds).</summary>
    public enum ConnectionType
    {
        Active,
        Master,
        Resmi,
        GayriResmi,
        External,
        Transfer,
        Empty
    }
}
