/*
 * Writes and parses an element that holds a sequence of DATA_CONSTR_RULE children. WriteXml writes
 * the open tag, then each non-null rule under "DATA-CONSTR-RULE", then the end tag, and ToXml
 * appends CR LF. The scanner overload of FromXml finishes the open tag, then collects consecutive
 * DATA-CONSTR-RULE elements until a different element appears.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA_CONSTRDATA_CONSTR_RULES;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class DATA_CONSTRDATA_CONSTR_RULES
	{

		/// <summary>
		/// Null until the first rule is parsed, so an element with no rules yields null rather than
		/// an empty list. Null entries are skipped when writing.
		/// </summary>
		protected System.Collections.Generic.List<DATA_CONSTR_RULE> m_DATA_CONSTR_RULE;
		public System.Collections.Generic.List<DATA_CONSTR_RULE> DATA_CONSTR_RULE
		{
			get {return m_DATA_CONSTR_RULE;}
			set {m_DATA_CONSTR_RULE = value;}
		}

		// Generate XML
		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			Operator.ConsoleAssert();
			WriteXml( sbXml, sTag);
			sbXml.Append((char)'\r', (char)'\n');
		}

		internal void WriteXml( XmlStreamWriter sbXml, string sTag)
		{
			sbXml.EnsureCapacity( (uint)(5 + sTag.Length));
			sbXml.Append((char)'<');
			sbXml.Append(sTag);
			sbXml.Append((char)'>', (char)'\r', (char)'\n');

			if (m_DATA_CONSTR_RULE != null)
			{
			foreach (DATA_CONSTR_RULE DATA_CONSTR_RULE in m_DATA_CONSTR_RULE)
			{
			if (DATA_CONSTR_RULE != null) { 
			DATA_CONSTR_RULE.ToXml( sbXml, "DATA-CONSTR-RULE", "DATA-CONSTR-RULE");
			}}}

			sbXml.AppendEndTag(sTag);
		}


		// Parse the XML file back into the object hierarchy
		public static DATA_CONSTRDATA_CONSTR_RULES FromXml(String sXml)
		{
			Operator.ConsoleAssert();

			using (XmlScan xs = new XmlScan( sXml, "DATA-CONSTR-RULES", false))
			{
				Boolean bScanEndTag;
				return FromXml(xs, out bScanEndTag);
			}
		}

		// Parse the XML scan back into the object hierarchy
		internal unsafe static DATA_CONSTRDATA_CONSTR_RULES FromXml(XmlScan xs, out Boolean bScanEndTag)
		{
			DATA_CONSTRDATA_CONSTR_RULES sd = new DATA_CONSTRDATA_CONSTR_RULES();

			bScanEndTag = true;

			// first, scan any attributes
			if (*(xs.pcc + xs.pos) == '>')
			{
				++xs.pos;
			}
			else
			{
				bScanEndTag = xs.ScanStartTagAttributes();
			}

			if (bScanEndTag)
			{
			// The child name is pushed once for the whole loop and popped after it, not once per
			// element.
			++xs.tosStack;
			xs.stackNames[xs.tosStack] = "DATA-CONSTR-RULE";
			while (true)
			{
				xs.StartScan();
				xs.EnsureCapacity( 18);
				// Prefilters on '<', 'D' and four 64-bit reads against constants. ScanForTag(17),
				// for '<' plus the 16-char name, then confirms the tag.
				if (*(xs.pcc+(xs.pos)) == '<' &&
					*(xs.pcc+(xs.pos)+1) == 'D' && *(long*)(xs.pcc+(xs.pos)+1) == 18296234267705412L && *(long*)(xs.pcc+(xs.pos)+5) == 21955387490238509L && *(long*)(xs.pcc+(xs.pos)+9) == 12666726144802899L && *(long*)(xs.pcc+(xs.pos)+13) == 19422099816120402L &&
					xs.ScanForTag( 17 /* cScanTagLength */))
				{
					xs.pos += 17;

					if (sd.m_DATA_CONSTR_RULE == null) {sd.m_DATA_CONSTR_RULE = new List<DATA_CONSTR_RULE>();}

					Boolean bScan;
					sd.m_DATA_CONSTR_RULE.Add( ValreRex.ASLL.DATA_CONSTR_RULE.FromXml( xs, out bScan));
					// If the rule's end tag is still unread, the next 18 chars must be '</' plus
					// the name, or ScanTagError is raised. After that, a direct '>' is consumed,
					// or PositionTag is called.
					if (bScan)
					{
						xs.EnsureCapacity( 19);
						if ( *(UInt32*)(xs.pcc + (xs.pos+0)) != 3080252U ||  *(Int64*)(xs.pcc + (xs.pos+2)) != 18296234267705412L ||  *(Int64*)(xs.pcc + (xs.pos+6)) != 21955387490238509L ||  *(Int64*)(xs.pcc + (xs.pos+10)) != 12666726144802899L ||  *(Int64*)(xs.pcc + (xs.pos+14)) != 19422099816120402L)
						{
							xs.ScanTagError( "DATA-CONSTR-RULE");
						}
						xs.pos += 18;
						if (*(xs.pcc + xs.pos) == '>')
						{
							++xs.pos;
						}
						else
						{
							xs.PositionTag();
						}

					}
				}
				else
				{
					// Any other content ends the sequence without advancing pos.
					break;
				}
			}
			if (sd.m_DATA_CONSTR_RULE != null) { sd.m_DATA_CONSTR_RULE.TrimExcess();}

			--xs.tosStack;
			xs.StartScan();
			}
			else
			{
				xs.StartScan();
			}

			return sd;
		}
	}
}
