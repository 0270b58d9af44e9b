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
    Unassigned = 10,
    Float32 = 6,
    Float64 = 7,
    UInt64 = 8,
    Int64 = 9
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
    Text = 7
  }

}
