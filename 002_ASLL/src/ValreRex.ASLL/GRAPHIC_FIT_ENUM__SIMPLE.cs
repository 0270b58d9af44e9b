/*
 * Thirteen fit modes numbered 0–12 alphabetically; AS_IS is the zero default, and ROTATE_180
 * precedes ROTATE_90 because names sort character by character.
 */
namespace ValreRex.ASLL
{
    public enum GRAPHIC_FIT_ENUM__SIMPLE : int
    {
        AS_IS = 0,
        FIT_TO_PAGE = 1,
        FIT_TO_TEXT = 2,
        LIMIT_TO_PAGE = 3,
        LIMIT_TO_TEXT = 4,
        /// <summary>
        /// ROTATE_180 has a LIMIT_TO_TEXT pairing but no FIT_TO_TEXT one, unlike ROTATE_90_CCW and
        /// ROTATE_90_CW.
        /// </summary>
        ROTATE_180 = 5,
        ROTATE_180_LIMIT_TO_TEXT = 6,
        ROTATE_90_CCW = 7,
        ROTATE_90_CCW_FIT_TO_TEXT = 8,
        ROTATE_90_CCW_LIMIT_TO_TEXT = 9,
        ROTATE_90_CW = 10,
        ROTATE_90_CW_FIT_TO_TEXT = 11,
        ROTATE_90_CW_LIMIT_TO_TEXT = 12,
    }
}
