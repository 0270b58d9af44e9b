/*
 * Serializes a reference element to XML and parses it back, carrying a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text value. ToXml
 * and WriteXmlBody write the start tag, the attributes, the escaped text and the end tag, with
 * ToXml adding a line break. FromXml(string) opens a scanner over a string and hands it to the
 * scanner overload. That overload reads attributes in any order until the start tag closes, checks
 * that DEST was seen, and then reads the element text up to its end tag.
 */
using ValreRex.Xml.Dialects.File_PORT_GROUP_IN_SYSTEM_INSTANCE_REFTARGET_REF;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
	public class PORT_GROUP_IN_SYSTEM_INSTANCE_REFTARGET_REF : ARRefBase
	{
		/// <summary>
		/// Enum index of the DEST attribute; the parser sets it from EnumStrings.PortGroupSubtypes.
		/// </summary>
		protected PORT_GROUP__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text; null means no text is written on output.
		/// </summary>
		protected string m_Value;
	
		public PORT_GROUP__SUBTYPES_ENUM DEST
		{
			
			
			
			get
			{
                return m_DEST;
			}
			
			set
			{
                m_DEST = value;
			}
		}// DEST
	
		public string Value
		{
			
			
			
			get
			{
                return m_Value;
			}
			
			set
			{
                m_Value = value;
			}
		}// Value
	
		/// <summary>
		/// Writes the element and then a carriage return and line feed, so consecutive elements
		/// each start on their own line.
		/// </summary>
		public override void ToXml(
            XmlStreamWriter sbXml, 
            string sTag,
            string sType)
		{
            DevToolsGuard.Check();

            WriteXmlBody(sbXml, sTag, sType);
            sbXml.AddChar('\r', '\n');
		}// ToXml

		internal void WriteXmlBody(
            XmlStreamWriter sbXml, 
            string sTag,
            string sType)
		{
            int nLen;
            // A size estimate handed to CheckSize before writing; each optional attribute adds to
            // it only when its field is non-null.
            nLen = 5 +				// "<" + sTag + ">" + "</" + sTag + ">"
                sTag.Length + 
                8 +						// " xsi:type"
                10 + 5 +				// "=\"" + sType + "\""
                5 + (null != m_S ? m_S.Length * 8 : 0) +
                 // Optional attribute "S"
                5 + (null != m_T ? m_T.Length * 8 : 0) +
                 // Optional attribute "T"
                8 + (null != m_BASE ? m_BASE.Length * 8 : 0) +
                 // Optional attribute "BASE"
                19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) +
                 // Optional attribute "BLUEPRINT-VALUE"
                9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) +
                 // Optional attribute "INDEX"
                43 +			// FIXED ATTRIBUTE:   DEST
                12;
            sbXml.CheckSize((UInt32)nLen);
            sbXml.AddChar('<');
            sbXml.AddString(sTag);
            // The xsi:type attribute is written only when the caller's type name differs from this
            // class's element type, so the common case produces no redundant type attribute.
            if (sType != "PORT-GROUP-IN-SYSTEM-INSTANCE-REFTARGET-REF")
            {
                sbXml.AddString(" xsi:type=\"PORT-GROUP-IN-SYSTEM-INSTANCE-REFTARGET-REF\"");
            } // We need to add the attribute xsi:type
            // DEST is always written, even when no enum text follows, so the output always carries
            // the attribute the parser requires.
            sbXml.AddString(" DEST=\"");
            if ((Int32)m_DEST < 1)
            {
                sbXml.AddRawString(
                    EnumStrings.PortGroupSubtypes[(Int32)m_DEST]);
            }
            sbXml.AddChar('\"');
            // Each optional attribute is written only when its field is non-null, and its value
            // goes through AddXmlString rather than AddString.
            if (null != m_S)
            {
                sbXml.AddString(" S=\"");
                sbXml.AddXmlString(m_S);
                sbXml.AddChar('\"');
            }
            if (null != m_T)
            {
                sbXml.AddString(" T=\"");
                sbXml.AddXmlString(m_T);
                sbXml.AddChar('\"');
            }
            if (null != m_BASE)
            {
                sbXml.AddString(" BASE=\"");
                sbXml.AddXmlString(m_BASE);
                sbXml.AddChar('\"');
            }
            if (null != m_BLUEPRINT_VALUE)
            {
                sbXml.AddString(" BLUEPRINT-VALUE=\"");
                sbXml.AddXmlString(m_BLUEPRINT_VALUE);
                sbXml.AddChar('\"');
            }
            if (null != m_INDEX)
            {
                sbXml.AddString(" INDEX=\"");
                sbXml.AddXmlString(m_INDEX);
                sbXml.AddChar('\"');
            }
            sbXml.AddChar('>');
            // A null value gives an empty element body between start and end tag.
            if (null != m_Value)
            {
                sbXml.AddXmlString(m_Value);
            }
            sbXml.AddEndTag(sTag);
		}// WriteXmlBody

		/// <summary>
		/// Creates a scanner over the whole string and disposes it when done; the end-tag flag from
		/// the inner overload is not passed back.
		/// </summary>
		public static new PORT_GROUP_IN_SYSTEM_INSTANCE_REFTARGET_REF FromXml(string sXml)
		{
            DevToolsGuard.Check();

            using (global::Native.XmlStreamScanner kScan = new global::Native.XmlStreamScanner(sXml, "TARGET-REF", false))
            {
                bool bScanEndTag;
                return FromXml(kScan, out bScanEndTag);
            }
		}// FromXml

		/// <summary>
		/// Expects the scanner positioned inside a start tag, after the tag name. On return the
		/// position is past the element and any trailing whitespace, and bScanEndTag tells whether
		/// the element had an end tag to read.
		/// </summary>
		internal unsafe static PORT_GROUP_IN_SYSTEM_INSTANCE_REFTARGET_REF FromXml(
            global::Native.XmlStreamScanner pkScan, 
            out bool bScanEndTag)
		{
			PORT_GROUP_IN_SYSTEM_INSTANCE_REFTARGET_REF kPARSED = new PORT_GROUP_IN_SYSTEM_INSTANCE_REFTARGET_REF();
            String sCurrentString;
            // One flag per attribute, so a second occurrence of the same attribute throws
            // DuplicateAttribute instead of overwriting the first value.
            bool b__DEST = false;
            bool b__S = false;
            bool b__T = false;
            bool b__BASE = false;
            bool b__BLUEPRINT_VALUE = false;
            bool b__INDEX = false;

            while (true)
            {
                pkScan.SkipWhite();

                // The name tests below read ahead of nCurPos, up to a 64-bit read at offset 12 for
                // BLUEPRINT-VALUE, so 16 characters must be available first.
                pkScan.CheckSize(16);
                // sCurrentAttributeName is set before each test and cleared to null after the
                // loop.
                pkScan.sCurrentAttributeName = "DEST";
                // Each branch first tests one character cheaply, then compares wide integer reads
                // at the current position against fixed constants. On a match it advances nCurPos
                // by that branch's fixed count before reading the value.
                if (*(pkScan.pXml + pkScan.nCurPos + 1) == 'E' && (*(Int64*)(pkScan.pXml + pkScan.nCurPos) - 23644254530502724) == 0 && (*(Int16*)(pkScan.pXml + pkScan.nCurPos + 4) - 61) == 0)
                {
                    pkScan.nCurPos += 5;
                    if (b__DEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", pkScan.sXmlString);
                    }
                    // The value is read as an index into EnumStrings.PortGroupSubtypes, the same
                    // table the writer uses.
                    kPARSED.m_DEST = (PORT_GROUP__SUBTYPES_ENUM)pkScan.ScanIndexedAttributeValue(EnumStrings.PortGroupSubtypes);
                    b__DEST = true;
                    continue;
                }

                pkScan.sCurrentAttributeName = "S";
                if (*(UInt32*)(pkScan.pXml + pkScan.nCurPos) == 3997779)
                {
                    pkScan.nCurPos += 2;
                    if (b__S)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", pkScan.sXmlString);
                    }
                    kPARSED.m_S = pkScan.ScanAttributeString();
                    b__S = true;
                    continue;
                }

                pkScan.sCurrentAttributeName = "T";
                if (*(UInt32*)(pkScan.pXml + pkScan.nCurPos) == 3997780)
                {
                    pkScan.nCurPos += 2;
                    if (b__T)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", pkScan.sXmlString);
                    }
                    kPARSED.m_T = pkScan.ScanAttributeString();
                    b__T = true;
                    continue;
                }

                pkScan.sCurrentAttributeName = "BASE";
                if (*(pkScan.pXml + pkScan.nCurPos + 1) == 'A' && (*(Int64*)(pkScan.pXml + pkScan.nCurPos) - 19422129879580738) == 0 && (*(Int16*)(pkScan.pXml + pkScan.nCurPos + 4) - 61) == 0)
                {
                    pkScan.nCurPos += 5;
                    if (b__BASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", pkScan.sXmlString);
                    }
                    kPARSED.m_BASE = pkScan.ScanAttributeString();
                    b__BASE = true;
                    continue;
                }

                pkScan.sCurrentAttributeName = "BLUEPRINT-VALUE";
                if (*(pkScan.pXml + pkScan.nCurPos + 1) == 'L' && (*(Int64*)(pkScan.pXml + pkScan.nCurPos) - 19422138470236226) == 0 && (*(Int64*)(pkScan.pXml + pkScan.nCurPos + 4) - 21955361721417808) == 0 && (*(Int64*)(pkScan.pXml + pkScan.nCurPos + 8) - 18296242856329300) == 0 && (*(Int64*)(pkScan.pXml + pkScan.nCurPos + 12) - 17170269937664076) == 0)
                {
                    pkScan.nCurPos += 16;
                    if (b__BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", pkScan.sXmlString);
                    }
                    kPARSED.m_BLUEPRINT_VALUE = pkScan.ScanAttributeString();
                    b__BLUEPRINT_VALUE = true;
                    continue;
                }

                pkScan.sCurrentAttributeName = "INDEX";
                if (*(pkScan.pXml + pkScan.nCurPos + 1) == 'N' && (*(Int64*)(pkScan.pXml + pkScan.nCurPos) - 19422065455923273) == 0 && *(UInt32*)(pkScan.pXml + pkScan.nCurPos + 4) == 3997784)
                {
                    pkScan.nCurPos += 6;
                    if (b__INDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", pkScan.sXmlString);
                    }
                    kPARSED.m_INDEX = pkScan.ScanAttributeString();
                    b__INDEX = true;
                    continue;
                }

                // The attribute loop ends at '>' or at "/>"; the position is left on that
                // character for the code below.
                if (*(pkScan.pXml + pkScan.nCurPos) == '>' || *(pkScan.pXml + pkScan.nCurPos) == '/' && *(pkScan.pXml + pkScan.nCurPos + 1) == '>')
                {
                    break;
                }
                // Any attribute not matched above is skipped, so unknown attributes do not stop
                // the parse.
                pkScan.SkipAnonymousAttribute();
            }

            pkScan.sCurrentAttributeName = null;// no attribute is "currently being parsed"

            // DEST is the only required attribute; a tag without it throws MissingFixedAttribute.
            if (!b__DEST)
            {
                throw new XmlScanException(Error.MissingFixedAttribute, "PORT-GROUP-IN-SYSTEM-INSTANCE-REFTARGET-REF", pkScan.sXmlString);
            } // The FIXED attribute "DEST" is missing

            // A plain '>' means the element has content and an end tag, so it is consumed here.
            // Any other closing is left to ScanForTagEnd, whose result decides whether text is
            // read.
            bScanEndTag = true;
            if (*(pkScan.pXml + pkScan.nCurPos) == '>')
            {
                pkScan.nCurPos++;
            }
            else
            {
                bScanEndTag = pkScan.ScanForTagEnd();
            }

            if (bScanEndTag)
            {
                sCurrentString = pkScan.ScanString();// we read everything until '<' as string
                // Text up to the first '<' is joined with whatever ScanEndTagRemainder returns.
                // Both are stored as Value, so an element with no end tag leaves Value null.
                kPARSED.m_Value = sCurrentString + pkScan.ScanEndTagRemainder();
                pkScan.SkipWhite();// we need that for place the current position at the beginning of the next element
            }
            else
            {
                pkScan.SkipWhite();
            }

            return kPARSED;
        }// PORT_GROUP_IN_SYSTEM_INSTANCE_REFTARGET_REF::FromXml
	}// PORT_GROUP_IN_SYSTEM_INSTANCE_REFTARGET_REF
}// ValreRex.ASLL
