/*
 * Writes and reads one reference element that carries a required enum DEST attribute, up to five
 * optional string attributes and escaped text content. ToXml wraps ToXmlBase and adds a line
 * break, while ToXmlBase writes the attributes in a fixed order and leaves out any that are null.
 * FromXml builds a scanner over a string and passes it to FromXmlBase, which accepts the
 * attributes in any order, rejects duplicates and a missing DEST, and then reads the text. The out
 * flag from FromXmlBase tells the caller whether a closing tag still follows the content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF;
using System;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using ValreRex.Xml.Helper;
using d.h;
namespace ValreRex.ASLL
{
    public partial class SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF:ARRefBase
    {
        protected I_SIGNAL_TRIGGERING__SUBTYPES_ENUM m_DEST;
        protected string m_Value;

        public I_SIGNAL_TRIGGERING__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        /// <summary>
        /// Element text; null writes nothing between the tags, and parsing sets it to the scanned
        /// string joined with any CDATA that follows.
        /// </summary>
        public string Value { get => m_Value; set => m_Value = value; }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            oop.ATTACH();
            ToXmlBase(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room before writing: fixed parts plus eight per character of each non-null
            // string attribute. With sTag "CALL-SIGNAL-TRIGGERING-REF" (26 characters) and every
            // string attribute null this is 192; if m_S is "abc" as well, it is 216.
            int iBaseLength = 5 + sTag.Length + 8 + 19 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 76 + 12;
            sbXml.EnsureFreeCapacity((uint)iBaseLength);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this class's, so a reader can still find the concrete type.
            if (sType != "SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPINGCALL-SIGNAL-TRIGGERING-REF") sbXml.Write(" xsi:type=\"SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPINGCALL-SIGNAL-TRIGGERING-REF\"");

            sbXml.Write(" DEST=\"");
            if ((int)m_DEST < 1) sbXml.WriteRaw(ValreRex.ASLL.EnumRenderer.I_SIGNAL_TRIGGERING__SUBTYPES_ENUM_Array[(int)m_DEST]);
            sbXml.Write('\"');
            // A null attribute is left out, but an empty string still writes the attribute with
            // empty quotes, so null and empty survive a round trip as different values.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('\"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('\"');
            }
            sbXml.Write('>');
            if (m_Value!=null) sbXml.WriteEscaped(m_Value);
            // Text is written after the start tag is closed, so an element with null Value comes
            // out with no content between its tags.
            sbXml.WriteEnd(sTag);
        }
        public static new SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF FromXml(string sXml)
        {
            oop.ATTACH();
            // The flag set by FromXmlBase is not used afterwards, so this entry point does not
            // consume the element's closing tag.
            using (XmlScanner S = new XmlScanner(sXml, "CALL-SIGNAL-TRIGGERING-REF", false))
            {
                bool bScanEndTag;

                return FromXmlBase(S, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor inside the start tag, just past the element name. It returns with the
        /// cursor after the text when the out flag is true; otherwise it returns right after the
        /// start tag's end.
        /// </summary>
        internal static SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF FromXmlBase(XmlScanner s, out bool bScanEndTag)
        {
            unsafe
            {
                SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF oInstance = new SIGNAL_BASED_METHOD_TO_I_SIGNAL_TRIGGERING_MAPPINGCALL_SIGNAL_TRIGGERING_REF();

                // One flag per attribute, so that a second occurrence of any of them throws
                // AttributeDuplicate.
                bool bDest = false;

                bool bS = false;

                bool bT = false;

                bool bBase = false;

                bool bBlueprintValue = false;

                bool bIndex = false;

                do
                {
                    s.SkipWhitespace();
                    // Buffers input ahead of the cursor so the fixed-width reads in the tests
                    // below have data to read.
                    s.EnsureAvailable(16);
                    s.m_Rest = "DEST";
                    // A cheap 16-bit check runs first. Then each wide read has its expected value
                    // subtracted and the differences are OR-ed, so the result is zero only when
                    // every part matches.
                    if (*(UInt16*)(s.m_Buf+s.m_iPos+1) == 69 && (*(UInt64*)(s.m_Buf+s.m_iPos) - 23644254530502724UL | (*(UInt16*)(s.m_Buf+s.m_iPos+4) - 61U)) == 0)
                    {
                        s.m_iPos += 5;
                        // The cursor has already moved past the name, so the reported duplicate
                        // position falls after it.
                        if (bDest) throw new XmlScanException(Error.AttributeDuplicate, "DEST", s.m_iAbsPos);
                        // The value is scanned against the renderer's name array and stored as an
                        // enum by its index.
                        oInstance.m_DEST = (I_SIGNAL_TRIGGERING__SUBTYPES_ENUM)s.ScanEnumValue(ValreRex.ASLL.EnumRenderer.I_SIGNAL_TRIGGERING__SUBTYPES_ENUM_Array);
                        bDest = true;
                        continue;
                    }
						s.m_Rest = "S";
						if(*(UInt32*)(s.m_Buf+s.m_iPos) == 3997779)
						{
							s.m_iPos += 2;
							if (bS) throw new XmlScanException(Error.AttributeDuplicate, "S", s.m_iAbsPos);
							oInstance.m_S = s.ScanAttrValue();
							bS = true;
							continue;
						}
						s.m_Rest = "T";
						if(*(UInt32*)(s.m_Buf+s.m_iPos) == 3997780)
						{
							s.m_iPos += 2;
							if (bT) throw new XmlScanException(Error.AttributeDuplicate, "T", s.m_iAbsPos);
							oInstance.m_T = s.ScanAttrValue();
							bT = true;
							continue;
						}
						s.m_Rest = "BASE";
						if(*(UInt16*)(s.m_Buf+s.m_iPos+1) == 65 && (*(UInt64*)(s.m_Buf+s.m_iPos) - 19422129879580738UL | (*(UInt16*)(s.m_Buf+s.m_iPos+4) - 61U)) == 0)
						{
							s.m_iPos += 5;
							if (bBase) throw new XmlScanException(Error.AttributeDuplicate, "BASE", s.m_iAbsPos);
							oInstance.m_BASE = s.ScanAttrValue();
							bBase = true;
							continue;
						}
						s.m_Rest = "BLUEPRINT-VALUE";
						if(*(UInt16*)(s.m_Buf+s.m_iPos+1) == 76 && (*(UInt64*)(s.m_Buf+s.m_iPos) - 19422138470236226UL | *(UInt64*)(s.m_Buf+s.m_iPos+4) - 21955361721417808UL | *(UInt64*)(s.m_Buf+s.m_iPos+8) - 18296242856329300UL | *(UInt64*)(s.m_Buf+s.m_iPos+12) - 17170269937664076UL) == 0)
						{
							s.m_iPos += 16;
							if (bBlueprintValue) throw new XmlScanException(Error.AttributeDuplicate, "BLUEPRINT-VALUE", s.m_iAbsPos);
							oInstance.m_BLUEPRINT_VALUE = s.ScanAttrValue();
							bBlueprintValue = true;
							continue;
						}
						s.m_Rest = "INDEX";
						if(*(UInt16*)(s.m_Buf+s.m_iPos+1) == 78 && (*(UInt64*)(s.m_Buf+s.m_iPos) - 19422065455923273UL | (*(UInt32*)(s.m_Buf+s.m_iPos+4) - 3997784U)) == 0)
						{
							s.m_iPos += 6;
							if (bIndex) throw new XmlScanException(Error.AttributeDuplicate, "INDEX", s.m_iAbsPos);
							oInstance.m_INDEX = s.ScanAttrValue();
							bIndex = true;
							continue;
						}
					// The loop ends only at one of the two terminator patterns checked here; any
					// other text is taken as an attribute this class does not know.
					if(*(UInt16*)(s.m_Buf+s.m_iPos) == 62 || *(UInt16*)(s.m_Buf+s.m_iPos) == 47 && *(UInt16*)(s.m_Buf+s.m_iPos+1) == 62) break;
					// Unknown attributes are skipped, not rejected, so extra attributes in the
					// input are dropped without error.
					s.SkipUnknownAttribute();
				} while (true);
				s.m_Rest = null;
				// DEST is the only required attribute; the check runs after the loop, so it fails
				// even when the other attributes are valid.
				if (!bDest) throw new XmlScanException(Error.AttributeRequired, "SIGNAL-BASED-METHOD-TO-I-SIGNAL-TRIGGERING-MAPPINGCALL-SIGNAL-TRIGGERING-REF", s.m_iAbsPos);
				bScanEndTag = true;
				// One terminator means the start tag is open and content follows; otherwise
				// ScanEndTag decides whether content follows.
				if (*(UInt16*)(s.m_Buf+s.m_iPos) == 62)
				{
					++s.m_iPos;
				}
				else
				{
					bScanEndTag = s.ScanEndTag();
				}
				if (bScanEndTag)
				{
					// Plain text comes first and any CDATA after it is appended, so both forms end
					// up in one Value string.
					string Value = s.ScanStringValue();
					oInstance.m_Value = string.Concat(Value, s.ScanCData());
            s.SkipWhitespace();
				}
				else
				{
					// Pure Start Element
					s.SkipWhitespace();
				}
				return oInstance;
			}
		}
	}
}
