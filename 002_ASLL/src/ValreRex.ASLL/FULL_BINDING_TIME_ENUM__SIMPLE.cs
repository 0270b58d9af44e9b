/*
 * Six binding times numbered 0–5 alphabetically, so comparing their numbers only reflects
 * spelling; BLUEPRINT_DERIVATION_TIME is 0.
 */
namespace ValreRex.ASLL
{
    public enum FULL_BINDING_TIME_ENUM__SIMPLE : int
    {
        BLUEPRINT_DERIVATION_TIME = 0,
        CODE_GENERATION_TIME = 1,
        LINK_TIME = 2,
        POST_BUILD = 3,
        PRE_COMPILE_TIME = 4,
        SYSTEM_DESIGN_TIME = 5,
    }
}
