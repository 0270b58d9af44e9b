using Native;
using ValreRex.ASLL;
using Xunit;

namespace VDMOffline.Tests.AsllLists
{
    /// <summary>The documentation lists, figures and requirements read their attributes and children through their own
    /// scanner dialects (the internal read methods behind the licence check).</summary>
    public class ListReadTests
    {
        private delegate T ReadMethod<T>(XmlStreamScanner s, out bool bScanEndTag);

        private static T Read<T>(string xml, string tag, ReadMethod<T> read)
        {
            using (var s = new XmlStreamScanner(xml, tag, false))
            {
                return read(s, out bool bScanEndTag);
            }
        }

        [Fact]
        public void LabeledList_ReadsAttributesIndentSampleAndItems()
        {
            LABELED_LIST list = Read<LABELED_LIST>("<LABELED-LIST S=\"s\" BREAK=\"NO-BREAK\" KEEP-WITH-PREVIOUS=\"KEEP\" UNKNOWN=\"u\">\r\n <INDENT-SAMPLE><L-2 L=\"EN\">xx</L-2></INDENT-SAMPLE>"
                + "<LABELED-ITEM><ITEM-LABEL><L-2 L=\"EN\">one</L-2></ITEM-LABEL></LABELED-ITEM>\r\n<LABELED-ITEM HELP-ENTRY=\"h\"><ITEM-LABEL><L-2 L=\"DE\">two</L-2></ITEM-LABEL></LABELED-ITEM></LABELED-LIST>",
                "LABELED-LIST", LABELED_LIST.ScanXml);
            Assert.Equal("s", list.S);
            Assert.Equal(CHAPTER_ENUM_BREAK__SIMPLE.NO_BREAK, list.BREAK);
            Assert.Equal(KEEP_WITH_PREVIOUS_ENUM__SIMPLE.KEEP, list.KEEP_WITH_PREVIOUS);
            Assert.NotNull(list.INDENT_SAMPLE);
            Assert.Equal(2, list.LABELED_ITEM.Count);
            Assert.Equal("h", list.LABELED_ITEM[1].HELP_ENTRY);
            Assert.Single(list.LABELED_ITEM[1].ITEM_LABEL.L_2);
        }

        [Fact]
        public void List_ReadsTypeAndItems()
        {
            LIST list = Read<LIST>("<LIST TYPE=\"NUMBER\"><ITEM><P><L-1 L=\"EN\">a</L-1></P></ITEM><ITEM><P><L-1 L=\"EN\">b</L-1></P></ITEM></LIST>", "LIST", LIST.FromXml01);
            Assert.True(list.TYPESpecified);
            Assert.Equal(LIST_ENUM__SIMPLE.NUMBER, list.TYPE);
            Assert.Equal(2, list.ITEM.Count);
        }

        [Fact]
        public void DefList_ReadsItems()
        {
            DEF_LIST list = Read<DEF_LIST>("<DEF-LIST><DEF-ITEM><SHORT-NAME>d1</SHORT-NAME></DEF-ITEM><DEF-ITEM><SHORT-NAME>d2</SHORT-NAME></DEF-ITEM></DEF-LIST>", "DEF-LIST", DEF_LIST.FromXml_local);
            Assert.Equal(2, list.DEF_ITEM.Count);
            Assert.Equal("d2", list.DEF_ITEM[1].SHORT_NAME.Value);
        }

        [Fact]
        public void TraceableText_ReadsItsChoiceOfBlocks_InOrder()
        {
            TRACEABLE_TEXT trace = Read<TRACEABLE_TEXT>("<TRACE UUID=\"u1\"><SHORT-NAME>t1</SHORT-NAME><CATEGORY>c</CATEGORY><TRACE-REFS><TRACE-REF DEST=\"TRACEABLE-TEXT\">/a/b</TRACE-REF></TRACE-REFS>"
                + "<P><L-1 L=\"EN\">p</L-1></P><LABELED-LIST><LABELED-ITEM><ITEM-LABEL><L-2 L=\"EN\">one</L-2></ITEM-LABEL></LABELED-ITEM></LABELED-LIST>"
                + "<LIST><ITEM><P><L-1 L=\"EN\">a</L-1></P></ITEM></LIST><STRUCTURED-REQ><SHORT-NAME>r1</SHORT-NAME><CATEGORY>k</CATEGORY></STRUCTURED-REQ></TRACE>",
                "TRACE", TRACEABLE_TEXT.ScanTRACEABLE_TEXT);
            Assert.Equal("u1", trace.UUID);
            Assert.Equal("t1", trace.SHORT_NAME.Value);
            Assert.Equal("c", trace.CATEGORY.Value);
            Assert.Equal(4, trace.Choice.Count);
            Assert.IsType<MULTI_LANGUAGE_PARAGRAPH>(trace.Choice[0]);
            Assert.IsType<LABELED_LIST>(trace.Choice[1]);
            Assert.IsType<LIST>(trace.Choice[2]);
            Assert.Equal("k", Assert.IsType<STRUCTURED_REQ>(trace.Choice[3]).CATEGORY.Value);
        }

