/*
 * Writes and reads one XML reference element that has a mandatory enum DEST attribute, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. ToXml and
 * FromXml are the public entry points: each calls oop.EnsureInitialized and then hands off to
 * ToXmlNq or FromXmlNq, which do the work on a shared writer or on a scanner placed inside the
 * start tag. The scanner's cursor s.i moves forward only, so attributes, the body and the end tag
 * must be consumed in that order.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF;
using System;
using d.h;
using ValreRex.Xml.Helper;
using System.Xml;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
	public partial class IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF : ARRefBase
	{
		protected IDSM_MODULE_INSTANTIATION__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Element text. When it is null, nothing is written between the tags. On parse it is set
		/// only when the element has a body.
		/// </summary>
		protected string m_Value;
		public IDSM_MODULE_INSTANTIATION__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		/// <summary>
		/// Adds a CRLF after the element, which ToXmlNq does not write.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
		{
			oop.EnsureInitialized();
			ToXmlNq(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlNq(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
		{
			// Reserves an upper estimate before writing: fixed tag and attribute text plus eight
			// output characters per character of each optional string, which leaves room for
			// escaped text.
			int nSize = 5 + sTag.Length + 8 + 25 + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8) + 42 + 12;
			sbXml.Ensure((uint)nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// Writes xsi:type only when the caller's declared type differs from this element type,
			// for example when a parent expects a base type.
			if (sType != "IDSM-INSTANCEIDSM-MODULE-INSTANTIATION-REF")
			{
				sbXml.Append(" xsi:type=\"IDSM-INSTANCEIDSM-MODULE-INSTANTIATION-REF\"");
			}
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1)
				sbXml.AppendName(enum_names_oo.IDSM_MODULE_INSTANTIATION__SUBTYPES_ENUM_c[(int)m_DEST]);
			sbXml.Append('"');
			// Optional attributes are written only when non-null, so a null value and a missing
			// attribute come out the same.
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('"');
			}
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('"');
			}
			if (m_BASE != null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if (m_INDEX != null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			if (m_Value != null)
				sbXml.AppendEscaped(m_Value);
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Parses a complete string whose root is expected to have the tag name given to the
		/// scanner; the out flag from FromXmlNq is dropped.
		/// </summary>
		public static IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF FromXml(string sXml)
		{
			oop.EnsureInitialized();
			using (XmlScanner s = new XmlScanner(sXml, "IDSM-MODULE-INSTANTIATION-REF", false))
			{
				bool b;
				return FromXmlNq(s, out b);
			}
		}
		/// <summary>
		/// Expects the cursor just after the tag name. bScanEndTag reports whether a body and a
		/// separate end tag followed the attributes.
		/// </summary>
		internal static unsafe IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF FromXmlNq(XmlScanner s, out bool bScanEndTag)
		{
			IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF o = new IDSM_INSTANCEIDSM_MODULE_INSTANTIATION_REF();
			bool b_DEST = false;
			bool b_S = false;
			bool b_T = false;
			bool b_BASE = false;
			bool b_BLUEPRINT_VALUE = false;
			bool b_INDEX = false;
			// One attribute per pass, matched in a fixed order; the loop ends only at the end of
			// the start tag.
			while (true)
			{
				s.SkipWhitespace();
				// The longest wide comparison below reads 16 characters past the cursor, so at
				// least that many are requested.
				s.Ensure(16);
				s.nAttId = "DEST";
				// A single-character test rejects most names before the wide 64-bit comparison. On
				// a match the cursor moves past the name and one more character, 4 + 1 = 5.
				if (s.cs[s.i + 1] == (char)69 && (*(long*)(s.cs + s.i) - 23644254530502724L | (long)(uint)(s.cs[s.i + 4] - 61)) == 0L)
				{
					s.i += 5u;
					// A repeated attribute is an error, not an overwrite.
					if (b_DEST == true)
						throw new XmlScanException(Error.OBJECT_ATTRIBUTE_REPEATED, "DEST", s.sXml);
					o.m_DEST = (IDSM_MODULE_INSTANTIATION__SUBTYPES_ENUM)s.ScanAndResolveEnum(enum_names_oo.IDSM_MODULE_INSTANTIATION__SUBTYPES_ENUM_c);
					b_DEST = true;
				}
				else
				{
					s.nAttId = "S";
					if (*(uint*)(s.cs + s.i) == 3997779u)
					{
						s.i += 2u;
						if (b_S == true)
							throw new XmlScanException(Error.OBJECT_ATTRIBUTE_REPEATED, "S", s.sXml);
						o.m_S = s.ScanQuotAttName();
						b_S = true;
					}
					else
					{
						s.nAttId = "T";
						if (*(uint*)(s.cs + s.i) == 3997780u)
						{
							s.i += 2u;
							if (b_T == true)
								throw new XmlScanException(Error.OBJECT_ATTRIBUTE_REPEATED, "T", s.sXml);
							o.m_T = s.ScanQuotAttName();
							b_T = true;
						}
						else
						{
							s.nAttId = "BASE";
							if (s.cs[s.i + 1] == (char)65 && (*(long*)(s.cs + s.i) - 19422129879580738L | (long)(uint)(s.cs[s.i + 4] - 61)) == 0L)
							{
								s.i += 5u;
								if (b_BASE == true)
									throw new XmlScanException(Error.OBJECT_ATTRIBUTE_REPEATED, "BASE", s.sXml);
								o.m_BASE = s.ScanQuotAttName();
								b_BASE = true;
							}
							else
							{
								s.nAttId = "BLUEPRINT-VALUE";
								// This name needs four 64-bit reads covering 16 characters, which
								// is why 16 characters are ensured and the cursor advances by 16.
								if (s.cs[s.i + 1] == (char)76 && (*(long*)(s.cs + s.i) - 19422138470236226L | *(long*)(s.cs + s.i + 4) - 21955361721417808L | *(long*)(s.cs + s.i + 8) - 18296242856329300L | *(long*)(s.cs + s.i + 12) - 17170269937664076L) == 0L)
								{
									s.i += 16u;
									if (b_BLUEPRINT_VALUE == true)
										throw new XmlScanException(Error.OBJECT_ATTRIBUTE_REPEATED, "BLUEPRINT-VALUE", s.sXml);
									o.m_BLUEPRINT_VALUE = s.ScanQuotAttName();
									b_BLUEPRINT_VALUE = true;
								}
								else
								{
									s.nAttId = "INDEX";
									if (s.cs[s.i + 1] == (char)78 && (*(long*)(s.cs + s.i) - 19422065455923273L | (long)(*(uint*)(s.cs + s.i + 4) - 3997784u)) == 0L)
									{
										s.i += 6u;
										if (b_INDEX == true)
											throw new XmlScanException(Error.OBJECT_ATTRIBUTE_REPEATED, "INDEX", s.sXml);
										o.m_INDEX = s.ScanQuotAttName();
										b_INDEX = true;
									}
									else
									{
										// Stops at the end of the start tag; any other
										// unrecognised attribute is skipped, so extra attributes
										// are tolerated.
										if (s.cs[s.i] == (char)62)
											break;
										if (s.cs[s.i] == (char)47 && s.cs[s.i + 1] == (char)62)
											break;
										s.ScanIgnoreAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.nAttId = null;
			// Checked after the loop because DEST may appear in any position.
			if (!b_DEST)
				throw new XmlScanException(Error.MISSING_MANDATORY_ATTRIBUTE, "IDSM-INSTANCEIDSM-MODULE-INSTANTIATION-REF", s.sXml);
			bScanEndTag = true;
			// A bare closing character means a body follows. Otherwise ScanEnd decides, and when
			// it returns false the element has no body and the value stays null.
			if (s.cs[s.i] == (char)62)
			{
				s.i++;
			}
			else
				bScanEndTag = s.ScanEnd();
			if (bScanEndTag)
			{
				// The value is built from the scanned text joined to what ScanEndOpNq returns
				// while it consumes the end tag.
				string t = s.ScanValue();
				o.m_Value = t + s.ScanEndOpNq();
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return o;
		}
	}
}
