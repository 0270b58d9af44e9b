using System;
using System.IO;
using System.Linq;
using ValreRex.ASAP2.A2Lib;
using Xunit;

namespace VDMOffline.Tests.Asap2
{
    public class HexFileTests
    {
        private static string DataPath(string name) => Path.Combine(AppContext.BaseDirectory, "Asap2", "Data", name);

        private static string[] Lines(string path) => File.ReadAllLines(path).Where(l => l.Length > 0).ToArray();

        [Theory]
        [InlineData("calib.hex", typeof(IntelHexFormatter))]
        [InlineData("calib.s37", typeof(MotorolaSFormatter))]
        public void HexFileRoundTripsThroughTheFormatterItReturns(string name, Type formatterType)
        {
            CalibData data = HexFile.ReadFileReturnFormatter(DataPath(name), out HexFileFormatterBase formatter, out string msg);

            Assert.Null(msg);
            Assert.IsType(formatterType, formatter);
            Assert.Equal(2, data.Count);
            Assert.Equal(0x11000u, data.GetMemoryBlock(0).Address);
            Assert.Equal(20u, data.GetMemoryBlock(0).Size);
            Assert.Equal(0x11100u, data.GetMemoryBlock(1).Address);
            Assert.Equal(0xDEADBEEFu, data.ReadDWord(0x11100, false));
            Assert.Equal((ushort)0x3130, data.ReadWord(0x11000, true));

            data.WriteByte(0x11013, 0x7F);
            string outPath = Path.GetTempFileName();
            HexFile.WriteFile(outPath, data, formatter);
            CalibData back = HexFile.ReadFile(outPath, formatter, out msg);
            Assert.Equal(0x7F, back.ReadByte(0x11013));

            data.WriteByte(0x11013, 0x43);
            HexFile.WriteFile(outPath, data, formatter);
            Assert.Equal(Lines(DataPath(name)), Lines(outPath));
            File.Delete(outPath);
        }

        [Fact]
        public void IntelRecordsAddSegmentAndLinearBase()
        {
            // 02 record: segment 0x1000 -> 0x10000; 04 record: 0x0002 -> 0x20000; both add up as Write emits them (INTELHEX_99)
            var f = new IntelHexFormatter();
            CalibData data = f.Read(new StreamReader(new MemoryStream(System.Text.Encoding.ASCII.GetBytes(
                ":020000040002F8\n:020000021000EC\n:0200100055AA EF\n:00000001FF\n".Replace(" ", "")))), out string msg);
            Assert.Null(msg);
            Assert.Equal(0x30010u, data.GetMemoryBlock(0).Address);
            Assert.Equal(IntelHexFormatter.IntelHexFormat.INTELHEX_99, f.HexFormat);
        }

        [Fact]
        public void IntelDataRecordsStopAtTheSegmentBoundary()
        {
            var data = new CalibData();
            data.AddMemoryBlock(new MemoryBlock(0xFFF8, 16, 0xAB));
            var stream = new MemoryStream();
            using (var sw = new StreamWriter(stream))
                new IntelHexFormatter().Write(sw, data);
            string[] records = System.Text.Encoding.ASCII.GetString(stream.ToArray()).Split('\n').Where(l => l.StartsWith(":") && l.Substring(7, 2) == "00").ToArray();
            Assert.Equal(new[] { 8, 8 }, records.Select(l => Convert.ToInt32(l.Substring(1, 2), 16)));
            Assert.Equal(new[] { 0xFFF8, 0 }, records.Select(l => Convert.ToInt32(l.Substring(3, 4), 16)));
        }

        [Fact]
        public void ChecksumErrorIsReportedWithItsLineUnlessIgnored()
        {
            string text = ":020000040001F9\n:0410100040414243D7\n:00000001FF\n";
            var f = new IntelHexFormatter();
            Assert.Null(f.Read(new StreamReader(new MemoryStream(System.Text.Encoding.ASCII.GetBytes(text))), out string msg));
            Assert.Equal("Checksum error in line 2", msg);

            f.IgnoreCheckSum = true;
            Assert.NotNull(f.Read(new StreamReader(new MemoryStream(System.Text.Encoding.ASCII.GetBytes(text))), out msg));

            var s = new MotorolaSFormatter();
            Assert.Null(s.Read(new StreamReader(new MemoryStream(System.Text.Encoding.ASCII.GetBytes("S3090001101040414243CE\n"))), out msg));
            Assert.Equal("Checksum error in line 1", msg);
        }

        [Fact]
        public void MalformedRecordThrows()
        {
            Assert.Throws<InvalidHexFileFormatException>(() =>
                new IntelHexFormatter().Read(new StreamReader(new MemoryStream(System.Text.Encoding.ASCII.GetBytes(":04101000404G4243D6\n"))), out string msg));
        }

        [Fact]
        public void HierarchyReadsFromItsFirstCalibData()
        {
            var top = new CalibData();
            top.AddMemoryBlock(new MemoryBlock(0x100, 4, 0xAB));
            var bottom = new CalibData();
            bottom.AddMemoryBlock(new MemoryBlock(0x100, 4, 0x00));
            var cdh = new CalibDataHierarchy();
            cdh.AddTail(bottom);
            cdh.AddHead(top);
            Assert.Equal(new byte[] { 0xAB, 0xAB }, cdh.ReadMemory(0x102, 2));
            Assert.Throws<AddressOutOfRangeException>(() => cdh.ReadMemory(0x103, 2));
        }
    }
}
