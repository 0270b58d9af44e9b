/*
 * Serializes and parses one reference element. It carries a required DEST enum attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content kept in
 * Value. ToXml and FromXml are entry points that wrap _ToXml and _FromXml. _FromXml reads the
 * scanner's UTF-16 buffer s.m directly at index s.i and moves s.i past each match. Attributes are
 * read first, then the check for DEST, then the optional content and end tag.
 */
using xsr = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF;
#pragma warning disable CS1591
#pragma warning disable CS1572
#pragma warning disable CS1573


using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL
{
   /// <summary>
   /// Class    : ACCESS-PERMISSION-REF
   /// </summary>
   public partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF : ARRefBase
	{

		#region Attributes
		
		/// <summary>
		/// DEST is mandatory on input, and _FromXml throws if it is absent. On output a DEST
		/// attribute is always written.
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST;
		public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST { get{return m_DEST;} set { m_DEST = value;}}
		

		/// <summary>
		/// Element text content. When it is null, nothing is written between the start and end
		/// tags.
		/// </summary>
		protected string m_Value;
		public string Value { get { return m_Value; } set { m_Value = value; } }
		
		#endregion

		#region Method ToXml

		/// <summary>
		/// Writes the element through _ToXml and then appends CRLF. _ToXml on its own leaves no
		/// line break after the end tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			oop.AddReference();
			_ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}



        internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{

			// Capacity hint made of fixed counts for the tag and each attribute name, plus 8 per
			// char of each set string attribute; Value is not counted. Example: sTag
			// "ACCESS-PERMISSION-REF" (21 chars) with no optional attributes gives 192, and a
			// 3-char S adds 24 for 216.
			int nLen = 5 + sTag.Length
					+ 8 + 28
					+ 5 + (m_S == null ? 0 : m_S.Length * 8)
					+ 5 + (m_T == null ? 0 : m_T.Length * 8)
					+ 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
					+ 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
					+ 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
					+ 72
					+ 12;
			sbXml.AppendCapacity((uint)nLen);
			// stag
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name.
			if (sType != "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASSACCESS-PERMISSION-REF") {
				sbXml.Append( " xsi:type=\"DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASSACCESS-PERMISSION-REF\"" );
			}
			// attributes
			sbXml.Append( " DEST=\"" );
			if((int)m_DEST < 1)
				sbXml.camel2dash(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_string.tx[(int)m_DEST]);
			sbXml.Append('"');
			// Each optional attribute is written only when it is non-null, and its value passes
			// through Escape. An empty string still produces an empty attribute.
			if(m_S != null) {
				sbXml.Append(" S=\"");
				sbXml.Escape(m_S);
				sbXml.Append('"');
			}
			if(m_T != null) {
				sbXml.Append(" T=\"");
				sbXml.Escape(m_T);
				sbXml.Append('"');
			}
			if(m_BASE != null) {
				sbXml.Append(" BASE=\"");
				sbXml.Escape(m_BASE);
				sbXml.Append('"');
			}
			if(m_BLUEPRINT_VALUE != null) {
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Escape(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if(m_INDEX != null) {
				sbXml.Append(" INDEX=\"");
				sbXml.Escape(m_INDEX);
				sbXml.Append('"');
			}
			// ">" chars value "</"
			sbXml.Append('>');
			if(m_Value != null) {
				sbXml.Escape(m_Value);
			}
			sbXml.WriteEndtag(sTag);
		}

		#endregion

		#region Method FromXml

		/// <summary>
		/// Builds a scanner over sXml for root tag "ACCESS-PERMISSION-REF" and discards the end-tag
		/// flag. The using block disposes the scanner after the object is returned.
		/// </summary>
		public static DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF FromXml(string sXml) {
			oop.AddReference();
			using (xsr s = new xsr(sXml, "ACCESS-PERMISSION-REF", false)) {
                return _FromXml(s, out bool b);
			}
        }

        internal static unsafe DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF _FromXml(xsr s, out bool bScanEndTag)
			{
			// variable declarations
			DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF obj = new DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASSACCESS_PERMISSION_REF();
			bool DEST, S, T, BASE, BLUEPRINT_VALUE, INDEX;
			DEST = S = T = BASE = BLUEPRINT_VALUE = INDEX = false;
			while (true) {
				s.spc();
				// 16 chars must be available because the BLUEPRINT-VALUE test reads four 64-bit
				// words from s.i, which is 16 UTF-16 chars.
				s.EnoughChars(16);
				s.oca = "DEST";
				// One char is compared before the 64-bit compare. The '=' required at s.i + 4
				// stops a longer name with the same prefix from matching. On a match, s.i skips
				// the 4 name chars and the '='.
				if(*((ushort*)(s.m + 2 * (s.i + 1))) == 'E'
					&& ((ulong*)(s.m + 2 * s.i))[0] - 0x0054005300450044ul == 0ul
					&& *((ushort*)(s.m + 2 * (s.i + 4))) == '=') {
					s.i += 5;
					// A repeated attribute throws. The same flag drives the mandatory check after
					// the loop.
					if(DEST) throw new XmlScanException(Error.XMLS_ATTRIBUTE_DEFINED_MORE_THAN_ONCE, "DEST", s.c);
					DEST = true;obj.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM)s.dash2camel(DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM_string.tx);
				} else {
					s.oca = "S";
				    // A one-letter attribute is compared together with its '=' as a single 32-bit
				    // word, and 2 chars are then skipped.
				    if (((uint*)(s.m + 2 * s.i))[0] - 0x003D0053u == 0u) {
				        s.i += 2;
					if(S) throw new XmlScanException(Error.XMLS_ATTRIBUTE_DEFINED_MORE_THAN_ONCE, "S", s.c);
					S = true;obj.m_S = s.ssp();
				    } else {
					s.oca = "T";
					if (((uint*)(s.m + 2 * s.i))[0] - 0x003D0054u == 0u ) {
						s.i += 2;
						if (T)
							throw new XmlScanException(Error.XMLS_ATTRIBUTE_DEFINED_MORE_THAN_ONCE, "T", s.c);
						T = true;
						obj.m_T = s.ssp();
					} else {
						s.oca = "BASE";
						if (*((ushort*)(s.m + 2 * (s.i + 1))) == 'A'
							&& ((ulong*)(s.m + 2 * s.i))[0] - 0x0045005300410042ul == 0ul
							&& *((ushort*)(s.m + 2 * (s.i + 4))) == '=') {
							s.i += 5;
							if (BASE)
								throw new XmlScanException(Error.XMLS_ATTRIBUTE_DEFINED_MORE_THAN_ONCE, "BASE", s.c);
							BASE = true;
							obj.m_BASE = s.ssp();
						} else {
							s.oca = "BLUEPRINT-VALUE";
							if (*((ushort*)(s.m + 2 * (s.i + 1))) == 'L'
							&& ((ulong*)(s.m + 2 * s.i))[0] - 0x00450055004C0042ul == 0ul
							&& ((ulong*)(s.m + 2 * (s.i + 4)))[0] - 0x004E004900520050ul == 0ul
							&& ((ulong*)(s.m + 2 * (s.i + 8)))[0] - 0x00410056002D0054ul == 0ul
							&& ((ulong*)(s.m + 2 * (s.i + 12)))[0] - 0x003D00450055004Cul == 0ul) {
								s.i += 16;
							if(BLUEPRINT_VALUE) throw new XmlScanException(Error.XMLS_ATTRIBUTE_DEFINED_MORE_THAN_ONCE, "BLUEPRINT-VALUE", s.c);
							BLUEPRINT_VALUE = true;obj.m_BLUEPRINT_VALUE = s.ssp();
							} else {
								s.oca = "INDEX";
								if (*((ushort*)(s.m + 2 * (s.i + 1))) == 'N'
								&& ((ulong*)(s.m + 2 * s.i))[0] - 0x00450044004E0049ul == 0ul
								&& ((uint*)(s.m + 2 * (s.i + 4)))[0] - 0x003D0058u == 0u) {
									s.i += 6;
									if (INDEX) throw new XmlScanException(Error.XMLS_ATTRIBUTE_DEFINED_MORE_THAN_ONCE, "INDEX", s.c);
									INDEX = true;obj.m_INDEX = s.ssp();
								} else {
									// && binds tighter than ||, so this test means '>' or the pair
									// "/>". Any other attribute is handed to sp_LocalName, and the
									// loop continues.
									if(*((ushort*)(s.m + 2 * s.i)) == '>' 
							|| *((ushort*)(s.m + 2 * s.i)) == '/'
							&& *((ushort*)(s.m + 2 * (s.i + 1))) == '>'
									) break;
										s.sp_LocalName();
								}
							}
					}
				       }
				}
			}
			}
			// After the loop DEST must have been seen; otherwise XMLS_MANDATORY_ATTRIBUTE is
			// thrown.
			s.oca = null;
			// must check if all mandatory attributes have been read
			if (!DEST)
				throw new XmlScanException(Error.XMLS_MANDATORY_ATTRIBUTE, "DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASSACCESS-PERMISSION-REF", s.c);
			// exit or scan ==> aw_scan ====================================
			bScanEndTag = true;
            // A '>' is consumed here and content follows. Otherwise frsck is called, and its
            // result decides whether content and an end tag are scanned.
            if(*((ushort*)(s.m + 2 * s.i)) == '>') {
                s.i++;
            } else {
				bScanEndTag = s.frsck();
            }
            if(bScanEndTag) {
				string sValue = s.aw_scanValue();
					// Value becomes the text from aw_scanValue joined with the string EndTag
					// returns.
					obj.m_Value = sValue + s.EndTag();
					s.spc();
            } else {
            s.spc();
            }
            return obj;
			}

		#endregion
	}

}
