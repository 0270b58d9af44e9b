/*
 * Axis values start at 1, matching A2LibCalib.Axis's 1-to-5 check.
 */
namespace ValreRex.ASAP2.A2Lib
{
  public enum CompuTabType
  {
    Unknown = 0,

    COMPU_TAB = 1,

    COMPU_VTAB = 2,
    
    COMPU_VTAB_RANGE = 3

  }

  public enum Axis
  {
    X = 1,
    Y = 2,
    Z = 3,
    Four = 4,
    Five = 5
  }
}
