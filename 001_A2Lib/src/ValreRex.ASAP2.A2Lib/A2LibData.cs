#region Using Directives


using A2LibInternal;

#endregion

namespace ValreRex.ASAP2.A2Lib
{
  /// <summary>
  /// A2LibData represents an A2L element -- CHARACTERISTIC.
  /// </summary>
  public class A2LibData
  {
    internal CharacteristicInfo Context;
    internal ValueLayout Definition;

    internal A2LibData(CharacteristicInfo ctx)
    {
      Context=ctx;
    }

    /// <summary>
    /// Whether CHARACTERISTIC is VALUE. (Extended functions might crash
    /// with objects of different providence/version)
    /// </summary>
    public bool IsParameter { get { return Context.IsParameter; } }

    /// <summary>
    /// Whether CHARACTERISTIC is CURVE. (Extended functions might crash
    /// with objects of different providence/version)
    /// </summary>
    public bool IsCurve { get { return Context.IsCurve; } }

    /// <summary>
    /// Whether CHARACTERISTIC is MAP. (Extended functions might crash
    /// with objects of different providence/version)
    /// </summary>
    public bool Is2DimMap { get { return Context.IsMap; } }

    /// <summary>
    /// Whether CHARACTERISTIC is CUBOID. (Extended functions might crash
    /// with objects of different providence/version)
    /// </summary>
    public bool Is3DimCuboid { get { return Context.IsCuboid; } }

    /// <summary>
    /// Whether CHARACTERISTIC is CUBE_4. (Extended functions might crash
    /// with objects of different providence/version)
    /// </summary>
    public bool IsCube4 { get { return Context.IsCube4; } }

    /// <summary>
    /// Whether CHARACTERISTIC is CUBE_5. (Extended functions might crash
    /// with objects of different providence/version)
    /// </summary>
    public bool IsCube5 { get { return Context.IsCube5; } }

    /// <summary>
    /// Whether CHARACTERISTIC is ASCII. (Extended functions might crash
    /// with objects of different providence/version)
    /// </summary>
    public bool IsASCII { get { return Context.IsValue; } }


    /// <summary>
    /// Whether CHARACTERISTIC is VAL_BLK. (Extended functions might crash
    /// with objects of different providence/version)
    /// </summary>
		public bool Is1DimValueBlock { get { return Context.IsValueBlock1D; } }

    /// <summary>
    /// Whether CHARACTERISTIC is VAL_BLK. (Extended functions might crash
    /// with objects of different providence/version)
    /// </summary>
    public bool Is2DimValueBlock { get { return Context.IsValueBlock2D; } }

    /// <summary>
    /// Whether CHARACTERISTIC is VAL_BLK. (Extended functions might crash
    /// with objects of different providence/version)
    /// </summary>
    public bool Is3DimValueBlock { get { return Context.IsValueBlock3D; } }

    /// <summary>
    /// Alternative class with VALUE access restricted to Raw values.
    /// </summary>
    public virtual A2LibDataRaw Raw
    {
      get
      {
        A2LibDataRaw r = new A2LibDataRaw();
        r.Characteristic=Context;
        r.Layout=Definition;
        return r;
      }
    }

    /// <summary>
    /// Alternative class with VALUE access in "physical" values.
    /// </summary>
    public virtual A2LibDataPhys Phys
    {
      get
      {
        A2LibDataPhys p = new A2LibDataPhys();
        p.Characteristic=Context;
        p.Layout=Definition;
        A2LibDataRaw r = new A2LibDataRaw();
        p.RawData=r;
        r.Characteristic=Context;
        r.Layout=Definition;
        return p;
      }
    }
  }
}
