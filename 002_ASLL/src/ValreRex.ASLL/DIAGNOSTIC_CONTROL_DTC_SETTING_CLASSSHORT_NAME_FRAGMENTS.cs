/*
 * Two partial classes write themselves to XML and read themselves back. The first holds a list of
 * short-name fragments that become child elements. The second is a reference element with a
 * required DEST enum attribute, optional string attributes and a text value. Writing goes through
 * XmlStreamWriter, where ToXml calls ToXml_Sub and then adds a line break. Reading starts in
 * FromXml, which wraps the string in a scanner and calls FromXml_Sub; nested calls share that
 * scanner's position iScanXml and its element depth, and report through bScanEndTag whether the
 * element had a body.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the parser meets the first fragment element, so an element with no
		/// children leaves it null.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/// <summary>
		/// This association describes the split of an element's short name into multiple fragments, i.e. the content of one "SHORT-NAME" tag is distributed to multiple fragments.
		/// If the "SHORT-NAME-FRAGMENT" of this association are present, then the elements are disaggregated from this structure and represented as an "Identifiable" class.
		/// This association should be present for all elements that don't create their own namespace or does not form an anchor point for target URIs to this particular element.
		/// It must be present for all elements that act as a part of the target URI to this particular element.
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}

		/// <summary>
		/// ToXml_Sub writes the element without a trailing line break, and this wrapper adds CR LF
		/// after it.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml_Sub(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		#region Internal methods
		internal void ToXml_Sub(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the start tag, which is the tag name plus five characters.
			sbXml.AppendNeededCapacity((uint)(5 + sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list still produces an empty start and end tag pair, and null entries in the
			// list are skipped.
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (var oSHORT_NAME_FRAGMENT in this.m_SHORT_NAME_FRAGMENT)
				{
					if (oSHORT_NAME_FRAGMENT != null)
					{
						oSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		#endregion
		#region Deserialize from Xml

		public static DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			// The scanner is disposed when parsing returns, and the end-tag flag is discarded.
			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXml_Sub(s, out _);
			}
		}
		#endregion
		#region Internal methods
		unsafe internal static DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS FromXml_Sub(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS retVal = new DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// If the next character is '>', it is consumed directly; otherwise ScanEndOfTag deals
			// with the rest of the tag, and its result decides whether a body is read.
			if (*(ushort*)(s.PtrXml + s.iScanXml) == '>') // Quick check for no attributes?
				s.iScanXml++; // There are no attributes --> skip past '>'
			else
				bScanEndTag = s.ScanEndOfTag();
			if (bScanEndTag)
			{
				s.iElementDepth++;
				s.sElementStack[s.iElementDepth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.ScanChars();
					// The test below reads characters at offsets 0 through 20 from iScanXml:
					// CheckEndOfTag looks at offset 20, so 21 characters are requested first.
					s.AppendNeededCapacity(21);
					// The '<' and 'S' checks reject most input before the chained fixed-width
					// integer compares run. Any other content ends the loop.
					if (*(ushort*)(s.PtrXml + s.iScanXml) == '<' && *(ushort*)(s.PtrXml + s.iScanXml + 1) == 'S' && *(long*)(s.PtrXml + s.iScanXml + 1) - 23081287397408851L == 0 && *(long*)(s.PtrXml + s.iScanXml + 5) - 18296208496590932L == 0 && *(long*)(s.PtrXml + s.iScanXml + 9) - 19703441647796301L == 0 && *(long*)(s.PtrXml + s.iScanXml + 13) - 21673878153658450L == 0 && *(uint*)(s.PtrXml + s.iScanXml + 17) - 5111877u == 0 && *(ushort*)(s.PtrXml + s.iScanXml + 19) - 'T' == 0 && s.CheckEndOfTag(20))
					{
						s.iScanXml += 20; // Consume the tag
						if (retVal.m_SHORT_NAME_FRAGMENT == null)
							retVal.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						// The child parser moves the shared scanner forward, and its flag is false
						// when the child had no body and so no end tag to match.
						var oSHORT_NAME_FRAGMENT = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_Sub(s, out bool bscanEndOfTag);
						retVal.m_SHORT_NAME_FRAGMENT.Add(oSHORT_NAME_FRAGMENT);
						if (bscanEndOfTag)
						{
							s.AppendNeededCapacity(22);
							// This reads 22 characters from offsets 0 to 21. If they do not match,
							// MissingEndTag is called, and the scanner then moves forward 21
							// characters in either case.
							if (*(uint*)(s.PtrXml + s.iScanXml) - 3080252u != 0 || *(long*)(s.PtrXml + s.iScanXml + 2) - 23081287397408851L != 0 || *(long*)(s.PtrXml + s.iScanXml + 6) - 18296208496590932L != 0 || *(long*)(s.PtrXml + s.iScanXml + 10) - 19703441647796301L != 0 || *(long*)(s.PtrXml + s.iScanXml + 14) - 21673878153658450L != 0 || *(uint*)(s.PtrXml + s.iScanXml + 18) - 5111877u != 0 || *(ushort*)(s.PtrXml + s.iScanXml + 20) - 'T' != 0)
							{
								s.MissingEndTag("SHORT-NAME-FRAGMENT");
							}
							s.iScanXml += 21;
							if (*(ushort*)(s.PtrXml + s.iScanXml) == '>') // Quick check for no attributes?
								s.iScanXml++; // There are no attributes --> skip past '>'
							else
								s.SkipCheckEndOfTag();
						}
					}
					else
						break;
				}
				// Trims the list's spare capacity once all children have been added.
				if (retVal.m_SHORT_NAME_FRAGMENT != null)
					retVal.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iElementDepth--;
				s.ScanChars();
			}
			else
				s.ScanChars();
			return retVal;
		}
		#endregion
	}

	public partial class DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSACCESS_PERMISSION_REF : ARRefBase
	{
		/// <summary>
		/// This attribute is required when parsing; if it never appears, NeededAttribMissing is
		/// called.
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
		public string Value { get => m_Value; set => m_Value = value; }

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			ToXml_Sub(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		#region Internal methods
		internal void ToXml_Sub(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves fixed room for the markup plus eight units per character of each non-null
			// optional string. For example, with tag "ACCESS-PERMISSION-REF" (21 characters) and
			// all optional strings null, it reserves 177.
			sbXml.AppendNeededCapacity((uint)(5 + sTag.Length + 8 + 28 + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 8 + (null != m_BASE ? m_BASE.Length * 8 : 0) + 19 + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (null != m_INDEX ? m_INDEX.Length * 8 : 0) + 57 + 12));
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// class's own.
			if (sType != "DIAGNOSTIC-CONTROL-DTC-SETTING-CLASSACCESS-PERMISSION-REF")
				sbXml.Append(" xsi:type=\"DIAGNOSTIC-CONTROL-DTC-SETTING-CLASSACCESS-PERMISSION-REF\"");
			sbXml.Append(" DEST=\"");
			// The enum text is written only for values below 1; for any other value, DEST is
			// written with empty quotes.
			if ((int)m_DEST < 1)
				sbXml.AppendRaw(EnumStrings.c_sDIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Append('"');
			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaping(m_S);
				sbXml.Append('"');
			}
			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaping(m_T);
				sbXml.Append('"');
			}
			if (null != m_BASE)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaping(m_BASE);
				sbXml.Append('"');
			}
			if (null != m_BLUEPRINT_VALUE)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaping(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (null != m_INDEX)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaping(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
			{
				sbXml.AppendEscaping(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		#endregion
		#region Deserialize from Xml
		public static DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSACCESS_PERMISSION_REF FromXml(string sXml)
		{
			using (XmlScanner s = new XmlScanner(sXml, "ACCESS-PERMISSION-REF", false))
			{
				return FromXml_Sub(s, out _);
			}
		}
		#endregion
		#region Internal methods
		unsafe internal static DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSACCESS_PERMISSION_REF FromXml_Sub(XmlScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSACCESS_PERMISSION_REF retVal = new DIAGNOSTIC_CONTROL_DTC_SETTING_CLASSACCESS_PERMISSION_REF();
			bool bDEST = false;
			bool bS = false;
			bool bT = false;
			bool bBASE = false;
			bool bBLUEPRINT_VALUE = false;
			bool bINDEX = false;
			while (true)
			{
				s.ScanChars();
				// Sixteen characters cover the longest attribute test below, BLUEPRINT-VALUE,
				// which reads up to offset 15.
				s.AppendNeededCapacity(16);
				// sAttrib names the attribute being tried and is reset to null after the loop.
				s.sAttrib = "DEST";
				// Compares five characters, ending with '='; on a match, all five are consumed.
				if (*(ushort*)(s.PtrXml + s.iScanXml + 1) == 'E' && *(long*)(s.PtrXml + s.iScanXml) - 23644254530502724L == 0 && *(ushort*)(s.PtrXml + s.iScanXml + 4) - '=' == 0)
				{
					s.iScanXml += 5;
					// A repeated attribute is passed to DuplicateAttrib, and its value is still
					// parsed and stored over the earlier one.
					if (bDEST)
						s.DuplicateAttrib("DEST");
					retVal.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.GetEnum(EnumStrings.c_sDIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM);
					bDEST = true;
				}
				else
				{
					s.sAttrib = "S";
					// Compares a two-character pattern as one 32-bit value, then consumes both
					// characters.
					if (*(uint*)(s.PtrXml + s.iScanXml) - 3997779u == 0)
					{
						s.iScanXml += 2;
						if (bS)
							s.DuplicateAttrib("S");
						retVal.m_S = s.GetString();
						bS = true;
					}
					else
					{
						s.sAttrib = "T";
						if (*(uint*)(s.PtrXml + s.iScanXml) - 3997780u == 0)
						{
							s.iScanXml += 2;
							if (bT)
								s.DuplicateAttrib("T");
							retVal.m_T = s.GetString();
							bT = true;
						}
						else
						{
							s.sAttrib = "BASE";
							if (*(ushort*)(s.PtrXml + s.iScanXml + 1) == 'A' && *(long*)(s.PtrXml + s.iScanXml) - 19422129879580738L == 0 && *(ushort*)(s.PtrXml + s.iScanXml + 4) - '=' == 0)
							{
								s.iScanXml += 5;
								if (bBASE)
									s.DuplicateAttrib("BASE");
								retVal.m_BASE = s.GetString();
								bBASE = true;
							}
							else
							{
								s.sAttrib = "BLUEPRINT-VALUE";
								if (*(ushort*)(s.PtrXml + s.iScanXml + 1) == 'L' && *(long*)(s.PtrXml + s.iScanXml) - 19422138470236226L == 0 && *(long*)(s.PtrXml + s.iScanXml + 4) - 21955361721417808L == 0 && *(long*)(s.PtrXml + s.iScanXml + 8) - 18296242856329300L == 0 && *(long*)(s.PtrXml + s.iScanXml + 12) - 17170269937664076L == 0)
								{
									s.iScanXml += 16;
									if (bBLUEPRINT_VALUE)
										s.DuplicateAttrib("BLUEPRINT-VALUE");
									retVal.m_BLUEPRINT_VALUE = s.GetString();
									bBLUEPRINT_VALUE = true;
								}
								else
								{
									s.sAttrib = "INDEX";
									if (*(ushort*)(s.PtrXml + s.iScanXml + 1) == 'N' && *(long*)(s.PtrXml + s.iScanXml) - 19422065455923273L == 0 && *(uint*)(s.PtrXml + s.iScanXml + 4) - 3997784u == 0)
									{
										s.iScanXml += 6;
										if (bINDEX)
											s.DuplicateAttrib("INDEX");
										retVal.m_INDEX = s.GetString();
										bINDEX = true;
									}
									else
									{
										// The attribute loop ends at '>' or "/>". Any attribute
										// not recognised above goes to ScanAttrib, and the loop
										// continues.
										if (*(ushort*)(s.PtrXml + s.iScanXml) == '>' || (*(ushort*)(s.PtrXml + s.iScanXml) == '/' && *(ushort*)(s.PtrXml + s.iScanXml + 1) == '>'))
											break; // We are at the end of the tag

										s.ScanAttrib();
									}
								}
							}
						}
					}
				}
			}
			s.sAttrib = null;
			if (!bDEST)
				s.NeededAttribMissing("DIAGNOSTIC-CONTROL-DTC-SETTING-CLASSACCESS-PERMISSION-REF");
			bScanEndTag = true;
			// At '>' a body follows. Otherwise ScanEndTag2 decides, and when it returns false, no
			// text is read and Value stays null.
			if (*(ushort*)(s.PtrXml + s.iScanXml) == '>') // Quick check for no attributes?
				s.iScanXml++; // There are no attributes --> skip past '>'
			else
				bScanEndTag = s.ScanEndTag2();
			if (bScanEndTag)
			{
				string sBuff = s.GetElementText();
				// Value is set to the element text followed by whatever GetEndTag returns.
				retVal.m_Value = sBuff + s.GetEndTag();
				s.ScanChars();
			}
			else
				s.ScanChars();
			return retVal;
		}
		#endregion
    }
}
