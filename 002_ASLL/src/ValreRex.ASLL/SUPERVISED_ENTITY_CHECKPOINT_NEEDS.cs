/*
 * Reads and writes one XML element type in both directions. WriteXml emits a start tag with
 * optional S, T and UUID attributes, then each non-null child element in a fixed order. FromXml
 * and Parse read that same shape back from a scanner: attributes in a loop, then children in the
 * same order, with SHORT-NAME required and the rest optional. ScanStartTag, ScanEndTag, CharAt and
 * MatchesAt read raw characters from the scanner's buffer at its current position, and callers
 * first call EnsureCapacity with the lookahead they need.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SUPERVISED_ENTITY_CHECKPOINT_NEEDS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SUPERVISED_ENTITY_CHECKPOINT_NEEDS : ARIdentifiable
	{
		/// <summary>
		/// Hides the base member of the same name with a more specific type. WriteXml and Parse use
		/// only this field, so a value assigned through a base-typed reference is not written here.
		/// </summary>
		protected new SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

		public new SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
		{
			get
			{
				return m_SHORT_NAME_FRAGMENTS;
			}
			set
			{
				m_SHORT_NAME_FRAGMENTS = value;
			}
		}

		/// <summary>
		/// Ensures the runtime is initialized, writes the whole element, then ends the line after
		/// the closing tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlRuntime.EnsureInitialized();
			WriteXml(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves 8 per character of each attribute value plus fixed amounts. With sTag "X"
			// and all attributes null, the total is 5+1+5+5+8+34+12 = 70; adding a 3-character S
			// raises it by 24 to 94.
			uint uiMaxCapacity = (uint)(5 + sTag.Length + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_UUID != null) ? (m_UUID.Length * 8) : 0) + 34 + 12);
			sbXml.EnsureCapacity(uiMaxCapacity);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// The xsi:type attribute is added only when the caller's expected type differs from
			// this element's own type name.
			if (sType != "SUPERVISED-ENTITY-CHECKPOINT-NEEDS")
			{
				sbXml.Write(" xsi:type=\"SUPERVISED-ENTITY-CHECKPOINT-NEEDS\"");
			}
			if (m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteEscaped(m_S);
				sbXml.Write('"');
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteEscaped(m_T);
				sbXml.Write('"');
			}
			if (m_UUID != null)
			{
				sbXml.Write(" UUID=\"");
				sbXml.WriteEscaped(m_UUID);
				sbXml.Write('"');
			}
			// Children are written in the same order in which Parse scans for them, so output from
			// this method parses back.
			sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME != null)
			{
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null)
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null)
			{
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null)
			{
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null)
			{
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null)
			{
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null)
			{
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null)
			{
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>
		/// Builds a scanner that expects this element name, then parses it; the end-tag flag is not
		/// needed at top level.
		/// </summary>
		public static SUPERVISED_ENTITY_CHECKPOINT_NEEDS FromXml(string sXml)
		{
			XmlRuntime.EnsureInitialized();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "SUPERVISED-ENTITY-CHECKPOINT-NEEDS", false))
			{
				bool bScanEndTag;
				return Parse(xmlScanner, out bScanEndTag);
			}
		}

		internal static SUPERVISED_ENTITY_CHECKPOINT_NEEDS Parse(XmlScanner xs, out bool bScanEndTag)
		{
			SUPERVISED_ENTITY_CHECKPOINT_NEEDS result = new SUPERVISED_ENTITY_CHECKPOINT_NEEDS();
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			// Each pass reads one attribute. A repeated S, T or UUID throws a syntax error, any
			// other attribute is skipped, and the loop stops at '>' or '/>'.
			while (true)
			{
				xs.SkipWhitespace();
				// Five characters covers the longest name test, "UUID=".
				xs.EnsureCapacity(5u);
				xs.CurrentAttribute = "S";
				if (MatchesAt(xs, 0u, "S="))
				{
					xs.Position += 2;
					if (bHasS)
					{
						throw new XmlScanException(Error.msSyntaxError, "S", xs.LineNumber);
					}
					result.m_S = xs.ReadAttributeValue();
					bHasS = true;
					continue;
				}
				xs.CurrentAttribute = "T";
				if (MatchesAt(xs, 0u, "T="))
				{
					xs.Position += 2;
					if (bHasT)
					{
						throw new XmlScanException(Error.msSyntaxError, "T", xs.LineNumber);
					}
					result.m_T = xs.ReadAttributeValue();
					bHasT = true;
					continue;
				}
				xs.CurrentAttribute = "UUID";
				if (MatchesAt(xs, 0u, "UUID="))
				{
					xs.Position += 5;
					if (bHasUUID)
					{
						throw new XmlScanException(Error.msSyntaxError, "UUID", xs.LineNumber);
					}
					result.m_UUID = xs.ReadAttributeValue();
					bHasUUID = true;
					continue;
				}
				// For input foo="1"> the unknown attribute is skipped, and the next pass sees '>'
				// and breaks.
				if (CharAt(xs, 0u) != '>' && (CharAt(xs, 0u) != '/' || CharAt(xs, 1u) != '>'))
				{
					xs.SkipAttribute();
					continue;
				}
				break;
			}
			xs.CurrentAttribute = null;
			bScanEndTag = true;
			// '>' means content follows. Otherwise the tag is '/>', and ReadStartTagEnd decides
			// the flag. The flag goes back to the caller so it knows whether to scan this
			// element's end tag.
			if (CharAt(xs, 0u) == '>')
			{
				xs.Position++;
			}
			else
			{
				bScanEndTag = xs.ReadStartTagEnd();
			}
			if (bScanEndTag)
			{
				bool bScanChildEndTag;
				if (ScanStartTag(xs, "SHORT-NAME"))
				{
					result.m_SHORT_NAME = IDENTIFIER.Parse(xs, out bScanChildEndTag);
					if (bScanChildEndTag)
					{
						ScanEndTag(xs, "SHORT-NAME");
					}
				}
				else
				{
					// A missing SHORT-NAME is an error only when the element has content.
					throw new XmlScanException(Error.msMissingOrDuplicate, "SHORT-NAME", xs.LineNumber);
				}
				// ScanStartTag raises Depth even when it finds no match, so each call is paired
				// with this decrement to keep Depth balanced.
				xs.Depth--;
				if (ScanStartTag(xs, "SHORT-NAME-FRAGMENTS"))
				{
					result.m_SHORT_NAME_FRAGMENTS = SUPERVISED_ENTITY_CHECKPOINT_NEEDSSHORT_NAME_FRAGMENTS.Parse(xs, out bScanChildEndTag);
					if (bScanChildEndTag)
					{
						ScanEndTag(xs, "SHORT-NAME-FRAGMENTS");
					}
				}
				xs.Depth--;
				if (ScanStartTag(xs, "LONG-NAME"))
				{
					result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Parse(xs, out bScanChildEndTag);
					if (bScanChildEndTag)
					{
						ScanEndTag(xs, "LONG-NAME");
					}
				}
				xs.Depth--;
				if (ScanStartTag(xs, "DESC"))
				{
					result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Parse(xs, out bScanChildEndTag);
					if (bScanChildEndTag)
					{
						ScanEndTag(xs, "DESC");
					}
				}
				xs.Depth--;
				if (ScanStartTag(xs, "CATEGORY"))
				{
					result.m_CATEGORY = CATEGORY_STRING.Parse(xs, out bScanChildEndTag);
					if (bScanChildEndTag)
					{
						ScanEndTag(xs, "CATEGORY");
					}
				}
				xs.Depth--;
				if (ScanStartTag(xs, "ADMIN-DATA"))
				{
					result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Parse(xs, out bScanChildEndTag);
					if (bScanChildEndTag)
					{
						ScanEndTag(xs, "ADMIN-DATA");
					}
				}
				xs.Depth--;
				if (ScanStartTag(xs, "INTRODUCTION"))
				{
					result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Parse(xs, out bScanChildEndTag);
					if (bScanChildEndTag)
					{
						ScanEndTag(xs, "INTRODUCTION");
					}
				}
				xs.Depth--;
				if (ScanStartTag(xs, "ANNOTATIONS"))
				{
					result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Parse(xs, out bScanChildEndTag);
					if (bScanChildEndTag)
					{
						ScanEndTag(xs, "ANNOTATIONS");
					}
				}
				xs.Depth--;
				xs.SkipWhitespace();
			}
			else
			{
				// A self-closing element reads no children, so every child field stays null,
				// including SHORT-NAME.
				xs.SkipWhitespace();
			}
			return result;
		}

		/// <summary>
		/// Looks for '&lt;' followed by the name and a name boundary. On a match it stops just
		/// after the name, leaving the attributes for the child's Parse. The capacity covers
		/// '&lt;', the name and the boundary character.
		/// </summary>
		private static bool ScanStartTag(XmlScanner xs, string sName)
		{
			xs.SkipWhitespace();
			xs.Depth++;
			xs.TagStack[xs.Depth] = sName;
			xs.EnsureCapacity((uint)sName.Length + 2);
			if (CharAt(xs, 0u) == '<' && MatchesAt(xs, 1u, sName) && xs.IsNameEnd((uint)sName.Length + 1))
			{
				xs.Position += (uint)sName.Length + 1;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Checks for "&lt;/name", then moves past it. A directly following '&gt;' is consumed;
		/// otherwise SkipToTagEnd handles the rest of the tag.
		/// </summary>
		private static void ScanEndTag(XmlScanner xs, string sName)
		{
			xs.EnsureCapacity((uint)sName.Length + 3);
			if (!MatchesAt(xs, 0u, "</") || !MatchesAt(xs, 2u, sName))
			{
				xs.UnexpectedEndTag(sName);
			}
			xs.Position += (uint)sName.Length + 2;
			if (CharAt(xs, 0u) == '>')
			{
				xs.Position++;
			}
			else
			{
				xs.SkipToTagEnd();
			}
		}

		/// <summary>
		/// Treats the buffer as UTF-16 characters and reads with no bounds check, relying on the
		/// caller's EnsureCapacity.
		/// </summary>
		private static unsafe char CharAt(XmlScanner xs, uint uiOffset)
		{
			return ((char*)xs.Buffer)[xs.Position + uiOffset];
		}

		/// <summary>
		/// Compares character by character with exact case; an empty sText matches at once.
		/// </summary>
		private static unsafe bool MatchesAt(XmlScanner xs, uint uiOffset, string sText)
		{
			char* pText = (char*)xs.Buffer + xs.Position + uiOffset;
			for (int i = 0; i < sText.Length; i++)
			{
				if (pText[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
