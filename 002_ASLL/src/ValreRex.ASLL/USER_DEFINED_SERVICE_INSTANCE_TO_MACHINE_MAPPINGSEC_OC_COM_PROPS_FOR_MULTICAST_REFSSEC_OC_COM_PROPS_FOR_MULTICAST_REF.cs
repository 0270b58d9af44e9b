/*
 * Serializes one XML element of this type with a required DEST attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes and optional text content, and parses it back. WriteXml
 * first sizes the output buffer, then emits the start tag, attributes, content and end tag. The
 * string FromXml opens a scanner and hands it to the scanner-based FromXml. That method fills a
 * new instance attribute by attribute until the start tag closes, then reads any text content into
 * Value.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF;
#region Using Directives

using System;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

#endregion Using Directives

#region CodingStyle

//CodingStyleID: 1000
//CodingStyleDescr: ValreRex Coding Style with implicit properties
//CodingStyleUseImplicitProperties: True
//CodingStyleUseEarlyNulling: False
//CodingStyleUseExceptionWithArgs: True
//CodingStyleUseBadUsageException: False
//CodingStyleTabSize: 3
//CodingStyleIndentationSize: 3
//CodingStyleUseRegionForOverrides: True
//CodingStyleDesignnamespaceTag: ASLL

#endregion

namespace ValreRex.ASLL
{
	public class USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF : ARRefBase
	{
		/// <summary>
		/// Required when parsing: the scanner-based FromXml throws MissingRequiredAttribute if no
		/// DEST attribute is read.
		/// </summary>
		protected SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM		m_DEST;
		public SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM DEST
		{
			set{ m_DEST = value; }
			get{ return m_DEST; }
		}

		protected String			m_Value;
		public String			Value
		{
			set{ m_Value = value; }
			get{ return m_Value; }
		}

		/// <summary>
		/// Writes the element, then a carriage return and line feed, so each top-level element ends
		/// its own line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			ApiGuard.TryHandleInjector();
			WriteXml(sbXml, sTag, sType);
			sbXml.ToXml('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Upper bound on output size. Each attribute adds a fixed cost for its name and quotes
			// plus 8 per character of its value. For example, S = "ab" adds 5 + 2*8 = 21. A null
			// attribute adds only its fixed part, although it is not written.
			Int32 iByteCnt  =5 + sTag.Length//<SEC-OC-COM-PROPS-FOR-MULTICAST-REF>
								   +   8 + 23//DEST="F"
								   +   5 + (m_S != null ? m_S.Length*8 : 0)              //S="d"
								   +   5 + (m_T != null ? m_T.Length*8 : 0)              //T="d"
								   +   8 + (m_BASE != null ? m_BASE.Length*8 : 0)        //BASE="d"
								   +  19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)//BLUEPRINT-VALUE="d"
								   +   9 + (m_INDEX != null ? m_INDEX.Length*8 : 0)      //INDEX="d"
								   + 117 + 12//xsi:type="USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSEC-OC-COM-PROPS-FOR-MULTICAST-REFSSEC-OC-COM-PROPS-FOR-MULTICAST-REF"
								;

			// Reserves the computed size before any write, so the writes below rely on the buffer
			// already holding room for them.
			sbXml.AssertBytes((UInt32)iByteCnt);

			sbXml.ToXml('<');
			sbXml.ToXml(sTag);
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this class's own type name.
			if(sType != "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSEC-OC-COM-PROPS-FOR-MULTICAST-REFSSEC-OC-COM-PROPS-FOR-MULTICAST-REF")
			{
				sbXml.ToXml(" xsi:type=\"USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSEC-OC-COM-PROPS-FOR-MULTICAST-REFSSEC-OC-COM-PROPS-FOR-MULTICAST-REF\"");
			}

			sbXml.ToXml(" DEST=\"");
			// The enum's text is written only when its integer value is below 1. For any other
			// value, DEST is written with empty quotes.
			if((int)m_DEST < 1)
				sbXml.ToXmlRaw(SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM__CONV.Instance.g_StringValues[(int)m_DEST]);

			sbXml.ToXml('"');

			if(m_S != null)
			{
				sbXml.ToXml(" S=\"");
				sbXml.EncodeToXml(m_S);
				sbXml.ToXml('"');
			}

			if(m_T != null)
			{
				sbXml.ToXml(" T=\"");
				sbXml.EncodeToXml(m_T);
				sbXml.ToXml('"');
			}

			if(m_BASE != null)
			{
				sbXml.ToXml(" BASE=\"");
				sbXml.EncodeToXml(m_BASE);
				sbXml.ToXml('"');
			}

			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.ToXml(" BLUEPRINT-VALUE=\"");
				sbXml.EncodeToXml(m_BLUEPRINT_VALUE);
				sbXml.ToXml('"');
			}

			if(m_INDEX != null)
			{
				sbXml.ToXml(" INDEX=\"");
				sbXml.EncodeToXml(m_INDEX);
				sbXml.ToXml('"');
			}

			sbXml.ToXml('>');
			// A null Value gives an element with no content. An empty string gives the same
			// output.
			if(m_Value != null)
				sbXml.EncodeToXml(m_Value);

			sbXml.ToXmlEndTag(sTag);
		}

		/// <summary>
		/// Entry point for a whole string. The scanner is created for this element's tag and
		/// disposed after parsing, and the end-tag flag is discarded.
		/// </summary>
		public static USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF FromXml(string sXml)
		{
			ApiGuard.TryHandleInjector();

			using (XmlStreamScanner s = new XmlStreamScanner(sXml, "SEC-OC-COM-PROPS-FOR-MULTICAST-REF", false))
			{
				bool bScanEndTag;
				return USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF.FromXml(s, out bScanEndTag);
			}
		}//FromXml()

		/// <summary>
		/// Parses attributes in any order. Each pass tests the current position against each known
		/// attribute name in turn, in a nested if/else chain. On a match it moves the data pointer
		/// past the name and the equals sign, then parses the value.
		/// </summary>
		internal static unsafe USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF FromXml(XmlStreamScanner s, out bool bScanEndTag)
		{
			USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF r                         = new USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF();
			// These flags detect repeated attributes, which throw DuplicateAttribute, and a
			// missing DEST after the loop.
			Boolean         b_DESTSet                    = false;
			Boolean         b_SSet                       = false;
			Boolean         b_TSet                       = false;
			Boolean         b_BASESet                    = false;
			Boolean         b_BLUEPRINT_VALUESet         = false;
			Boolean         b_INDEXSet                   = false;

			while(true)
			{
				s.GetNext();
				// Ensures the buffer holds enough data at the pointer for the multi-word reads in
				// the name tests below.
				s.AssertBytes(16);

				// Records which attribute is being tested. It is cleared to null after the loop
				// ends.
				s.ssLastStartTag = "DEST";
				// Compares the UTF-16 code units at the data pointer, read two bytes per
				// character, with the expected name and equals sign. One code unit is checked
				// first, and the rest are OR-ed together as differences that must all be zero.
				if (*(ushort*)(s.pByteArray + (s.dwDataPtr + 1) * 2) == 0x45 && (*(ulong*)(s.pByteArray + s.dwDataPtr * 2) - 0x0054005300450044uL | *(ushort*)(s.pByteArray + (s.dwDataPtr + 4) * 2) - 0x3dul) == 0uL)
				{
					// Skips the four-character name and its equals sign.
					s.dwDataPtr += 5;
					if(b_DESTSet == true)
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.ErrorContext);

					r.m_DEST = (SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM)s.ParseEnum(SEC_OC_SECURE_COM_PROPS__SUBTYPES_ENUM__CONV.Instance.g_StringValues);

					b_DESTSet = true;
				}
				else
				{
				s.ssLastStartTag = "S";
				if (*(uint*)(s.pByteArray + s.dwDataPtr * 2) == 0x003d0053u)
				{
					s.dwDataPtr += 2;
					if(b_SSet == true)
						throw new XmlScanException(Error.DuplicateAttribute, "S", s.ErrorContext);

					r.m_S = s.ParseString();

					b_SSet = true;
				}
				else
				{
				s.ssLastStartTag = "T";
				if (*(uint*)(s.pByteArray + s.dwDataPtr * 2) == 0x003d0054u)
				{
					s.dwDataPtr += 2;
					if(b_TSet == true)
						throw new XmlScanException(Error.DuplicateAttribute, "T", s.ErrorContext);

					r.m_T = s.ParseString();

					b_TSet = true;
				}
				else
				{
				s.ssLastStartTag = "BASE";
				if (*(ushort*)(s.pByteArray + (s.dwDataPtr + 1) * 2) == 0x41 && (*(ulong*)(s.pByteArray + s.dwDataPtr * 2) - 0x0045005300410042uL | *(ushort*)(s.pByteArray + (s.dwDataPtr + 4) * 2) - 0x3dul) == 0uL)
				{
					s.dwDataPtr += 5;
					if(b_BASESet == true)
						throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.ErrorContext);

					r.m_BASE = s.ParseString();

					b_BASESet = true;
				}
				else
				{
				s.ssLastStartTag = "BLUEPRINT-VALUE";
				// The longest name: four 64-bit reads cover all 16 characters of the name plus its
				// equals sign, matching the advance of 16 below.
				if (*(ushort*)(s.pByteArray + (s.dwDataPtr + 1) * 2) == 0x4c && (*(ulong*)(s.pByteArray + s.dwDataPtr * 2) - 0x00450055004c0042uL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 4) * 2) - 0x004e004900520050uL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 8) * 2) - 0x00410056002d0054uL | *(ulong*)(s.pByteArray + (s.dwDataPtr + 12) * 2) - 0x003d00450055004cuL) == 0uL)
				{
					s.dwDataPtr += 16;
					if(b_BLUEPRINT_VALUESet == true)
						throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.ErrorContext);

					r.m_BLUEPRINT_VALUE = s.ParseString();

					b_BLUEPRINT_VALUESet = true;
				}
				else
				{
				s.ssLastStartTag = "INDEX";
				if (*(ushort*)(s.pByteArray + (s.dwDataPtr + 1) * 2) == 0x4e && (*(ulong*)(s.pByteArray + s.dwDataPtr * 2) - 0x00450044004e0049uL | *(uint*)(s.pByteArray + (s.dwDataPtr + 4) * 2) - 0x003d0058u) == 0uL)
				{
					s.dwDataPtr += 6;
					if(b_INDEXSet == true)
						throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.ErrorContext);

					r.m_INDEX = s.ParseString();

					b_INDEXSet = true;
				}
				else
				{
					// Leaves the loop when the current characters end the start tag. Anything else
					// unrecognised is skipped, so unknown attributes do not cause an error.
					if (*(ushort*)(s.pByteArray + s.dwDataPtr * 2) == 0x3e || *(ushort*)(s.pByteArray + s.dwDataPtr * 2) == 0x2f && *(ushort*)(s.pByteArray + (s.dwDataPtr + 1) * 2) == 0x3e)
						break;

					s.SkipUnknownXmlConstructs();
				}}}}}}
			}

			s.ssLastStartTag = null;
			if(b_DESTSet == false)
				throw new XmlScanException(Error.MissingRequiredAttribute, "USER-DEFINED-SERVICE-INSTANCE-TO-MACHINE-MAPPINGSEC-OC-COM-PROPS-FOR-MULTICAST-REFSSEC-OC-COM-PROPS-FOR-MULTICAST-REF", s.ErrorContext);

			bScanEndTag = true;
			// A match on one character means the start tag was closed normally, so content
			// follows. Otherwise GetNextBoolean decides whether an end tag still has to be
			// scanned.
			if (*(ushort*)(s.pByteArray + s.dwDataPtr * 2) == 0x3e)
			{
				s.dwDataPtr++;
			}
			else
			{
				bScanEndTag =	s.GetNextBoolean();
			}

			if (bScanEndTag == true)
			{
				String sSTART = s.GetCurrentTagContent();
				// Value is the current tag content joined with any optional type content. It stays
				// null when there is no content section.
				r.m_Value = sSTART + s.GetOptionalTypeContent();

				s.GetNext();
			}
			else
				s.GetNext();

			return r;
		}
	}//USER_DEFINED_SERVICE_INSTANCE_TO_MACHINE_MAPPINGSEC_OC_COM_PROPS_FOR_MULTICAST_REFSSEC_OC_COM_PROPS_FOR_MULTICAST_REF
}//ValreRex.ASLL
