/*
 * Option codes whose upper bits equal a Product number shifted left by twelve, as 24577 is 0x6001
 * for Product6. IsLicensed keeps only the low eleven bits, and each option sets one of them.
 */
namespace b
{
    internal enum FurtherProduct
    {
        NONE,
        Product6Option1 = 24577,
        Product6Option2 = 24578,
        Product6Option3 = 24580,
        Product6Option4 = 24584,
        Product6Option5 = 24592,
        Product6Option6 = 24608,
        Product8Option1 = 32769
    }
}
