/*
 * Declares internal enumerations for value data types and characteristic kinds. Aliases let
 * several spellings of each data type share one numeric value.
 */
using System;

namespace A2LibInternal
{
  enum DataType
  {
    Undefined = -1,
    UBYTE = 0,
    SBYTE = 1,
    UWORD = 2,
    SWORD = 3,
    ULONG = 4,
    SLONG = 5,
    /// <summary>
    /// Unassigned sits at 10, after Int64, so FLOAT16 takes 11 rather than 10.
    /// </summary>
    Unassigned = 10,
    Float32 = 6,
    Float64 = 7,
    UInt64 = 8,
    Int64 = 9,
    FLOAT16 = 11,
    // the same types as InternalMethods.cs and A2LibStructUtil.cs name them
    FLOAT32 = Float32,
    FLOAT64 = Float64,
    ULONG_64 = UInt64,
    SLONG_64 = Int64,
    INVALID = Undefined,
    A_FLOAT16_IEEE = FLOAT16,
    A_FLOAT32_IEEE = Float32,
    A_FLOAT64_IEEE = Float64,
    A_UINT64 = UInt64,
    A_INT64 = Int64
  };

  enum CharacteristicKind
  {
    Parameter = 0,
    Curve = 1,
    Map = 2,
    Cuboid = 3,
    Cube4 = 4,
    Cube5 = 5,
    ValueBlock = 6,
    Text = 7,
    Value = Text // ASCII (CharacteristicInfo.IsValue is A2LibData.IsASCII)
  }

}
