// The program's string table is not in the source. ALetterSC.ConvertToHex is another form of its
// accessor (A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea) and returns the same key.
namespace BelmeRa.Engine.ALetter
{
    public static class ALetterSC
    {
        public static string ConvertToHex(int n)
        {
            return global::A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(n);
        }
    }
}
