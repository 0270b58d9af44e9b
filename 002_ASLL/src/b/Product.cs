/*
 * Product numbers compared with bits 16–19 of a parsed key mask.
 */
namespace b
{
    internal enum Product
    {
        Add = 1,
        Product2 = 2,
        ARAMIS = 3,
        Product4 = 4,
        FunDoc = 5,
        Product6 = 6,
        AramisMc = 7,
        Product8 = 8
    }
}
