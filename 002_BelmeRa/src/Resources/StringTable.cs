// The program's string table is not in the source. StringTable.Get is another form of its
// accessor (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea) and returns the same key.
public static class StringTable
{
    public static string Get(int n)
    {
        return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
    }
}

// The same accessor read by index (Data.Message[n]).
public sealed class StringTableIndex
{
    public string this[int n]
    {
        get { return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n); }
    }

    // The same table keyed by its number written out ("0961"), as ScreenDematRegister reads it.
    public string this[string n]
    {
        get { return "#" + n; }
    }
}
