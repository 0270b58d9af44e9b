using System;
using System.Collections.Generic;
using System.IO;
using ValreRex.ASAP2.A2Lib;
using ValreRex.ASAP2.Parser;
using Xunit;

namespace VDMOffline.Tests.Asap2
{
    public class A2HLJobTests
    {
        private readonly A2HL a2 = A2LFileTests.Open(A2LFileTests.DataPath("small.a2l"));

        [Fact]
        public void BrokenReferencesAreReportedToTheCallback()
        {
            var reported = new List<string>();
            a2.CheckReferencesCallback = (type, name, sym, refName) => reported.Add(type + " " + name + " " + sym.String + " " + refName);
            a2.DeleteMeasurement("nEngine");

            Assert.False(a2.CheckAllReferences());
            Assert.Contains("AXIS_PTS AxTorque InputQuantity nEngine", reported);
            Assert.Contains("AXIS_DESCR CurveTorque InputQuantity nEngine", reported);
        }

        [Fact]
        public void CascadeDeleteRemovesTheReferencesToo()
        {
            a2.DeleteMeasurementAndAllReferences("nEngine");

            Assert.Null(a2.GetMeasurement("nEngine"));
            Assert.Equal("NO_INPUT_QUANTITY", a2.GetAxisPts("AxTorque").InputQuantityIdent);
            Assert.Equal("NO_INPUT_QUANTITY", a2.GetCharacteristic("CurveTorque").AxisDescr[0].InputQuantityIdent);
            Assert.True(a2.CheckAllReferences());
        }

        [Fact]
        public void CharacteristicIsCopiedIntoAnotherFileAndPrinted()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "ASAP2_VERSION 1 61\n/begin PROJECT T \"\"\n  /begin MODULE M \"\"\n  /end MODULE\n/end PROJECT\n");
            A2HL target = A2LFileTests.Open(path);
            File.Delete(path);

            target.MigrateRecordLayout(a2.GetRecordLayout("RL_Word"));
            target.MigrateConversion(a2.GetConversion("CM_Speed"));
            target.MigrateCharacteristic(a2.GetCharacteristic("KlMax"));

            A2Characteristic c = target.GetCharacteristic("KlMax");
            Assert.Equal(0x1000u, c.Address);
            Assert.Equal("Kl_Max", c.DisplayIdentifier);
            Assert.True(target.CheckAllReferences());
            string text = target.RawAsap2.BuildOriginalText();
            Assert.Contains("/begin CHARACTERISTIC KlMax \"max torque\" VALUE 0x1000 RL_Word 0 CM_Speed 0 8000", text);
            Assert.Contains("FNC_VALUES 1 UWORD ROW_DIR DIRECT", text);
            Assert.Contains("COEFFS_LINEAR 2 10", text);
        }

        [Fact]
        public void FileInAWindowsCodePageIsDecodedWithIt()
        {
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);   // built into .NET Framework
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, System.Text.Encoding.GetEncoding(1252).GetBytes("ASAP2_VERSION 1 61\n/begin PROJECT P \"Drehmoment \u20ac\"\n/end PROJECT\n"));
            DataAccess da = new Asap2Parser(null, null).ParseFile(path, 1252);
            File.Delete(path);

            Assert.Equal(1252u, da.GetUsedCodePage());
            Assert.Equal("Drehmoment \u20ac", da.RootBlock.GetElementByKey(da.PROJECT).GetEmbeddedBlock(0).GetElementByKey(da.LongIdentifier).GetString(0));
        }
    }
}

namespace VDMOffline.Tests.Asap2
{
    using System.IO;
    using ValreRex.ASAP2.Parser;
    using Xunit;

    public class A2mlTests
    {
        [Fact]
        public void A2mlDeclarationsArePrintedFromTheirTypesAndReadAgain()
        {
            DataAccess da = A2LFileTests.Parse(A2LFileTests.DataPath("small.a2l"));
            string text = da.PrintText(null);

            int iStruct = text.IndexOf("struct Protocol_Layer{");
            Assert.True(iStruct > 0 && iStruct < text.IndexOf("block \"IF_DATA\" taggedunion if_data{"));
            Assert.Contains("block \"PROTOCOL_LAYER\" struct Protocol_Layer;", text);
            Assert.Contains("\"GET_ID\" = 250", text);
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            Assert.Equal(text, A2LFileTests.Parse(path).PrintText(null));   // throws on any syntax error
            File.Delete(path);

            da.EmbedTypesForAmlExport();
            text = da.PrintText(null);
            Assert.Contains("block \"PROTOCOL_LAYER\" struct Protocol_Layer{", text);
            Assert.DoesNotContain("struct Protocol_Layer;", text);
        }
    }
}
