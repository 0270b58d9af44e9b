/*
 * Writes and reads a container element holding a list of FULL_BINDING_TIME_ENUM values, each
 * written under the VALID-BINDING-TIME tag. ToXml calls WriteXml and adds a trailing line break.
 * FromXml creates a scanner and defers to ReadXml. ReadXml loops over matching child tags and
 * passes the shared scanner to FULL_BINDING_TIME_ENUM.ReadXml for each value. The loop stops at
 * the first tag whose name differs.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONVALID_BINDING_TIMES;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;


namespace ValreRex.ASLL
{	public partial class SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONVALID_BINDING_TIMES
	{
		/// <summary>
		/// Null means no values were read or assigned, and nothing is written for it.
		/// </summary>
		protected List<FULL_BINDING_TIME_ENUM> m_VALID_BINDING_TIME;
		public List<FULL_BINDING_TIME_ENUM> VALID_BINDING_TIME
		{
			get { return m_VALID_BINDING_TIME; }
			set { m_VALID_BINDING_TIME = value; }
		
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			LibraryRuntime.EnsureInitialized();
			WriteXml(sbXml, sTag);
			sbXml.Append((Char)13, (Char)10);
		
		}
		
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			// The space reserved is one character more than '<', the tag, '>' and CR LF need; a
			// tag of length 5 reserves 10.
			Int32 nLength = (5 + sTag.Length);
			sbXml.Reserve((UInt32)nLength);
			sbXml.Append((Char)60);
			sbXml.Append(sTag);
			sbXml.Append((Char)62, (Char)13, (Char)10);
			if (this.m_VALID_BINDING_TIME != null)
			{
				foreach (FULL_BINDING_TIME_ENUM itemX in m_VALID_BINDING_TIME)
				{
					// Null entries are dropped on output, so a round trip loses them.
					if (itemX != null)
						itemX.ToXml(sbXml, "VALID-BINDING-TIME","FULL-BINDING-TIME-ENUM");
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		
	
		public static SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONVALID_BINDING_TIMES FromXml(String sXml)
		{
			LibraryRuntime.EnsureInitialized();
			using (XmlScanner scanner = new XmlScanner(sXml, "VALID-BINDING-TIMES", false))
			{
				Boolean bEndTag;
				return ReadXml(scanner, out bEndTag);
			}
		}
		internal unsafe static SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONVALID_BINDING_TIMES ReadXml(XmlScanner s, out Boolean bScanEndTag)
		{
			SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONVALID_BINDING_TIMES re = new SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONVALID_BINDING_TIMES();
			bScanEndTag = true;
			// A '>' right after the name means no attributes. Otherwise the skip's result controls
			// whether any children or end tag are scanned.
			if (((Char*)s.Buffer)[s.Position] == '>')
			{
				s.Position++;
			} else {
				bScanEndTag = s.SkipAttributesUntilTagEnd();
			}
			if (bScanEndTag)
			{
				s.Depth++;
				// The child name sits on TagStack at the raised depth only while the loop runs;
				// Depth is restored afterwards.
				s.TagStack[s.Depth] = "VALID-BINDING-TIME";
				while (true)
				{
					s.SkipWhitespace();
					s.Reserve(20);
					// The packed-constant differences are OR-ed so a single nonzero part rejects
					// the tag. IsNameEnd(19) rejects longer names with the same prefix, and the
					// loop ends with Position still on that '<'.
					if (((Char*)s.Buffer)[s.Position] != '<' || ((Char*)s.Buffer)[s.Position + 1] != 'V'
						|| ((*(Int64*)((Char*)s.Buffer + s.Position + 1) - 20547999721652310L)
						| (*(Int64*)((Char*)s.Buffer + s.Position + 5) - 20547956770668612L)
						| (*(Int64*)((Char*)s.Buffer + s.Position + 9) - 21955361720500302L)
						| (*(Int64*)((Char*)s.Buffer + s.Position + 13) - 20548034080079943L)
						| (Int64)(*(UInt32*)((Char*)s.Buffer + s.Position + 17) - 4522061u)) != 0L
						|| !s.IsNameEnd(19u)) break;
					s.Position += 19 /* 0x13 */ ;
					if (re.m_VALID_BINDING_TIME == null)
						re.m_VALID_BINDING_TIME = new List<FULL_BINDING_TIME_ENUM>();
					Boolean bItemEndTag;
					// The value's reader leaves the scanner after its content and says whether an
					// end tag follows.
					re.m_VALID_BINDING_TIME.Add(FULL_BINDING_TIME_ENUM.ReadXml(s, out bItemEndTag));
					if (bItemEndTag)
					{
						s.Reserve(21);
						// Any closing tag other than the expected one throws instead of being
						// skipped.
						if (((Int64)(*(UInt32*)((Char*)s.Buffer + s.Position) - 3080252u)
							| (*(Int64*)((Char*)s.Buffer + s.Position + 2) - 20547999721652310L)
							| (*(Int64*)((Char*)s.Buffer + s.Position + 6) - 20547956770668612L)
							| (*(Int64*)((Char*)s.Buffer + s.Position + 10) - 21955361720500302L)
							| (*(Int64*)((Char*)s.Buffer + s.Position + 14) - 20548034080079943L)
							| (Int64)(*(UInt32*)((Char*)s.Buffer + s.Position + 18) - 4522061u)) != 0L)
							s.ThrowUnexpectedEndTag("VALID-BINDING-TIME");
						s.Position += 20 /* 0x14 */ ;
						// Characters between the end-tag name and '>' are passed over by
						// SkipToTagEnd.
						if (((Char*)s.Buffer)[s.Position] == '>')
						{
							s.Position++;
						} else {
							s.SkipToTagEnd();
						}
					}
				}
				if (re.m_VALID_BINDING_TIME != null)
					re.m_VALID_BINDING_TIME.TrimExcess();
				s.Depth--;
				s.SkipWhitespace();
			} else {
				s.SkipWhitespace();
			}
			return re;
		}
		
	

		public SDG_PRIMITIVE_ATTRIBUTE_WITH_VARIATIONVALID_BINDING_TIMES()
		{
		}
	}
}
