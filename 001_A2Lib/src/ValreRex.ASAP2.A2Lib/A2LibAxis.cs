using System;
using A2LibInternal;
using ValreRex.ASAP2.A2Lib;
using ValreRex.Asap2Parser;

namespace ValreRex.ASAP2.A2Lib
{
  public class A2LibAxis
  {
    #region Member Variables

    internal CalibDataHierarchy calibDataHierarchy;
    internal A2Characteristic characteristic;
    internal A2AxisDescr axisDescr;
    internal A2AxisPts axisPts;
    internal Axis axis;

    #endregion
    #region Constructor

    internal A2LibAxis(CalibDataHierarchy cdh, A2Characteristic charac, A2AxisDescr axisDescr, Axis axis)
    {
      calibDataHierarchy = cdh;
      characteristic = charac;
      this.axisDescr = axisDescr;
      axisPts = axisDescr.AxisPtsRef;
      this.axis = axis;

    }

    internal A2LibAxis(CalibDataHierarchy cdh, A2AxisPts axis)
    {
      calibDataHierarchy = cdh;
      axisPts = axis;
      this.axis = 0;
    }

    #endregion
    #region Public Properties

    /// <summary>
    /// CalibDataHierarchy from A2Lib.AccessCalib(...) call.
    /// </summary>
    public CalibDataHierarchy CalibDataHierarchy
    {
      get
      {
        return calibDataHierarchy;
      }
    }

    ///<summary>
    ///Characterictic holding this axis. This becomes <c>null</c>, if A2LibAxis is instanciated via <c>A2Lib.AccessCalib(AxisPts)</c>!
    ///</summary>
    ///<returns>A2Characteristic</returns>
    public A2Characteristic Characteristic
    {
      get
      {
        return characteristic;
      }
    }

    /// <summary>
    /// A2AxisDescr containing this axis (AXIS_DESCR).
    /// </summary>
    public A2AxisDescr AxisDescr
    {
      get
      {
        return axisDescr;
      }
    }

    /// <summary>
    /// A2AxisPts containing the axis values itself.
    /// </summary>
    public A2AxisPts AxisPts
    {
      get
      {
        return axisPts;
      }
    }

    #endregion
    #region Public Methods

    /// <summary>
    /// Obtains the axis values plus additional valuable information from hierarchical calibration infomormation set.
    /// </summary>
    public A2LibData GetCalibValues()
    { 
      return Asap2Layout.BuildAxisData(calibDataHierarchy, characteristic, axisDescr, axisPts, axis);
    }

    /// <summary>
    /// Redirect to <c>GetCalibValues()</c>!
    /// </summary>
    [Obsolete("Use method GetCalibValues() instead", true)]
    public A2LibData FncValues
    {
      get
      {
        return GetCalibValues();
      }
    }
    #endregion
    #region Internal Methods

    internal UInt32 GetMaxByteSize()
    {
      return Asap2Layout.BuildAxisData(calibDataHierarchy, characteristic, axisDescr, axisPts, axis).Context.Layout.ReservedOffsetC;
    }

    #endregion
  }
}
