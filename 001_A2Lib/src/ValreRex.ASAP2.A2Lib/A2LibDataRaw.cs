/*
 * Gives typed read and write access to the raw values of one calibration object. Element addresses
 * come from the characteristic's layout. Bytes are read and written through
 * Layout.ReadValueFromMemory and WriteValueToMemory. Array properties choose a Get/SetValuesND
 * helper according to the characteristic's Kind. Every SetValue path runs ClampValue before it
 * writes, so limits are enforced in raw or physical units depending on the conversion.
 */
using System;

namespace ValreRex.ASAP2.A2Lib
{
    /// <summary>
    /// A2LibDataRaw takes addresses and dimensions from Characteristic.Layout, but byte encoding,
    /// conversion and limits from Layout, so both fields must be set before use.
    /// </summary>
    public class A2LibDataBase
    {
        internal A2LibInternal.CharacteristicInfo Characteristic;
        internal A2LibInternal.ValueLayout Layout;
    }

    public class A2LibDataRaw : A2LibDataBase
    {
        /// <summary>
        /// When true, ClampValue compares raw values with the limits directly instead of converting
        /// them first.
        /// </summary>
        internal bool UsesRawLimits { get { return Layout.IsFormulaConversion; } }

        /// <summary>
        /// Adds, for each axis, the index times its step to the base address. Because uint plus int
        /// promotes to long, negative steps work, and the total is cut to 32 bits at the end.
        /// Example: BaseAddress 0x1000, StepX 2, StepY 16, x = 3 and y = 1 give 0x1016. Callers
        /// must keep indices below the Dim* counts; nothing here compares them.
        /// </summary>
        private uint GetAddress(int x, int y = 0, int z = 0, int _4 = 0, int _5 = 0)
        {
            uint uBaseAddress = Characteristic.Layout.BaseAddress;
            int uOffsetX = Characteristic.Layout.StepX;
            int uOffsetY = Characteristic.Layout.StepY;
            int uOffsetZ = Characteristic.Layout.StepZ;
            int uOffset4 = Characteristic.Layout.StepW;
            int uOffset5 = Characteristic.Layout.StepV;

            return (uint)(uBaseAddress + _5 * uOffset5 + _4 * uOffset4 + z * uOffsetZ + y * uOffsetY + x * uOffsetX);
        }

        /// <summary>
        /// Every read in this class, indexed, scalar or ASCII, ends in this virtual method, so a
        /// derived class that overrides it changes them all.
        /// </summary>
        virtual internal double ReadRaw(uint dwFinalAddress)
        {
            return Layout.ReadValueFromMemory(Characteristic.DataHierarchy, dwFinalAddress);
        }

        /// <summary>
        /// Walks DimX elements from BaseAddress by ByteSize, letting Stepper align the address for
        /// Increment, rather than using StepX. Each raw value read is cast to byte.
        /// </summary>
        internal byte[] ReadAsciiBytes()
        {
            byte[] retValue = new byte[Characteristic.Layout.DimX];
            uint dwTmpAddress = Characteristic.Layout.BaseAddress;
            for (int p = 0; p < Characteristic.Layout.DimX; p++)
            {
                retValue[p] = (byte)ReadRaw(dwTmpAddress);
                dwTmpAddress += (uint)Characteristic.Layout.ByteSize;
                Characteristic.Stepper.AlignAddress(ref dwTmpAddress, Characteristic.Layout.Increment);
            }
            return retValue;
        }

        /// <summary>
        /// Scalar read at BaseAddress, with no Kind check.
        /// </summary>
        internal double ReadRaw()
        {
            return ReadRaw(Characteristic.Layout.BaseAddress);
        }

        /// <summary>
        /// Virtual, so a derived class can replace the 1-D indexed read without touching the other
        /// ranks.
        /// </summary>
        virtual internal double ReadRaw(int x)
        {
            uint dwFinalAddress = GetAddress(x);
            return ReadRaw(dwFinalAddress);
        }

        internal double ReadRaw(int x, int y)
        {
            uint dwFinalAddress = GetAddress(x, y);
            return ReadRaw(dwFinalAddress);
        }

        internal double ReadRaw(int x, int y, int z)
        {
            uint dwFinalAddress = GetAddress(x, y, z);
            return ReadRaw(dwFinalAddress);
        }

        internal double ReadRaw(int x, int y, int z, int _4)
        {
            uint dwFinalAddress = GetAddress(x, y, z, _4);
            return ReadRaw(dwFinalAddress);
        }

