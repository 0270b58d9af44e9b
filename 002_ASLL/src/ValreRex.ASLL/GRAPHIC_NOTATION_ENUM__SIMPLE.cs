/*
 * Eight graphic notations numbered 0–7 alphabetically; BMP is the zero default.
 */
namespace ValreRex.ASLL
{
    public enum GRAPHIC_NOTATION_ENUM__SIMPLE : int
    {
        BMP = 0,
        EPS = 1,
        GIF = 2,
        JPG = 3,
        PDF = 4,
        PNG = 5,
        SVG = 6,
        TIFF = 7,
    }
}