        [Fact]
        public void StructuredReq_ReadsFragmentsCategoryAndTraceRefs()
        {
            STRUCTURED_REQ req = Read<STRUCTURED_REQ>("<STRUCTURED-REQ S=\"s\" BREAK=\"BREAK\"><SHORT-NAME>r1</SHORT-NAME><SHORT-NAME-FRAGMENTS><SHORT-NAME-FRAGMENT><FRAGMENT>F</FRAGMENT><ROLE>R</ROLE></SHORT-NAME-FRAGMENT></SHORT-NAME-FRAGMENTS>"
                + "<DESC><L-2 L=\"EN\">d</L-2></DESC><CATEGORY>k</CATEGORY><TRACE-REFS><TRACE-REF DEST=\"TRACEABLE-TEXT\">/x</TRACE-REF></TRACE-REFS></STRUCTURED-REQ>",
                "STRUCTURED-REQ", STRUCTURED_REQ.FromXmlInt);
            Assert.Equal(CHAPTER_ENUM_BREAK__SIMPLE.BREAK, req.BREAK);
            Assert.Equal("F", req.SHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT[0].FRAGMENT.Value);
            Assert.Single(req.DESC.L_2);
            Assert.Equal("k", req.CATEGORY.Value);
            Assert.Equal("/x", req.TRACE_REFS.TRACE_REF[0].Value);
            Assert.Equal(TRACEABLE__SUBTYPES_ENUM.TRACEABLE_TEXT, req.TRACE_REFS.TRACE_REF[0].DEST);
        }

        [Fact]
        public void XFile_ReadsShortNameFragments()
        {
            XFILE file = Read<XFILE>("<XFILE><SHORT-NAME>f</SHORT-NAME><SHORT-NAME-FRAGMENTS><SHORT-NAME-FRAGMENT><FRAGMENT>F1</FRAGMENT><ROLE>R</ROLE></SHORT-NAME-FRAGMENT><SHORT-NAME-FRAGMENT><FRAGMENT>F2</FRAGMENT><ROLE>R</ROLE></SHORT-NAME-FRAGMENT></SHORT-NAME-FRAGMENTS></XFILE>",
                "XFILE", XFILE.FromXml_internal);
            Assert.Equal("f", file.SHORT_NAME.Value);
            Assert.Equal("F2", file.SHORT_NAME_FRAGMENTS.SHORT_NAME_FRAGMENT[1].FRAGMENT.Value);
        }

        [Fact]
        public void Graphic_ReadsAttributesAndRevisionLabels()
        {
            GRAPHIC graphic = Read<GRAPHIC>("<GRAPHIC FILENAME=\"a.png\" WIDTH=\"10\"><REVISION-LABELS><REVISION-LABEL>1.0</REVISION-LABEL><REVISION-LABEL>2.0</REVISION-LABEL></REVISION-LABELS></GRAPHIC>",
                "GRAPHIC", GRAPHIC.FromXml_GRAPHIC);
            Assert.Equal("a.png", graphic.FILENAME);
            Assert.Equal("10", graphic.WIDTH);
            Assert.Equal(2, graphic.REVISION_LABELS.REVISION_LABEL.Count);
            Assert.Equal("2.0", graphic.REVISION_LABELS.REVISION_LABEL[1].Value);
        }

        [Fact]
        public void Xref_ReadsLabelAndReference()
        {
            XREF xref = Read<XREF>("<XREF SHOW-CONTENT=\"SHOW-CONTENT\"><LABEL-1>x</LABEL-1><REFERRABLE-REF DEST=\"TRACEABLE-TEXT\">/r</REFERRABLE-REF></XREF>", "XREF", XREF.__new);
            Assert.NotNull(xref.LABEL_1);
            Assert.Equal("/r", xref.REFERRABLE_REF.Value);
        }

        [Fact]
        public void SdgCaption_ReadsDesc()
        {
            SDG_CAPTION caption = Read<SDG_CAPTION>("<SDG-CAPTION><SHORT-NAME>c</SHORT-NAME><DESC><L-2 L=\"EN\">d</L-2></DESC></SDG-CAPTION>", "SDG-CAPTION", SDG_CAPTION.FromXml);
            Assert.Equal("c", caption.SHORT_NAME.Value);
            Assert.Single(caption.DESC.L_2);
        }