        internal double ReadRaw(int x, int y, int z, int _4, int _5)
        {
            uint dwFinalAddress = GetAddress(x, y, z, _4, _5);
            return ReadRaw(dwFinalAddress);
        }

        /// <summary>
        /// Every write in this class ends in this virtual method. No limit check happens at this
        /// level, so callers run ClampValue first.
        /// </summary>
        virtual internal void WriteRaw(uint dwFinalAddress, double dRawIn)
        {
            Layout.WriteValueToMemory(Characteristic.DataHierarchy, dwFinalAddress, dRawIn);
        }

        /// <summary>
        /// Writes min(val.Length, DimX) bytes along the same aligned walk as ReadAsciiBytes. Extra
        /// input is ignored, elements with no input keep their old content, and no limit check
        /// runs.
        /// </summary>
        internal void WriteAsciiBytes(byte[] val)
        {
            uint dwTmpAddress = Characteristic.Layout.BaseAddress;
            for (int p = 0; p < Math.Min(val.Length, Characteristic.Layout.DimX); p++)
            {
                WriteRaw(dwTmpAddress, (double)val[p]);
                dwTmpAddress += (uint)Characteristic.Layout.ByteSize;
                Characteristic.Stepper.AlignAddress(ref dwTmpAddress, Characteristic.Layout.Increment);
            }
        }

        internal void WriteRaw(double dVal)
        {
            WriteRaw(Characteristic.Layout.BaseAddress, dVal);
        }

        virtual internal void WriteRaw(double dVal, int x)
        {
            uint dwFinalAddress = GetAddress(x);
            WriteRaw(dwFinalAddress, dVal);
        }

        internal void WriteRaw(double dVal, int x, int y)
        {
            uint dwFinalAddress = GetAddress(x, y);
            WriteRaw(dwFinalAddress, dVal);
        }

        internal void WriteRaw(double dVal, int x, int y, int z)
        {
            uint dwFinalAddress = GetAddress(x, y, z);
            WriteRaw(dwFinalAddress, dVal);
        }

        internal void WriteRaw(double dVal, int x, int y, int z, int _4)
        {
            uint dwFinalAddress = GetAddress(x, y, z, _4);
            WriteRaw(dwFinalAddress, dVal);
        }

        internal void WriteRaw(double dVal, int x, int y, int z, int _4, int _5)
        {
            uint dwFinalAddress = GetAddress(x, y, z, _4, _5);
            WriteRaw(dwFinalAddress, dVal);
        }

        /// <summary>
        /// Brings a raw dValue within LowerLimit and UpperLimit. With no conversion, or when
        /// UsesRawLimits holds, the limits are raw. Otherwise the value is converted to physical
        /// units, compared, and if moved it is converted back with PhysToRaw. A violation throws
        /// LimitViolationException when A2Lib.throwOnLimitViolation is set and is clamped quietly
        /// otherwise.
        /// </summary>
        internal void ClampValue(ref double dValue)
        {
            if (UsesRawLimits || Layout.Conversion == null)
            {
                if (dValue < Layout.LowerLimit)
                {
                    if (A2Lib.throwOnLimitViolation) throw new LimitViolationException();
                    dValue = Layout.LowerLimit;
                }
                if (dValue > Layout.UpperLimit)
                {
                    if (A2Lib.throwOnLimitViolation) throw new LimitViolationException();
                    dValue = Layout.UpperLimit;
                }
            }
            else
            {
                string strTmp;
                // When the raw value maps to text, it throws whatever throwOnLimitViolation says.
                // The only exception is conversion type 6, and only when the text converts back
                // through StringToRaw.
                double dPhysValue = Layout.Conversion.RawToPhys(dValue, out strTmp);
                if (strTmp != null && (Layout.Conversion.ConversionTypeValue != 6 || double.IsNaN(Layout.Conversion.StringToRaw(strTmp)))) throw new LimitViolationException();   // TAB_VERB: its default, not its text
                // Converting a clamped physical limit back to raw need not give a whole number, so
                // integer layouts round half away from zero: 12.5 becomes 13 and -12.5 becomes
                // -13.
                if (dPhysValue < Layout.LowerLimit)
                {
                    if (A2Lib.throwOnLimitViolation) throw new LimitViolationException();
                    dPhysValue = Layout.LowerLimit;
                    dValue = Layout.Conversion.PhysToRaw(dPhysValue);
                    if (Layout.IsFloat == false)
                        dValue = Math.Round(dValue, MidpointRounding.AwayFromZero);
                }
                // Checked after the lower bound, against dPhysValue, which may already have been
                // moved to LowerLimit.
                if (dPhysValue > Layout.UpperLimit)
                {
                    if (A2Lib.throwOnLimitViolation) throw new LimitViolationException();
                    dPhysValue = Layout.UpperLimit;
                    dValue = Layout.Conversion.PhysToRaw(dPhysValue);
                    if (Layout.IsFloat == false)
                        dValue = Math.Round(dValue, MidpointRounding.AwayFromZero);
                }
            }
        }

