/*
 * Holds one reference element: a required DEST enumeration attribute, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX string attributes, and its text as Value. Writing reserves buffer
 * space, then emits the present attributes XML-encoded, the text and the end tag. Reading starts
 * just after the element name and matches known attribute names in any order with packed char
 * compares. It rejects a repeated attribute or a missing DEST, then reads the text. The end tag is
 * left for the caller, which learns through bScanEndTag whether to check it.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENTHANDLERREFSEVENTHANDLERREF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF : ARRefBase
	{
		//TagNames: EVENT-HANDLER-REF; 
		protected EVENT_HANDLER__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Read through s_EVENT_HANDLER__SUBTYPES_ENUM_Names; reading throws if the attribute is
		/// absent.
		/// </summary>
		public EVENT_HANDLER__SUBTYPES_ENUM DEST
		{
			get {return m_DEST;}
			set {m_DEST = value;}
		}
		
		protected string m_Value;
		/// <summary>
		/// Element text, decoded on read and XML-encoded on write; null writes an empty body.
		/// </summary>
		public string Value
		{
			get {return m_Value;}
			set {m_Value = value;}
		}
		
		
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			DebugWatch.Check();
			__ToXmlA(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void __ToXmlA(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed counts cover the names, quotes and tags, plus 8 chars per char of each present
			// string to leave room for encoding growth.
			int iNeeded = 5 + sTag.Length													// <{0}
				+ 8 + 13 + 5 + (m_S == null ? 0 : m_S.Length * 8)							// xsi:type="{0}" DEST="{1}" S="{2}"
				+ 5 + (m_T == null ? 0 : m_T.Length * 8)									// T="{0}"
				+ 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)								// BASE="{0}"
				+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)		// BLUEPRINT-VALUE="{0}"
				+ 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)							// INDEX="{0}"
				+ 86 + 12;																	// </{0}><CR><LF>

			sbXml.NeedCapacity((uint)iNeeded);

			sbXml.Write('<');
			sbXml.Write(sTag);
			
			// xsi:type with this class's type name is written only when the caller passed a
			// different expected type name.
			if (sType != "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF")
			{
				sbXml.Write(" xsi:type=\"SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF\"");
			}

			// DEST is always written as an attribute, matching the reader's demand that it be
			// present.
			sbXml.Write(" DEST=\"");
			if((int)m_DEST < 1)
				sbXml.WriteAscii(c.s_EVENT_HANDLER__SUBTYPES_ENUM_Names[(int)m_DEST]);
			sbXml.Write('"');
			
			// Optional attributes appear only when non-null, in this fixed order, each value
			// passed through XmlEncode.
			if (m_S !=	 null)
			{
				sbXml.Write(" S=\"");
				sbXml.XmlEncode(m_S);
				sbXml.Write('"');
			}
			
			if (m_T !=	 null)
			{
				sbXml.Write(" T=\"");
				sbXml.XmlEncode(m_T);
				sbXml.Write('"');
			}
			
			if (m_BASE !=	 null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.XmlEncode(m_BASE);
				sbXml.Write('"');
			}
			
			if (m_BLUEPRINT_VALUE !=	 null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.XmlEncode(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			
			if (m_INDEX !=	 null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.XmlEncode(m_INDEX);
				sbXml.Write('"');
			}
			sbXml.Write('>');
			
			if (m_Value!=	 null)
				sbXml.XmlEncode(m_Value);
				
			sbXml.WriteEndTag(sTag);
		}

		#region XmlTagScan
		/// <summary>
		/// Parses a string whose root is EVENT-HANDLER-REF; the end-tag flag is discarded.
		/// </summary>
		public static SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF	FromXml(string sXml)
		{
			DebugWatch.Check();
			using (XmlScanner s = new XmlScanner(sXml, "EVENT-HANDLER-REF", false))
			{
				bool bScanEndTag;
				return FromXml_LocalRef(s, out bScanEndTag);
			}
		}

		internal static unsafe SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF FromXml_LocalRef(XmlScanner s, out bool bScanEndTag)
		{
			SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF obj = new SENDER_RECEIVER_COMPOSITE_ELEMENT_TO_SIGNAL_MAPPINGEVENT_HANDLER_REFSEVENT_HANDLER_REF();
			// One flag per attribute catches repeats; bDEST also enforces that DEST was seen.
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;

			while (true)
			{
				s.SkipSpace();
				// 16 chars cover the longest name tested, 'BLUEPRINT-VALUE='.
				s.NeedCapacity(16);

				// m_sTag names the attribute being tried and is reset to null once the loop ends.
				s.m_sTag = "DEST";

				#region DEST
				// Quick reject on the second char, then one 64-bit read compares 'DEST' and a
				// fifth char must be '='; the name must be followed directly by '='.
				if
				(
					s.s_pwc[s.m_iCurWC + 1] == 'E'
					&& (((*(long*)(s.s_pwc + s.m_iCurWC)) - ((((long)'T') << 48) | (((long)'S') << 32) | (((long)'E') << 16) | 'D')) | (long)(uint)(s.s_pwc[s.m_iCurWC + 4] - '='))
					== 0
				)
				{
					// Skips 'DEST=' so the scanner sits at the quoted value.
					s.m_iCurWC += 5;
					if (bDEST)
						throw new XmlScanException(Error.AttributeMultiple, "DEST", s.m_iCurLine);
					// ScanEnumerated returns the value's position in the names table, cast to the
					// enum.
					obj.m_DEST = (EVENT_HANDLER__SUBTYPES_ENUM)s.ScanEnumerated(c.s_EVENT_HANDLER__SUBTYPES_ENUM_Names);
					bDEST = true;
				}
				#endregion
				else
				{
					s.m_sTag = "S";

					#region S
					// One 32-bit read matches the two chars 'S='; a longer name such as 'SX=' does
					// not match here.
					if (*(uint*)(s.s_pwc + s.m_iCurWC) == ((((uint)'=') << 16) | 'S'))
					{
						s.m_iCurWC += 2;
						if (bS)
							throw new XmlScanException(Error.AttributeMultiple, "S", s.m_iCurLine);
						obj.m_S = s.ScanChars();
						bS = true;
					}
					#endregion
					else
					{
						s.m_sTag = "T";

						#region T
						if (*(uint*)(s.s_pwc + s.m_iCurWC) == ((((uint)'=') << 16) | 'T'))
						{
							s.m_iCurWC += 2;
							if (bT)
								throw new XmlScanException(Error.AttributeMultiple, "T", s.m_iCurLine);
							obj.m_T = s.ScanChars();
							bT = true;
						}
						#endregion
						else
						{
							s.m_sTag = "BASE";

							#region BASE
							if
							(
								s.s_pwc[s.m_iCurWC + 1] == 'A'
								&& (((*(long*)(s.s_pwc + s.m_iCurWC)) - ((((long)'E') << 48) | (((long)'S') << 32) | (((long)'A') << 16) | 'B')) | (long)(uint)(s.s_pwc[s.m_iCurWC + 4] - '='))
								== 0
							)
							{
								s.m_iCurWC += 5;
								if (bBASE)
									throw new XmlScanException(Error.AttributeMultiple, "BASE", s.m_iCurLine);
								obj.m_BASE = s.ScanChars();
								bBASE = true;
							}
							#endregion
							else
							{
								s.m_sTag = "BLUEPRINT-VALUE";

								#region BLUEPRINT_VALUE
								// Four 64-bit reads cover all 16 chars of 'BLUEPRINT-VALUE='.
								if
								(
									s.s_pwc[s.m_iCurWC + 1] == 'L'
									&& (((*(long*)(s.s_pwc + s.m_iCurWC)) - ((((long)'E') << 48) | (((long)'U') << 32) | (((long)'L') << 16) | 'B'))
										| ((*(long*)(s.s_pwc + s.m_iCurWC + 4)) - ((((long)'N') << 48) | (((long)'I') << 32) | (((long)'R') << 16) | 'P'))
										| ((*(long*)(s.s_pwc + s.m_iCurWC + 8)) - ((((long)'A') << 48) | (((long)'V') << 32) | (((long)'-') << 16) | 'T'))
										| ((*(long*)(s.s_pwc + s.m_iCurWC + 12)) - ((((long)'=') << 48) | (((long)'E') << 32) | (((long)'U') << 16) | 'L')))
									== 0
								)
								{
									s.m_iCurWC += 16;
									if (bBLUEPRINT_VALUE)
										throw new XmlScanException(Error.AttributeMultiple, "BLUEPRINT-VALUE", s.m_iCurLine);
									obj.m_BLUEPRINT_VALUE = s.ScanChars();
									bBLUEPRINT_VALUE = true;
								}
								#endregion
								else
								{
									s.m_sTag = "INDEX";

									#region INDEX
									if
									(
										s.s_pwc[s.m_iCurWC + 1] == 'N'
										&& (((*(long*)(s.s_pwc + s.m_iCurWC)) - ((((long)'E') << 48) | (((long)'D') << 32) | (((long)'N') << 16) | 'I')) | (long)(*(uint*)(s.s_pwc + s.m_iCurWC + 4) - ((((uint)'=') << 16) | 'X')))
										== 0
									)
									{
										s.m_iCurWC += 6;
										if (bINDEX)
											throw new XmlScanException(Error.AttributeMultiple, "INDEX", s.m_iCurLine);
										obj.m_INDEX = s.ScanChars();
										bINDEX = true;
									}
									#endregion
									else
									{
										// '>' or '/>' ends the attribute list; any other unmatched
										// attribute goes to SkipUnknown and the loop goes on.
										if ((
											(s.s_pwc[s.m_iCurWC] == '>')
											|| ((s.s_pwc[s.m_iCurWC] == '/') && (s.s_pwc[s.m_iCurWC + 1] == '>')) 
										))
										{
											break;
										}
										s.SkipUnknown();
									}
								}
							}
						}
					}
				}
			}
			s.m_sTag = null;

			// Checked after the loop, so DEST may come in any position; '<EVENT-HANDLER-REF
			// T="a">' with no DEST fails here.
			if (!bDEST)
				throw new XmlScanException(Error.TagMissing, "SENDER-RECEIVER-COMPOSITE-ELEMENT-TO-SIGNAL-MAPPINGEVENT-HANDLER-REFSEVENT-HANDLER-REF", s.m_iCurLine);

			bScanEndTag = true;
			// '>' directly means text follows; otherwise ScanSTagGT decides, and its result tells
			// the caller whether an end tag remains.
			if (s.s_pwc[s.m_iCurWC] == '>')
				s.m_iCurWC++;
			else
				bScanEndTag = s.ScanSTagGT();

			if (bScanEndTag)
			{
				string sStart = s.ScanValueStart();
				// Value joins what ScanValueStart returns with the decoded rest; the end tag is
				// left to the caller.
				obj.m_Value = sStart + s.ScanValue_XmlDecode();
				
				s.SkipSpace();
			}
			else
			{
				s.SkipSpace();
			}

			return obj;
		}
		#endregion
	}
}
