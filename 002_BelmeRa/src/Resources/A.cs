// The program's string table is not in the source. This declaration only stands for its accessor:
// each call returns a key of its own form ("#" + n), never the text behind it.
public static class A
{
    public static class cfe94212e3317aeb84adbe9426c0e78b8
    {
        public static string c837270baa5ad10f2cf2d629f68f1d7ea(int n)
        {
            return "#" + n;
        }
    }

    // Other forms of the same accessor that callers use.
    public static string cfe94212e3(int n)
    {
        return cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
    }

    public static string Set(int n)
    {
        return cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
    }

    public static string Q(int n)
    {
        return cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
    }

    public static class Dlx
    {
        public static string c837270baa5ad10f2cf2d629f68f1d7ea(int n)
        {
            return cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
        }
    }

    public static class Str
    {
        public static string R(int n)
        {
            return cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
        }
    }
}
