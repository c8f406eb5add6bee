namespace DorneNo
{
    /// <summary>
    /// Data-access classes of one kind of record (e.g. lorsanorDepoDb for lorsanorDepoInf):
    /// write, change and remove a record; each returns the rows affected.
    /// </summary>
    public interface IServis<T>
    {
        int Save(T value);
        int Update(T value);
        int Delete(T value);
    }
}
