using System;
using A2LibInternal;
using ValreRex.Asap2Parser;
using ValreRex.ASAP2.A2Lib;

namespace ValreRex.ASAP2.A2Lib
{
  public class A2LibCalib
  {
    #region Member Variables

    internal CalibDataHierarchy calibDataHierarchy;
    internal A2Characteristic characteristic;
    internal Int32 dimX;
    internal Int32 dimY;
    internal Int32 dimZ;

    #endregion
    #region Constructor

    internal A2LibCalib(CalibDataHierarchy cdh, A2Characteristic charac)
    {
      calibDataHierarchy = cdh;
      characteristic = charac;

      dimX = 1;
      dimY = 1;
      dimZ = 1;

      Int64 lNumber = characteristic.Number;
      UInt16 wDimX;
      UInt16 wDimY;
      UInt16 wDimZ;


      if (characteristic.GetMatrixDim(out wDimX, out wDimY, out wDimZ))
      {
        if (lNumber > -1 && wDimX * wDimY * wDimZ != lNumber)
        {
          throw new System.ApplicationException("NUMBER and MATRIX_DIM information do not match!");
        }

        dimX = wDimX;
        dimY = wDimY;
        dimZ = wDimZ;
      }
      else
      {
        if (lNumber > -1)
        {
          dimX = (Int32)lNumber;
        }        
      }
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
    ///Characterictic instance from A2Lib.AccessCalib(...) call.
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
    /// Returns <c>True</c> if characteristic is array in X, Y or Z dimension (if not <c>False</c>).
    ///     <para>
    ///         Query number of dimensions by <c>A2LibCalib.GetDimensions(out x, out y, out z)</c>.
    ///     </para>
    /// </summary>
    public bool bIsScalar
    {
      get
      {
        if (dimX > 1 || dimY > 1 || dimZ > 1) return true;
        return false;
      }
    }

    /// <summary>
    /// Determine number of values for X, Y and Z dimensions, if calibration value is an array.
    /// </summary>
    /// <param name="x">Number of values in X dimension.</param>
    /// <param name="y">Number of values in Y dimension.</param>
    /// <param name="z">Number of values in Z dimension.</param>
    public void GetDimensions(out int x, out int y, out int z)
    {
      x = dimX;
      y = dimY;
      z = dimZ;
    }
    #endregion
    #region Public Methods

    /// <summary>
    /// Obtains the values of a specific calibration value (if array) and query the hierarchical calibration infomormation set.
    /// </summary>
    /// <param name="x">X index of calibration value in calibration characteristic array.</param>
    /// <param name="y">Y index of calibration value in calibration characteristic array.</param>
    /// <param name="z">Z index of calibration value in calibration characteristic array.</param>
    public A2LibData GetCalibValues(int x, int y, int z)
    {
      if (x >= dimX || y >= dimY || z >= dimZ || x < 0 || y < 0 || z < 0)
        throw new IndexOutOfRangeException();

      
      A2LibData liveCalib = Asap2Layout.BuildCharacteristicData(calibDataHierarchy, characteristic);

      UInt32 uiAdditionalOffset = (UInt32)(z * dimY * dimX + y * dimX + x) * liveCalib.Context.Layout.ReservedOffsetC;

      liveCalib.Context.Layout.BaseAddress += uiAdditionalOffset;
      foreach (ValueLayout sampleHold in liveCalib.Context.Elements)
      {
        if (sampleHold.IsEnabled)
        {
          sampleHold.BaseAddress += uiAdditionalOffset;
          sampleHold.NoValueMarker += uiAdditionalOffset;
        }
      }

      return liveCalib;
    }

    /// <summary>
    /// Obtains a single calibration value (if not array) and query the hierarchical calibration infomormation set.
    /// </summary>
    public A2LibData GetCalibValues()
    {
      return Asap2Layout.BuildCharacteristicData(calibDataHierarchy, characteristic);
    }

    /// <summary>
    /// Number of axes (X, Y, Z, Axes 4 and 5) used for this calibration value.
    ///     <para>
    ///         Can be used to iterate through all axes: X, Y, Z, Axes 4 and 5.
    ///     </para>
    /// </summary>
    public Int32 NumberOfAxes
    {
      get
      {
        return characteristic.AxisDescr.Count;
      }
    }


    /// <summary>
    /// Obtains the axis values plus additional valuable information from hierarchical calibration infomormation set as <c>A2LibAxis</c> instance.
    ///     <para>
    ///         Use <c>NumberOfAxes</c> to query max <c>Axis</c> value which can be requested!
    ///     </para>
    /// </summary>
    /// <param name="axis">Axis.X or Axis.Y or Axis.Z or Axis.Four or Axis.Five</param>
    public A2LibAxis Axis(Axis axis)
    {
      Int32 iAxis = (Int32)axis;

      if (iAxis < 1 || iAxis > 5)
        throw new IndexOutOfRangeException("Parameter 'axis' only can have values between 1 and 5!");

      Int32 axesCount = characteristic.AxisDescr.Count;

      if (iAxis > axesCount)
        return null;

      A2AxisDescr axisDescr = characteristic.AxisDescr[iAxis - 1];
      return new A2LibAxis(calibDataHierarchy, characteristic, axisDescr, axis);
    }

    #endregion
    #region Internal Methods

    /// <summary>
    /// Calc the max bytes size this param can hold (due to matrix dim!).
    /// </summary>
    internal UInt32 GetMaxByteSize()
    {
      A2LibData liveCalib = Asap2Layout.BuildCharacteristicData(calibDataHierarchy, characteristic);

      return (UInt32)(dimX * dimY * dimZ) * liveCalib.Context.Layout.ReservedOffsetC;
    }
    #endregion
  }
}
