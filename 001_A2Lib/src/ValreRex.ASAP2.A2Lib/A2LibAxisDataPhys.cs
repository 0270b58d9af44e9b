#region Using Directives

using System;

using A2LibInternal;

#endregion

namespace ValreRex.ASAP2.A2Lib
{
  /// <summary>
  /// A2LibAxisDataPhys derived from A2LibDataPhys and represents an axis/curve.
  /// </summary>
  public class A2LibAxisDataPhys : A2LibDataPhys
	{
    internal Axis AxisInfo;
    internal bool HasFixedAxis; // false == standard axis

    #region Real

    /// <summary>
    /// Access axis's value i.e. CURVE/AXIS_PTS_REF converted with
    /// CompuMethod into double value.
    /// </summary>
    public override double[] RealValuesCurve
    {
      get
      {
        if( Characteristic.IsCurve ) {
          int cx = ((A2LibAxisDataRaw)this.RawData).GetPointCount();

          double[] res=new double[cx];
          for (int i = 0; i < cx; i++) {
            string sphys;
            res[i] = GetReal(i, out sphys);
            if (sphys != null) res[i] = double.NaN;
          }
          return res;
        }
				return null;
      }
      set
      {
        if( Characteristic.IsCurve ) {
          int max = Math.Min(((A2LibAxisDataRaw)this.RawData).GetPointCount(), value.Length);

          for (int i = 0; i < max; i++)
            SetReal(value[i], i);
        } else throw new System.ApplicationException("Object is not a CURVE");
      }
    }
    #endregion

    #region string

    /// <summary>
    /// Access axis's value i.e. CURVE/AXIS_PTS_REF converted with
    /// CompuMethod into string. 
    /// </summary>
    public override string[] StrValuesCurve
    {
      get
      {
        if( Characteristic.IsCurve ) {
          int cx = ((A2LibAxisDataRaw)this.RawData).GetPointCount();

          string[] res=new string[cx];
          for (int i = 0; i < cx; i++) {
            res[i] = GetString(i);
          }
          return res;
        }

        return null;
      }
      set
      {
        if( Characteristic.IsCurve ) {
          int max = Math.Min(((A2LibAxisDataRaw)this.RawData).GetPointCount(), value.Length);

          for (int i = 0; i < max; i++) {
            if (double.IsNaN(Layout.Conversion.StringToRaw(value[i]))) throw new CannotConvertStringException();
          }

          for (int i = 0; i < max; i++)
            SetString(value[i], i);
        } else throw new System.ApplicationException("Object is not a CURVE");
			}
		}
    #endregion

    #region FormattedPhys

    /// <summary>
    /// Access axis's value i.e. CURVE/AXIS_PTS_REF converted with
    /// CompuMethod and formatted with character style. 
    /// </summary>
    public override string[] FormattedPhysCurve
    {
      get
      {
        if( Characteristic.IsCurve ) {
          int cx = ((A2LibAxisDataRaw)this.RawData).GetPointCount();

          string[] res=new string[cx];
          for (int i = 0; i < cx; i++) {
            res[i] = GetFormattedPhys(i);
          }
          return res;
        }
        return null;
      }
    }

    #endregion
  }
}
