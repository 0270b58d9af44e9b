using System;
using ValreRex.ASAP2.A2Lib;
using Xunit;

namespace VDMOffline.Tests.Asap2
{
    public class CalibrationTests
    {
        private readonly A2HL a2 = A2LFileTests.Open(A2LFileTests.DataPath("small.a2l"));
        private readonly CalibDataHierarchy cdh = new CalibDataHierarchy();
        private readonly CalibData data = new CalibData();

        public CalibrationTests()
        {
            data.AddMemoryBlock(new MemoryBlock(0x1000, 0x80, 0));
            cdh.AddHead(data);
        }

        [Fact]
        public void ValueIsReadAndWrittenRawAndPhysicalThroughLinearConversion()
        {
            A2LibData value = A2Lib.AccessCalib(cdh, a2.GetCharacteristic("KlMax")).GetCalibValues();
            Assert.True(value.IsParameter);

            value.Raw.RawValue = 100;
            Assert.Equal(100, data.ReadWord(0x1000, true));        // MOD_COMMON BYTE_ORDER MSB_LAST: little endian
            Assert.Equal(210.0, value.Phys.RealValue);            // 2 * raw + 10

            value.Phys.RealValue = 30;
            Assert.Equal(10, data.ReadWord(0x1000, true));
            Assert.Equal("30.0", value.Phys.FormattedPhys);
        }

        [Fact]
        public void CurveAndItsAxisAreReadAndWrittenThroughTableConversion()
        {
            A2LibCalib calib = A2Lib.AccessCalib(cdh, a2.GetCharacteristic("CurveTorque"));
            A2LibData curve = calib.GetCalibValues();
            Assert.True(curve.IsCurve);

            curve.Raw.RawValuesCurve = new double[] { -20, 0, 40, 100 };
            Assert.Equal(unchecked((ushort)-20), data.ReadWord(0x1010, true));   // SWORD values
            Assert.Equal(new double[] { 0, 0, 20, 50 }, curve.Phys.RealValuesCurve); // TAB_INTP 0->0, 100->50

            curve.Phys.RealValuesCurve = new double[] { 5, 10, 15, 25 };
            Assert.Equal(new double[] { 10, 20, 30, 50 }, curve.Raw.RawValuesCurve);

            A2LibData axis = calib.Axis(Axis.X).GetCalibValues();
            axis.Raw.RawValuesCurve = new double[] { 0, 1000, 2000, 3000 };
            Assert.Equal(1000, data.ReadWord(0x1032, true));       // AXIS_PTS AxTorque at 0x1030, UWORD
            Assert.Equal(new double[] { 10, 2010, 4010, 6010 }, axis.Phys.RealValuesCurve);
            Assert.Equal(new double[] { 0, 1000, 2000, 3000 }, A2Lib.AccessCalib(cdh, a2.GetAxisPts("AxTorque")).GetCalibValues().Raw.RawValuesCurve);
        }

        [Fact]
        public void ValueBlockIsReadAndWrittenThroughVerbalTable()
        {
            A2LibData blk = A2Lib.AccessCalib(cdh, a2.GetCharacteristic("BlkGain")).GetCalibValues();
            Assert.True(blk.Is1DimValueBlock);

            blk.Phys.StrValues1DimValueBlock = new[] { "G1", "N", "G2" };
            Assert.Equal(new double[] { 1, 0, 2 }, blk.Raw.RawValues1DimValueBlock);
            Assert.Equal(2, data.ReadWord(0x1024, true));

            blk.Raw.RawValues1DimValueBlock = new double[] { 2, 2, 1 };
            Assert.Equal(new[] { "G2", "G2", "G1" }, blk.Phys.StrValues1DimValueBlock);
            blk.Raw.RawValues1DimValueBlock = new double[] { 1, 0, 2 };
            data.WriteWord(0x1024, 5, true);                                   // 5: no entry, the table's default
            Assert.Equal(new[] { "G1", "N", "invalid" }, Array.ConvertAll(blk.Phys.FormattedPhys1DimValueBlock, s => s.Trim()));
            Assert.Throws<CannotConvertStringException>(() => blk.Phys.StrValues1DimValueBlock = new[] { "G9", "N", "N" });
        }

        [Fact]
        public void PhysicalValueOutsideTheLimitsIsClampedOrRefused()
        {
            A2LibData value = A2Lib.AccessCalib(cdh, a2.GetCharacteristic("KlMax")).GetCalibValues();
            value.Phys.RealValue = 9000;                 // UpperLimit 8000
            Assert.Equal(8000.0, value.Phys.RealValue);
            try
            {
                A2Lib.ThrowExceptionOnLimitViolation = true;
                Assert.Throws<LimitViolationException>(() => value.Phys.RealValue = 9000);
            }
            finally
            {
                A2Lib.ThrowExceptionOnLimitViolation = false;
            }
        }

        [Fact]
        public void MapAxisIsWrittenWithinTheAxisLimitsNotTheMapLimits()
        {
            A2LibData axis = A2Lib.AccessCalib(cdh, a2.GetCharacteristic("mTorque")).Axis(Axis.X).GetCalibValues();
            axis.Phys.RealValuesCurve = new double[] { 1000, 2500, 5500 };   // map -20..200, axis 0..6000
            Assert.Equal(new double[] { 1000, 2500, 5500 }, axis.Raw.RawValuesCurve);
            Assert.Equal(5500, data.ReadWord(0x1044, true));
        }

        [Fact]
        public void RawValueWithoutConversionIsWrittenAndClampedToItsLimits()
        {
            A2LibData value = A2Lib.AccessCalib(cdh, a2.GetCharacteristic("kNoCm")).GetCalibValues();
            value.Raw.RawValue = 700;
            Assert.Equal(700, data.ReadWord(0x1060, true));
            value.Raw.RawValue = 0xBEEF;                 // UpperLimit 1000
            Assert.Equal(1000, data.ReadWord(0x1060, true));
        }

        [Fact]
        public void RationalFunctionZeroIsFormattedWithoutSign()
        {
            A2LibData curve = A2Lib.AccessCalib(cdh, a2.GetCharacteristic("cFlow")).GetCalibValues();
            curve.Raw.RawValuesCurve = new double[] { 20, 24, 16, 20 };     // phys = (raw - 20) / 4
            Assert.Equal(new[] { "0.00", "1.00", "-1.00", "0.00" }, Array.ConvertAll(curve.Phys.FormattedPhysCurve, s => s.Trim()));
        }

        [Fact]
        public void AsciiTextLongerThanItsNumberStopsAtItsLastByte()
        {
            A2LibData text = A2Lib.AccessCalib(cdh, a2.GetCharacteristic("sName")).GetCalibValues();
            data.WriteByte(0x107C, 0x55);                // the byte after NUMBER 4
            text.Phys.SetASCII("ENGINE");
            Assert.Equal("ENGI", text.Phys.GetASCII());
            Assert.Equal(0x55, data.ReadByte(0x107C));
        }
    }
}
