/*
 * Maps one XML reference element to an object and back. ToXml writes a start tag with the required
 * DEST attribute and any non-null S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, then the
 * escaped Value text and the close tag. FromXml(string) opens a scanner over the text and hands it
 * to the internal overload. That overload walks the start tag's attributes, fills the matching
 * fields, rejects repeats and a missing DEST, and reads any content up to the end tag into Value.
 * DEST text is converted through the shared enum name table when read and when written.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF;
using System;

namespace ValreRex.ASLL
{
	#region DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF

	/// <summary>
	/// Class for DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGTROUBLE-CODE-J-1939-REF.
	/// </summary>
	public partial class DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF : ARRefBase
	{
		#region DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGTROUBLE-CODE-J-1939-REF properties

		protected DIAGNOSTIC_TROUBLE_CODE_J_1939__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Gets or sets the DEST.
		/// </summary>
		public DIAGNOSTIC_TROUBLE_CODE_J_1939__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		/// Null means no text content: ToXmlImpl then writes nothing between the tags, and FromXml
		/// leaves it null when no content is scanned.
		/// </summary>
		protected string m_Value = null;
		/// <summary>
		/// Gets or sets the DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGTROUBLE-CODE-J-1939-REF Value.
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		#endregion

		#region IXmlElement Members

		//****************************************************************************
		//
		// Write XML for DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGTROUBLE-CODE-J-1939-REF.
		//
		//****************************************************************************

		/// <summary>
		/// Write XML for DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGTROUBLE-CODE-J-1939-REF.
		/// </summary>
		/// <param name="sbXml">Writer to append XML data to.</param>
		/// <param name="sTag">Tag to use.</param>
		/// <param name="sType">Class to use as XSI:Type.</param>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Do regular XML.
			this.ToXmlImpl(sbXml, sTag, sType);
			// End the element.
			sbXml.WriteLine();
		}

		/// <summary>
		/// Writes the start tag, attributes, escaped content and close tag without a trailing line
		/// break; ToXml adds that line break after calling this.
		/// </summary>
		internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			unchecked
			{
				int len;
				// Estimates the output size before writing: fixed amounts for delimiters, type and
				// attribute text, plus eight per character of each non-null attribute. For an sTag
				// of 10 characters with only S set to 3 characters, len is
				// 5+10+8+30+5+24+5+8+19+9+70+12 = 205. Because the block is unchecked, an
				// overflowing sum wraps instead of throwing before the cast to uint.
				len = 5 + sTag.Length + 8 + 30 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 70 + 12;
				sbXml.Reserve(((uint)len));
				sbXml.Write('<');
				sbXml.Write(sTag);
				// xsi:type is emitted only when the caller's type name differs from this class's
				// element name, so a plain reference carries no type attribute.
				if (sType != "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGTROUBLE-CODE-J-1939-REF")
				{
					sbXml.Write(" xsi:type=\"DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGTROUBLE-CODE-J-1939-REF\"");
				}
				sbXml.Write(" DEST=\"");
				if (((int)(m_DEST)) < 1)
				{
					sbXml.Write(EnumTables.Names.DIAGNOSTIC_TROUBLE_CODE_J_1939__SUBTYPES_ENUM[(int)m_DEST]);
				}
				sbXml.Write('\"');
				// Each optional attribute appears only when its field is non-null, and its value
				// is escaped; an empty string still yields an empty attribute.
				if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteWithXmlEscape(m_S); sbXml.Write('\"'); }
				if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteWithXmlEscape(m_T); sbXml.Write('\"'); }
				if (m_BASE != null) { sbXml.Write(" BASE=\""); sbXml.WriteWithXmlEscape(m_BASE); sbXml.Write('\"'); }
				if (m_BLUEPRINT_VALUE != null) { sbXml.Write(" BLUEPRINT-VALUE=\""); sbXml.WriteWithXmlEscape(m_BLUEPRINT_VALUE); sbXml.Write('\"'); }
				if (m_INDEX != null) { sbXml.Write(" INDEX=\""); sbXml.WriteWithXmlEscape(m_INDEX); sbXml.Write('\"'); }
				sbXml.Write('>');
				if (m_Value != null)
				{
					sbXml.WriteWithXmlEscape(m_Value);
				}
				sbXml.WriteClose(sTag);
			}
		}

		//****************************************************************************
		//
		// Build class from XML
		//
		//****************************************************************************

		/// <summary>
		/// Build class DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGTROUBLE-CODE-J-1939-REF from XML.
		/// </summary>
		/// <param name="sXml">XML string with class.</param>
		/// <returns>Class DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPINGTROUBLE-CODE-J-1939-REF .</returns>
		public static DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF FromXml(string sXml)
		{
			unsafe
			{
				// The scanner is disposed when parsing returns or throws; the end-tag flag from
				// the worker is not needed by this caller.
				using (global::Native.XmlStreamScanner sr = new global::Native.XmlStreamScanner(sXml, "TROUBLE-CODE-J-1939-REF", false))
				{
					bool bScanEndTag;
					return FromXml(sr, out bScanEndTag);
				}
			}
		}

		// Do not call this directly. Use FromXml(string sXml) instead.
		internal static unsafe DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Fields start at their defaults. Each Got_ flag records whether its attribute has
			// been seen, so a second occurrence throws DuplicateElement.
			DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF target = new DIAGNOSTIC_EVENT_TO_TROUBLE_CODE_J_1939_MAPPINGTROUBLE_CODE_J_1939_REF();

			bool Got_DEST = false;
			bool Got_S = false;
			bool Got_T = false;
			bool Got_BASE = false;
			bool Got_BLUEPRINT_VALUE = false;
			bool Got_INDEX = false;
			while (true)
			{
				// Each pass skips any literal text and then reserves sixteen characters from s.i,
				// which matches the widest test below (characters i through i+15).
				s.SkipLiteral();
				s.Reserve(16);
				// c_Em holds the name currently being tried; it is cleared once the attribute loop
				// ends.
				s.c_Em = "DEST";
				// Name tests read several characters at once through pointers and OR their
				// differences from constants, so one comparison with zero checks the whole name.
				// The leading single-character test short-circuits most mismatches.
				if (((char*)s.cI)[s.i + 1] == 'E' && (((*(long*)&((char*)s.cI)[s.i]) - 23644254530502724L) | ((long)((uint)(((ushort*)s.cI)[s.i + 4] - 61)))) == 0)
				{
					// Advances past the four-letter name and the one character after it before
					// reading the value. S and T skip 2, BASE skips 5, BLUEPRINT-VALUE skips 16
					// and INDEX skips 6 in the same way.
					s.i += 5;
					if (Got_DEST) { throw (new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "DEST", s.cs)); }
					target.m_DEST = ((DIAGNOSTIC_TROUBLE_CODE_J_1939__SUBTYPES_ENUM)(s.ReadEnum(EnumTables.Names.DIAGNOSTIC_TROUBLE_CODE_J_1939__SUBTYPES_ENUM)));
					Got_DEST = true;
					continue;
				}
				s.c_Em = "S";
				if (*(uint*)&((char*)s.cI)[s.i] == 3997779u)
				{
					s.i += 2;
					if (Got_S) { throw (new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "S", s.cs)); }
					target.m_S = s.ReadValue();
					Got_S = true;
					continue;
				}
				s.c_Em = "T";
				if (*(uint*)&((char*)s.cI)[s.i] == 3997780u)
				{
					s.i += 2;
					if (Got_T) { throw (new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "T", s.cs)); }
					target.m_T = s.ReadValue();
					Got_T = true;
					continue;
				}
				s.c_Em = "BASE";
				if (((char*)s.cI)[s.i + 1] == 'A' && (((*(long*)&((char*)s.cI)[s.i]) - 19422129879580738L) | ((long)((uint)(((ushort*)s.cI)[s.i + 4] - 61)))) == 0)
				{
					s.i += 5;
					if (Got_BASE) { throw (new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "BASE", s.cs)); }
					target.m_BASE = s.ReadValue();
					Got_BASE = true;
					continue;
				}
				s.c_Em = "BLUEPRINT-VALUE";
				if (((char*)s.cI)[s.i + 1] == 'L' && (((*(long*)&((char*)s.cI)[s.i]) - 19422138470236226L) | ((*(long*)&((char*)s.cI)[s.i + 4]) - 21955361721417808L) | ((*(long*)&((char*)s.cI)[s.i + 8]) - 18296242856329300L) | ((*(long*)&((char*)s.cI)[s.i + 12]) - 17170269937664076L)) == 0)
				{
					s.i += 16;
					if (Got_BLUEPRINT_VALUE) { throw (new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "BLUEPRINT-VALUE", s.cs)); }
					target.m_BLUEPRINT_VALUE = s.ReadValue();
					Got_BLUEPRINT_VALUE = true;
					continue;
				}
				s.c_Em = "INDEX";
				if (((char*)s.cI)[s.i + 1] == 'N' && (((*(long*)&((char*)s.cI)[s.i]) - 19422065455923273L) | ((long)(*(uint*)&((char*)s.cI)[s.i + 4] - 3997784u))) == 0)
				{
					s.i += 6;
					if (Got_INDEX) { throw (new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "INDEX", s.cs)); }
					target.m_INDEX = s.ReadValue();
					Got_INDEX = true;
					continue;
				}
				// Stops at the end of the start tag, either '>' or '/>'. Anything that matches no
				// known name is passed over by SkipElement, and the loop tries again.
				if (((char*)s.cI)[s.i] == '>' || (((char*)s.cI)[s.i] == '/' && ((char*)s.cI)[s.i + 1] == '>'))
				{
					break;
				}
				s.SkipElement();
			}
			s.c_Em = null;
			// DEST is the only required attribute; without it the element is rejected.
			if (!Got_DEST) { throw (new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingElement, "DIAGNOSTIC-EVENT-TO-TROUBLE-CODE-J-1939-MAPPING" + "TROUBLE-CODE-J-1939-REF", s.cs)); }
			bScanEndTag = true;
			// A plain '>' means content follows and is consumed here; otherwise NonWhiteUntilTag
			// decides whether there is content to read.
			if (((char*)s.cI)[s.i] == '>')
			{
				s.i++;
			}
			else
			{
				bScanEndTag = s.NonWhiteUntilTag();
			}
			if (bScanEndTag)
			{
				string sRest;
				sRest = s.ReadContents();
				// Value is the scanned contents joined with whatever ReadEndTag returns; when no
				// content is scanned, Value stays null.
				target.m_Value = sRest + s.ReadEndTag();
				s.SkipLiteral();
			}
			else
			{
				s.SkipLiteral();
			}
			return target;
		}

		#endregion
	}

	#endregion
}