        [Fact]
        public void MlFigure_ReadsCaptionAndGraphics()
        {
            ML_FIGURE figure = Read<ML_FIGURE>("<FIGURE><FIGURE-CAPTION><SHORT-NAME>c</SHORT-NAME></FIGURE-CAPTION><L-GRAPHIC L=\"EN\"><GRAPHIC FILENAME=\"a.png\"/></L-GRAPHIC></FIGURE>", "FIGURE", ML_FIGURE.ScanXml);
            Assert.NotNull(figure.FIGURE_CAPTION);
            Assert.Single(figure.L_GRAPHIC);
        }

        [Fact]
        public void MsrQueryP2_ReadsPropsNameAndArguments()
        {
            MSR_QUERY_P_2 query = Read<MSR_QUERY_P_2>("<MSR-QUERY-P-2><MSR-QUERY-PROPS><MSR-QUERY-NAME>n</MSR-QUERY-NAME><MSR-QUERY-ARG SI=\"a\">v</MSR-QUERY-ARG><MSR-QUERY-ARG SI=\"b\">w</MSR-QUERY-ARG></MSR-QUERY-PROPS></MSR-QUERY-P-2>",
                "MSR-QUERY-P-2", MSR_QUERY_P_2.FromXml);
            Assert.Equal("n", query.MSR_QUERY_PROPS.MSR_QUERY_NAME.Value);
            Assert.Equal(2, query.MSR_QUERY_PROPS.MSR_QUERY_ARG.Count);
            Assert.Equal("b", query.MSR_QUERY_PROPS.MSR_QUERY_ARG[1].SI);
            Assert.Equal("w", query.MSR_QUERY_PROPS.MSR_QUERY_ARG[1].Value);
        }

        [Fact]
        public void SdgsdxRef_ReadsDestIndexAndPath()
        {
            SDGSDX_REF reference = Read<SDGSDX_REF>("<SDGSDX-REF DEST=\"TRACEABLE-TEXT\" INDEX=\"3\">/p/x</SDGSDX-REF>", "SDGSDX-REF", SDGSDX_REF.FromXml);
            Assert.Equal("TRACEABLE_TEXT", reference.DEST.ToString());
            Assert.Equal("3", reference.INDEX);
            Assert.Equal("/p/x", reference.Value);
        }

        [Fact]
        public void CryptoServiceQueueShortNameFragments_ReadsItsFragments_AndLeavesTheEndTag()
        {
            const string xml = "<SHORT-NAME-FRAGMENTS>\r\n<SHORT-NAME-FRAGMENT><FRAGMENT>F1</FRAGMENT><ROLE>R</ROLE></SHORT-NAME-FRAGMENT>\r\n"
                + "<SHORT-NAME-FRAGMENT><FRAGMENT>F2</FRAGMENT><ROLE>R</ROLE></SHORT-NAME-FRAGMENT>\r\n</SHORT-NAME-FRAGMENTS>";
            using (var s = new XmlStreamScanner(xml, "SHORT-NAME-FRAGMENTS", false))
            {
                CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS fragments = CRYPTO_SERVICE_QUEUESHORT_NAME_FRAGMENTS.FromXml(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                s.ReadEndTag("SHORT-NAME-FRAGMENTS");
                Assert.Equal(2, fragments.SHORT_NAME_FRAGMENT.Count);
                Assert.Equal("F2", fragments.SHORT_NAME_FRAGMENT[1].FRAGMENT.Value);
            }
        }

        [Fact]
        public void LabeledList_AWrongEndTagIsAnError()
        {
            Assert.Throws<ValreRex.Xml.Helper.XmlScanException>(() => Read<LABELED_LIST>("<LABELED-LIST><LABELED-ITEM><ITEM-LABEL><L-2 L=\"EN\">one</L-2></ITEM-LABEL></LABELED-ITEX></LABELED-LIST>", "LABELED-LIST", LABELED_LIST.ScanXml));
        }

        [Fact]
        public void RptComponentRptExecutableEntitys_ReadsEveryEntity_AndLeavesTheEndTag()
        {
            const string xml = "<RPT-EXECUTABLE-ENTITYS>\r\n<RPT-EXECUTABLE-ENTITY><SHORT-NAME>E1</SHORT-NAME></RPT-EXECUTABLE-ENTITY>\r\n"
                + "<RPT-EXECUTABLE-ENTITY><SHORT-NAME>E2</SHORT-NAME></RPT-EXECUTABLE-ENTITY>\r\n</RPT-EXECUTABLE-ENTITYS>";
            using (var s = new XmlStreamScanner(xml, "RPT-EXECUTABLE-ENTITYS", false))
            {
                RPT_COMPONENTRPT_EXECUTABLE_ENTITYS entities = RPT_COMPONENTRPT_EXECUTABLE_ENTITYS.ReadXml(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                s.ReadEndTag("RPT-EXECUTABLE-ENTITYS");
                Assert.Equal(2, entities.RPT_EXECUTABLE_ENTITY.Count);
                Assert.Equal("E2", entities.RPT_EXECUTABLE_ENTITY[1].SHORT_NAME.Value);
            }
        }
    }
}