        /// <summary>
        /// Scalar access at BaseAddress. The setter clamps first, so the value stored can differ
        /// from the value assigned.
        /// </summary>
        public double RawValue
        {
            get { return ReadRaw(); }
            set
            {
                ClampValue(ref value);
                WriteRaw(value);
            }
        }

        /// <summary>
        /// Each typed array property checks Kind: the getter returns null when the Kind does not
        /// match, and the setter throws ApplicationException.
        /// </summary>
        public virtual double[] RawValuesCurve
        {
            get
            {
                if (Characteristic.IsCurve)
                    return GetValues1D();
                else
                    return null;
            }
            set
            {
                if (Characteristic.IsCurve)
                    SetValues1D(value);
                else
                    throw new System.ApplicationException("Object is not a CURVE");
            }
        }

        public double[,] RawValues2DimMap
        {
            get
            {
                if (Characteristic.IsMap)
                    return GetValues2D();
                else
                    return null;
            }
            set
            {
                if (Characteristic.IsMap)
                    SetValues2D(value);
                else
                    throw new System.ApplicationException("Object is not a MAP");
            }
        }

        public double[, ,] RawValues3DimCuboid
        {
            get
            {
                if (Characteristic.IsCuboid)
                    return GetValues3D();
                else
                    return null;
            }
            set
            {
                if (Characteristic.IsCuboid)
                    SetValues3D(value);
                else
                    throw new System.ApplicationException("Object is not a CUBOID");
            }
        }

        public double[, , ,] RawValuesCube4
        {
            get
            {
                if (Characteristic.IsCube4)
                    return GetValues4D();
                else
                    return null;
            }
            set
            {
                if (Characteristic.IsCube4)
                    SetValues4D(value);
                else
                    throw new System.ApplicationException("Object is not a CUBE_4");
            }
        }

        public double[, , , ,] RawValuesCube5
        {
            get
            {
                if (Characteristic.IsCube5)
                    return GetValues5D();
                else
                    return null;
            }
            set
            {
                if (Characteristic.IsCube5)
                    SetValues5D(value);
                else
                    throw new System.ApplicationException("Object is not a CUBE_5");
            }
        }

        /// <summary>
        /// Value blocks reuse the curve, map and cuboid helpers; only the Kind test differs from
        /// those properties.
        /// </summary>
        public double[] RawValues1DimValueBlock
        {
            get
            {
                if (Characteristic.IsValueBlock1D)
                    return GetValues1D();
                else
                    return null;
            }
            set
            {
                if (Characteristic.IsValueBlock1D)
                    SetValues1D(value);
                else
                    throw new System.ApplicationException("Object is not a VAL_BLK");
            }
        }

        public double[,] RawValues2DimValueBlock
        {
            get
            {
                if (Characteristic.IsValueBlock2D)
                    return GetValues2D();
                else
                    return null;
            }
            set
            {
                if (Characteristic.IsValueBlock2D)
                    SetValues2D(value);
                else
                    throw new System.ApplicationException("Object is not a VAL_BLK");
            }
        }

        public double[, ,] RawValues3DimValueBlock
        {
            get
            {
                if (Characteristic.IsValueBlock3D)
                    return GetValues3D();
                else
                    return null;
            }
            set
            {
                if (Characteristic.IsValueBlock3D)
                    SetValues3D(value);
                else
                    throw new System.ApplicationException("Object is not a VAL_BLK");
            }
        }

        /// <summary>
        /// Each element goes through the virtual ReadRaw(int), so an override of it affects curves
        /// and 1-D value blocks.
        /// </summary>
        private double[] GetValues1D()
        {
            int dimX = Characteristic.Layout.DimX;
            double[] retValue = new double[dimX];
            for (int p = 0; p < dimX; p++)
                retValue[p] = ReadRaw(p);
            return retValue;
        }

