using System;
using System.IO;
using System.Linq;
using ValreRex.ASAP2.A2Lib;
using ValreRex.ASAP2.Parser;
using Xunit;

namespace VDMOffline.Tests.Asap2
{
    public class A2LFileTests
    {
        internal static string DataPath(string name) => Path.Combine(AppContext.BaseDirectory, "Asap2", "Data", name);

        internal static DataAccess Parse(string path) => new Asap2Parser(null, null).ParseFile(path, 28591);

        // behind A2HL's licence check: the internal constructor that the public one calls after it
        internal static A2HL Open(string path) => new A2HL(Parse(path), true);

        [Fact]
        public void SmallFileIsParsedIntoItsObjects()
        {
            A2HL a2 = Open(DataPath("small.a2l"));

            A2Measurement m = a2.GetMeasurement("nEngine");
            Assert.Equal("UWORD", m.Datatype);
            Assert.Equal(0xD000, m.EcuAddress);
            Assert.Equal("%6.1", m.Format);
            A2Characteristic c = a2.GetCharacteristic("KlMax");
            Assert.Equal(0u, (uint)c.TypeValue);
            Assert.Equal(0x1000u, c.Address);
            Assert.Equal("RL_Word", c.Deposit.Name);
            Assert.Equal("Kl_Max", c.DisplayIdentifier);
            A2Conversion cm = c.Conversion;
            Assert.Equal("LINEAR", cm.ConversionType);
            Assert.Equal(210.0, cm.RawToPhys(100, out string sDefault));
            A2Characteristic curve = a2.GetCharacteristic("CurveTorque");
            Assert.Equal("AxTorque", curve.AxisDescr.Single().AxisPtsRefIdent);
            Assert.Equal(new ushort[] { 3, 1, 1 }, a2.GetCharacteristic("BlkGain").GetMatrixDimList());
            Assert.Equal(4, a2.GetAxisPts("AxTorque").MaxAxisPoints);
            Assert.True(a2.CheckAllReferences());
        }

        [Fact]
        public void SyntaxErrorIsReportedWithItsLine()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "ASAP2_VERSION 1 61\n/begin PROJECT P \"\"\n  /begin MODULE M \"\"\n    /begin MEASUREMENT m \"\" UWORD NO_COMPU_METHOD 0 0 0\n    /end MEASUREMENT\n  /end MODULE\n/end PROJECT\n");
            uint line = 0;
            string text = null;
            new Asap2Parser((p, l, col, sev, no, t) => { line = l; text ??= t; return true; }, null).ParseFile(path, 28591);
            Assert.Equal(5u, line);
            Assert.Contains("UpperLimit", text);

            var e = Assert.Throws<Asap2ParserException>(() => Parse(path));
            Assert.Contains("(5)", e.Message);

            // the parser that refused the file reads the next one
            var parser = new Asap2Parser(null, null);
            Assert.Throws<Asap2ParserException>(() => parser.ParseFile(path, 28591));
            parser.ParseFile(DataPath("small.a2l"), 28591);
            File.Delete(path);
        }

        [Fact]
        public void RenamedObjectIsWrittenAndReadBack()
        {
            A2HL a2 = Open(DataPath("small.a2l"));
            a2.GetCompuTab("VT_Gear").Rename("VT_Gears");

            string path = Path.GetTempFileName();
            File.WriteAllText(path, a2.RawAsap2.BuildOriginalText(), System.Text.Encoding.Latin1);
            A2HL back = Open(path);
            File.Delete(path);

            Assert.Null(back.GetCompuTab("VT_Gear"));
            Assert.Equal("G1", back.GetCompuTab("VT_Gears").GetCompuVTabRows()[1].m_sOutVal);
            Assert.Equal("VT_Gears", back.GetConversion("CM_Gear").CompuTabRefIdent);
            Assert.True(back.CheckAllReferences());
            Assert.Equal("/* small hand-written A2L file for the tests */", back.RawAsap2.RootFileInfo.GetFileHeader());
            Assert.Contains("/begin SEGMENT 0x01 0x02 /end SEGMENT", back.RawAsap2.BuildOriginalText());
        }
    }
}
