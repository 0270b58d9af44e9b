// SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING's TYPE-MAPPING. No file holds more than its field (the
// choice, ValreRex.ASLL/SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGTYPE_MAPPING.cs); these are the write and read
// halves its holder (ValreRex.ASLL/SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPING.cs) calls, in the shape of
// SENDER-REC-RECORD-ELEMENT-MAPPING's COMPLEX-TYPE-MAPPING (ValreRex.ASLL/SENDER_REC_RECORD_ELEMENT_MAPPINGAPPLICATION_RECORD_ELEMENT_REF.cs), which has the same choice.
// The file waits with its holder on the two left-out choice classes (LeftOut.props).
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGTYPE_MAPPING
    {
        private delegate T ReadChild<T>(global::Native.XmlStreamScanner s, out bool bScanEndTag);

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_Choice is SENDER_REC_ARRAY_TYPE_MAPPING oArray)
                oArray.ToXml(sbXml, "SENDER-REC-ARRAY-TYPE-MAPPING", "SENDER-REC-ARRAY-TYPE-MAPPING");
            if (m_Choice is SENDER_REC_RECORD_TYPE_MAPPING oRecord)
                oRecord.ToXml(sbXml, "SENDER-REC-RECORD-TYPE-MAPPING", "SENDER-REC-RECORD-TYPE-MAPPING");
            sbXml.WriteEndTag(sTag);
            sbXml.Write('\r', '\n');
        }

        internal static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGTYPE_MAPPING FromXml_0(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            var o = new SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGTYPE_MAPPING();
            bScanEndTag = s.SkipAttributesUntilTagEnd();
            s.SkipWhitespaceAndComments();
            if (bScanEndTag)
            {
                ARObjectBase oArray = Child<SENDER_REC_ARRAY_TYPE_MAPPING>(s, "SENDER-REC-ARRAY-TYPE-MAPPING", SENDER_REC_ARRAY_TYPE_MAPPING._FromXml);
                ARObjectBase oRecord = Child<SENDER_REC_RECORD_TYPE_MAPPING>(s, "SENDER-REC-RECORD-TYPE-MAPPING", SENDER_REC_RECORD_TYPE_MAPPING.FromXmlInternal);
                if (oArray != null && oRecord != null)
                    throw new XmlScanException(Error.ChoiceMemberAlreadyAssigned, "SENDER-REC-RECORD-TYPE-MAPPING", s.LineNumber);
                o.m_Choice = oArray ?? oRecord;
            }
            return o;
        }

        // reads the child element sTag when it stands at the read position, its end tag included
        private static unsafe T Child<T>(global::Native.XmlStreamScanner s, string sTag, ReadChild<T> read) where T : class
        {
            s.EnsureChars(sTag.Length + 2);
            if (s.CharBuffer[s.ReadPosition] != '<' || !s.MatchesTagAt(sTag, s.ReadPosition + 1)) return null;
            s.PushTag(sTag);
            s.ReadPosition += (uint)sTag.Length + 1;
            T oChild = read(s, out bool bEndTag);
            if (bEndTag) s.ReadEndTag(sTag);
            else s.SkipWhitespaceAndComments();
            s.PopTag();
            return oChild;
        }
    }
}