        /// <summary>
        /// The result is indexed [x, y], with x as the first dimension, matching ReadRaw(x, y).
        /// </summary>
        private double[,] GetValues2D()
        {
            int dimX = Characteristic.Layout.DimX;
            int dimY = Characteristic.Layout.DimY;
            double[,] retValue = new double[dimX, dimY];
            for (int p = 0; p < dimX; p++)
                for (int q = 0; q < dimY; q++)
                    retValue[p, q] = ReadRaw(p, q);
            return retValue;
        }

        private double[, ,] GetValues3D()
        {
            int dimX = Characteristic.Layout.DimX;
            int dimY = Characteristic.Layout.DimY;
            int dimZ = Characteristic.Layout.DimZ;
            double[, ,] retValue = new double[dimX, dimY, dimZ];
            for (int p = 0; p < dimX; p++)
                for (int q = 0; q < dimY; q++)
                    for (int r = 0; r < dimZ; r++)
                        retValue[p, q, r] = ReadRaw(p, q, r);
            return retValue;
        }

        private double[, , ,] GetValues4D()
        {
            int dimX = Characteristic.Layout.DimX;
            int dimY = Characteristic.Layout.DimY;
            int dimZ = Characteristic.Layout.DimZ;
            int dimW = Characteristic.Layout.DimW;
            double[,,,] retValue = new double[dimX, dimY, dimZ, dimW];
            for (int p = 0; p < dimX; p++)
                for (int q = 0; q < dimY; q++)
                    for (int r = 0; r < dimZ; r++)
                        for (int s = 0; s < dimW; s++)
                            retValue[p, q, r, s] = ReadRaw(p, q, r, s);
            return retValue;
        }

        /// <summary>
        /// Reads DimX*DimY*DimZ*DimW*DimV values one call at a time; a zero in any Dim* yields an
        /// empty array.
        /// </summary>
        private double[, , , ,] GetValues5D()
        {
            int dimX = Characteristic.Layout.DimX;
            int dimY = Characteristic.Layout.DimY;
            int dimZ = Characteristic.Layout.DimZ;
            int dimW = Characteristic.Layout.DimW;
            int dimV = Characteristic.Layout.DimV;
            double[, , , ,] retValue = new double[dimX, dimY, dimZ, dimW, dimV];
            for (int p = 0; p < dimX; p++)
                for (int q = 0; q < dimY; q++)
                    for (int r = 0; r < dimZ; r++)
                        for (int s = 0; s < dimW; s++)
                            for (int t = 0; t < dimV; t++)
                                retValue[p, q, r, s, t] = ReadRaw(p, q, r, s, t);
            return retValue;
        }

        /// <summary>
        /// Only the overlap of DimX and value.Length is touched. All elements are clamped before
        /// any is written, so a LimitViolationException leaves memory unchanged. Clamping works on
        /// the caller's array in place, so afterwards the array holds the clamped values.
        /// </summary>
        private void SetValues1D(double[] value)
        {
            int dimX = Characteristic.Layout.DimX;
            int rt = Math.Min(dimX, value.Length);
            for (int p = 0; p < rt; p++)
                ClampValue(ref value[p]);
            for (int p = 0; p < rt; p++)
                WriteRaw(value[p], p);
        }

        /// <summary>
        /// Uses the same two passes over the overlap of each dimension; input beyond DimX or DimY
        /// is ignored, and elements with no input keep their old content.
        /// </summary>
        private void SetValues2D(double[,] value)
        {
            int dimX = Characteristic.Layout.DimX;
            int dimY = Characteristic.Layout.DimY;
            int rt = Math.Min(dimX, value.GetLength(0));
            int su = Math.Min(dimY, value.GetLength(1));
            for (int p = 0; p < rt; p++)
                for (int q = 0; q < su; q++)
                    ClampValue(ref value[p, q]);
            for (int p = 0; p < rt; p++)
                for (int q = 0; q < su; q++)
                    WriteRaw(value[p, q], p, q);
        }

        private void SetValues3D(double[, ,] value)
        {
            int dimX = Characteristic.Layout.DimX;
            int dimY = Characteristic.Layout.DimY;
            int dimZ = Characteristic.Layout.DimZ;
            int rt = Math.Min(dimX, value.GetLength(0));
            int su = Math.Min(dimY, value.GetLength(1));
            int tv = Math.Min(dimZ, value.GetLength(2));
            for (int p = 0; p < rt; p++)
                for (int q = 0; q < su; q++)
                    for (int r = 0; r < tv; r++)
                        ClampValue(ref value[p, q, r]);
            for (int p = 0; p < rt; p++)
                for (int q = 0; q < su; q++)
                    for (int r = 0; r < tv; r++)
                        WriteRaw(value[p, q, r], p, q, r);
        }

