/*
 * Reads and writes one reference element as XML text: a mandatory DEST enum attribute, five
 * optional string attributes (S, T, BASE, BLUEPRINT-VALUE, INDEX) and a text body kept in Value.
 * ToXml wraps ToXmlInternal with a runtime check and a trailing CRLF, so nested writers can call
 * ToXmlInternal directly. FromXml builds a scanner over a whole string and hands it to
 * FromXmlInternal, which reads attributes in any order by comparing raw chars at the scanner's
 * current position. It then reads the body and leaves the scanner past trailing whitespace.
 */
using StructMemberXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF;
using System;
using System.Reflection.Emit;
using ValreRex.Xml.Helper;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF : ARRefBase
	{
		/// <summary>
		/// Written as the DEST attribute on every ToXml call and required on every FromXml call.
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;

		/// <summary>
		/// Element text content; on read it is the text from EatContent joined with the text from
		/// InternalEatValue.
		/// </summary>
		protected string m_Value;

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
		{
			get
			{
				return this.m_DEST;
			}
			set
			{
				this.m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				this.m_Value = value;
			}
		}

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			RuntimeCheck.Verify();
            // ToXmlInternal writes no line break, so only this top-level entry adds the CRLF after
            // the end tag.
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.StreamWriteStr("\r\n");
		}

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves an upper bound before any write: fixed counts for markup plus 8 per char of
            // each optional string present. For example, a one-char tag with every optional
            // attribute null gives 159; adding a three-char S gives 183.
            int num = 5 + sTag.Length + 8 + 28 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) + 5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 59 + 12;
            sbXml.StreamWriteCheckSizeOfBuffer((uint)num);
            sbXml.StreamWriteStr('<');
            sbXml.StreamWriteStr(sTag);
            // The xsi:type attribute is emitted only when the caller's expected type differs from
            // this element's own type name.
            if (sType != "DIAGNOSTIC-REQUEST-FILE-TRANSFER-CLASSACCESS-PERMISSION-REF")
            {
                sbXml.StreamWriteStr(" xsi:type=\"DIAGNOSTIC-REQUEST-FILE-TRANSFER-CLASSACCESS-PERMISSION-REF\"");
            }
            sbXml.StreamWriteStr(" DEST=\"");
            // DEST text is written only when the enum's integer value is below 1. Value 0 writes
            // EnumStrings entry 0, while value 1 leaves the quotes empty.
            if ((int)this.m_DEST < 1)
            {
                sbXml.StreamWriteEnumStr(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM[(int)this.m_DEST]);
            }
            sbXml.StreamWriteStr('"');
            // Each optional attribute is skipped entirely when null, so an empty string still
            // produces an attribute with an empty value.
            if (this.m_S != null)
            {
                sbXml.StreamWriteStr(" S=\"");
                sbXml.XmlStreamWriteStr(this.m_S);
                sbXml.StreamWriteStr('"');
            }
            if (this.m_T != null)
            {
                sbXml.StreamWriteStr(" T=\"");
                sbXml.XmlStreamWriteStr(this.m_T);
                sbXml.StreamWriteStr('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.StreamWriteStr(" BASE=\"");
                sbXml.XmlStreamWriteStr(this.m_BASE);
                sbXml.StreamWriteStr('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.StreamWriteStr(" BLUEPRINT-VALUE=\"");
                sbXml.XmlStreamWriteStr(this.m_BLUEPRINT_VALUE);
                sbXml.StreamWriteStr('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.StreamWriteStr(" INDEX=\"");
                sbXml.XmlStreamWriteStr(this.m_INDEX);
                sbXml.StreamWriteStr('"');
            }
            sbXml.StreamWriteStr('>');
            if (this.m_Value != null)
            {
                sbXml.XmlStreamWriteStr(this.m_Value);
            }
            sbXml.StreamWriteEndTag(sTag);
        }

		public static DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
		{
			RuntimeCheck.Verify();
            // The using block disposes the scanner after parsing; the end-tag flag from
            // FromXmlInternal is not needed at top level.
            using (StructMemberXmlScanner scanner = new StructMemberXmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
            {
                bool bScanEndTag;
                return FromXmlInternal(scanner, out bScanEndTag);
            }
		}

        internal unsafe static DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF FromXmlInternal(StructMemberXmlScanner st, out bool bScanEndTag)
        {
            DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF result = new DIAGNOSTIC_REQUEST_FILE_TRANSFER_CLASSACCESS_PERMISSION_REF();
            // One flag per attribute drives both duplicate detection and the mandatory check for
            // DEST after the loop.
            bool bDestRead = false;
            bool bSRead = false;
            bool bTRead = false;
            bool bBaseRead = false;
            bool bBlueprintValueRead = false;
            bool bIndexRead = false;
            while (true)
            {
                st.SkipSpace();
                // At least 16 chars must be buffered because the widest comparison below, for
                // BLUEPRINT-VALUE, reads chars 0 through 15.
                st.CheckDataInBuffer(16);
                st._sCurMemberName = "DEST";
                // Each ulong read covers four chars, so this test checks chars 0–4. The
                // differences are OR'd together and the result is zero only when every part
                // matches, which is why the branch advances exactly 5.
                if (*(char*)(st._pStart + (st._nPos + 1)) == 69 && !Convert.ToBoolean((long)(*(ulong*)(st._pStart + st._nPos)-23644254530502724) | (*(char*)(st._pStart + (ulong)(st._nPos + 4)))^61))
                {
                    st._nPos = st._nPos + 5;
                    if (bDestRead)
                    {
                        throw new XmlScanException(Error.DuplicateMember, "DEST", st._pXmlSource);
                    }
                    // DEST is parsed against the same string table that ToXml uses, so read and
                    // write share one mapping.
                    result.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)st.ScanEnum(EnumStrings.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM);
                    bDestRead = true;
                }
                else
                {
                    st._sCurMemberName = "S";
                    // A uint read covers two chars, matching the two-char advance that follows.
                    if ((*(uint*)(st._pStart + st._nPos)) == 3997779u)
                    {
                        st._nPos = st._nPos + 2;
                        if (bSRead)
                        {
                            throw new XmlScanException(Error.DuplicateMember, "S", st._pXmlSource);
                        }
                        result.m_S = st.EatValue();
                        bSRead = true;
                    }
                    else
                    {
                        st._sCurMemberName = "T";
                        if ((*(uint*)(st._pStart + st._nPos)) == 3997780u)
                        {
                            st._nPos = st._nPos + 2;
                            if (bTRead)
                            {
                                throw new XmlScanException(Error.DuplicateMember, "T", st._pXmlSource);
                            }
                            result.m_T = st.EatValue();
                            bTRead = true;
                        }
                        else
                        {
                            st._sCurMemberName = "BASE";
                            if ((*(char*)(st._pStart + (st._nPos + 1))) == 65 && !Convert.ToBoolean((long)(*(ulong*)(st._pStart + st._nPos)-19422129879580738) | (*(char*)(st._pStart + (ulong)(st._nPos + 4)))^61))
                            {
                                st._nPos = st._nPos + 5;
                                if (bBaseRead)
                                {
                                    throw new XmlScanException(Error.DuplicateMember, "BASE", st._pXmlSource);
                                }
                                result.m_BASE = st.EatValue();
                                bBaseRead = true;
                            }
                            else
                            {
                                st._sCurMemberName = "BLUEPRINT-VALUE";
                                // Four ulong reads cover chars 0–15, matching the 16-char advance.
                                if ((*(char*)(st._pStart + (st._nPos + 1))) == 76 && !Convert.ToBoolean((long)((*(ulong*)(st._pStart + st._nPos))-19422138470236226) | (long)((*(ulong*)(st._pStart + (ulong)(st._nPos + 4)))-21955361721417808) | (long)((*(ulong*)(st._pStart + (ulong)(st._nPos + 8)))-18296242856329300) | (long)((*(ulong*)(st._pStart + (ulong)(st._nPos + 12)))-17170269937664076)))
                                {
                                    st._nPos = st._nPos + 16;
                                    if (bBlueprintValueRead)
                                    {
                                        throw new XmlScanException(Error.DuplicateMember, "BLUEPRINT-VALUE", st._pXmlSource);
                                    }
                                    result.m_BLUEPRINT_VALUE = st.EatValue();
                                    bBlueprintValueRead = true;
                                }
                                else
                                {
                                    st._sCurMemberName = "INDEX";
                                    // One ulong and one uint together cover six chars, matching
                                    // the 6-char advance.
                                    if ((*(char*)(st._pStart + (st._nPos + 1))) == 78 && !Convert.ToBoolean((long)(*(ulong*)(st._pStart + st._nPos)-19422065455923273) | ((*(uint*)(st._pStart + (ulong)(st._nPos + 4))))^3997784))
                                    {
                                        st._nPos = st._nPos + 6;
                                        if (bIndexRead)
                                        {
                                            throw new XmlScanException(Error.DuplicateMember, "INDEX", st._pXmlSource);
                                        }
                                        result.m_INDEX = st.EatValue();
                                        bIndexRead = true;
                                    }
                                    else
                                    {
                                        // When no known attribute matches and the current chars
                                        // are not one of the two checked terminator sequences,
                                        // SetElementCountFlag is called and the loop tries again.
                                        // Otherwise attribute scanning stops.
                                        if ((*(char*)(st._pStart + st._nPos)) != 62 && ((*(char*)(st._pStart + st._nPos)) != 47 || (*(char*)(st._pStart + (st._nPos + 1))) != 62))
                                        {
                                            st.SetElementCountFlag();
                                        }
                                        else
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            st._sCurMemberName = null;
            // This check runs only after the loop ends, so a missing DEST is reported whatever
            // order the other attributes came in.
            if (!bDestRead)
            {
                throw new XmlScanException(Error.MissingMandatoryMember, "DIAGNOSTIC-REQUEST-FILE-TRANSFER-CLASSACCESS-PERMISSION-REF", st._pXmlSource);
            }
            bScanEndTag = true;
            // If the next char is the checked terminator, it is consumed and the body is read.
            // Otherwise ScanStartTag decides whether there is a body.
            if (*(char*)(st._pStart + st._nPos) == 62)
            {
                st._nPos = st._nPos + 1;
            }
            else
            {
                bScanEndTag = st.ScanStartTag();
            }
            if (bScanEndTag)
            {
                string sValue = st.EatContent();
                // Value stays null when there is no body, and becomes possibly empty text when
                // there is one.
                result.m_Value = sValue + st.InternalEatValue();
                st.SkipSpace();
            }
            else
            {
                st.SkipSpace();
            }
            return result;
        }
	}
}
