/*
 * Zip compression method codes, stored as ushort: Store 0, Deflate 8.
 */
namespace OBTEDEX.Zip
{
    public enum Compression : ushort
    {
        Store=0, //0 - 存储
        Deflate=8, //8 - Deflate
    }
}