        private void SetValues4D(double[, , ,] value)
        {
            int dimX = Characteristic.Layout.DimX;
            int dimY = Characteristic.Layout.DimY;
            int dimZ = Characteristic.Layout.DimZ;
            int dimW = Characteristic.Layout.DimW;
            int rt = Math.Min(dimX, value.GetLength(0));
            int su = Math.Min(dimY, value.GetLength(1));
            int tv = Math.Min(dimZ, value.GetLength(2));
            int uw = Math.Min(dimW, value.GetLength(3));
            for (int p = 0; p < rt; p++)
                for (int q = 0; q < su; q++)
                    for (int r = 0; r < tv; r++)
                        for (int s = 0; s < uw; s++)
                            ClampValue(ref value[p, q, r, s]);
            for (int p = 0; p < rt; p++)
                for (int q = 0; q < su; q++)
                    for (int r = 0; r < tv; r++)
                        for (int s = 0; s < uw; s++)
                            WriteRaw(value[p, q, r, s], p, q, r, s);
        }

        /// <summary>
        /// Uses the same clamp-then-write passes as the lower ranks, over all five dimensions.
        /// </summary>
        private void SetValues5D(double[, , , ,] value)
        {
            int dimX = Characteristic.Layout.DimX;
            int dimY = Characteristic.Layout.DimY;
            int dimZ = Characteristic.Layout.DimZ;
            int dimW = Characteristic.Layout.DimW;
            int dimV = Characteristic.Layout.DimV;
            int rt = Math.Min(dimX, value.GetLength(0));
            int su = Math.Min(dimY, value.GetLength(1));
            int tv = Math.Min(dimZ, value.GetLength(2));
            int uw = Math.Min(dimW, value.GetLength(3));
            int vx = Math.Min(dimV, value.GetLength(4));
            for (int p = 0; p < rt; p++)
                for (int q = 0; q < su; q++)
                    for (int r = 0; r < tv; r++)
                        for (int s = 0; s < uw; s++)
                            for (int t = 0; t < vx; t++)
                                ClampValue(ref value[p, q, r, s, t]);
            for (int p = 0; p < rt; p++)
                for (int q = 0; q < su; q++)
                    for (int r = 0; r < tv; r++)
                        for (int s = 0; s < uw; s++)
                            for (int t = 0; t < vx; t++)
                                WriteRaw(value[p, q, r, s, t], p, q, r, s, t);
        }

        /// <summary>
        /// The GetValue overloads wrap ReadRaw with no Kind check; the caller chooses the overload
        /// that matches the object's dimensions.
        /// </summary>
        public double GetValue()
        {
            return ReadRaw();
        }

        public double GetValue(int x)
        {
            return ReadRaw(x);
        }

        public double GetValue(int x, int y)
        {
            return ReadRaw(x, y);
        }

        public double GetValue(int x, int y, int z)
        {
            return ReadRaw(x, y, z);
        }

        public double GetValue(int x, int y, int z, int _4)
        {
            return ReadRaw(x, y, z, _4);
        }

        public double GetValue(int x, int y, int z, int _4, int _5)
        {
            return ReadRaw(x, y, z, _4, _5);
        }

        /// <summary>
        /// ASCII access uses the aligned byte walk and, when writing, skips ClampValue.
        /// </summary>
        public byte[] GetASCII()
        {
            return ReadAsciiBytes();
        }

        public void SetASCII(byte[] val)
        {
            WriteAsciiBytes(val);
        }

        /// <summary>
        /// Each SetValue clamps its own copy of dVal and then writes it, so the caller's variable
        /// is left unchanged.
        /// </summary>
        public void SetValue(double dVal)
        {
            ClampValue(ref dVal);
            WriteRaw(dVal);
        }

        public void SetValue(double dVal, int x)
        {
            ClampValue(ref dVal);
            WriteRaw(dVal, x);
        }

        public void SetValue(double dVal, int x, int y)
        {
            ClampValue(ref dVal);
            WriteRaw(dVal, x, y);
        }

        public void SetValue(double dVal, int x, int y, int z)
        {
            ClampValue(ref dVal);
            WriteRaw(dVal, x, y, z);
        }

        public void SetValue(double dVal, int x, int y, int z, int _4)
        {
            ClampValue(ref dVal);
            WriteRaw(dVal, x, y, z, _4);
        }

        public void SetValue(double dVal, int x, int y, int z, int _4, int _5)
        {
            ClampValue(ref dVal);
            WriteRaw(dVal, x, y, z, _4, _5);
        }
    }

}
