/*
 * Serialises and parses a container of mode instance references, using the same steps as the
 * context limitation container. The writer emits each non-null item under the
 * DISABLED-IN-MODE-IREF tag. The parser loops over adjacent matching children and passes each one
 * to MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.FromXmlBase. For a child with a body, its closing
 * tag is checked and consumed here. Parsing stops at the first non-matching tag and leaves the
 * container's own end tag to the caller.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_TIMING_EVENTDISABLED_IN_MODE_IREFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public partial class BSW_TIMING_EVENTDISABLED_IN_MODE_IREFS
	{

		public List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> DISABLED_IN_MODE_IREF { get => m_DISABLED_IN_MODE_IREF; set => m_DISABLED_IN_MODE_IREF = value; }
		protected List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> m_DISABLED_IN_MODE_IREF;

		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			string __Signature = System.Reflection.MethodBase.GetCurrentMethod().ToString();
			__ToXml(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, String sTag)
		{
			// Only the opening tag line is reserved. For example, a 22-character tag reserves 27.
			int iMinLength = 5 + sTag.Length;
			sbXml.Require( (uint)iMinLength );
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>','\r','\n');
			// A null list or null entries produce no child elements.
			if (m_DISABLED_IN_MODE_IREF != null)
			foreach(var __e1 in m_DISABLED_IN_MODE_IREF)
			if (__e1 != null)
			__e1.ToXml(sbXml, "DISABLED-IN-MODE-IREF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF");
			sbXml.AddEndTag(sTag);
		}
		public static BSW_TIMING_EVENTDISABLED_IN_MODE_IREFS FromXml(String sXml)
		{
			string __Signature = System.Reflection.MethodBase.GetCurrentMethod().ToString();
			// A top-level parse has no enclosing element, so the end-tag flag is dropped.
			using (Scanner s = new Scanner(sXml, "DISABLED-IN-MODE-IREFS", false)) { bool _b; return FromXmlBase(s, out _b); }
		}
		internal unsafe static BSW_TIMING_EVENTDISABLED_IN_MODE_IREFS FromXmlBase(Scanner s, out bool bScanEndTag)
		{
			BSW_TIMING_EVENTDISABLED_IN_MODE_IREFS ret = new BSW_TIMING_EVENTDISABLED_IN_MODE_IREFS();
			bScanEndTag = true;
			// An immediate '>' means there are no attributes. Otherwise attributes are skipped,
			// and the result says whether a body follows.
			if (*(ushort*)(s.ptr + s.pos) == '>'){ s.pos ++; }
			else{ bScanEndTag = s.SkipAttributesUntilTagEnd(); }
			if (bScanEndTag)
			{
				s.uiElementStackPos ++;
				s.elementStack[s.uiElementStackPos] = "DISABLED-IN-MODE-IREF";
				while(true)
				{
					s.ScanTags();
					s.Require(23);
					// '<' plus the element name, 22 characters, are compared with fixed constants.
					// The loop ends at the first mismatch, so children must be adjacent.
					if (*(ushort*)(s.ptr + s.pos) != '<' || *(ushort*)(s.ptr + s.pos + 1) != 'D' || *(long*)(s.ptr + s.pos + 1) != 0x0041005300490044L || *(long*)(s.ptr + s.pos + 5) != 0x00440045004C0042L || *(long*)(s.ptr + s.pos + 9) != 0x002D004E0049002DL || *(long*)(s.ptr + s.pos + 13) != 0x00450044004F004DL || *(long*)(s.ptr + s.pos + 17) != 0x004500520049002DL || *(ushort*)(s.ptr + s.pos + 21) != 'F' || !s.InSizeRange(22)) break;
					s.pos+=22;
					// Creating the list only on the first match keeps it null when no child is
					// found.
					if (ret.m_DISABLED_IN_MODE_IREF == null){ ret.m_DISABLED_IN_MODE_IREF = new List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>(); }
					bool _b_;
					ret.m_DISABLED_IN_MODE_IREF.Add(MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.FromXmlBase(s, out _b_));
					if (_b_)
					{
						// A child with a body must be followed by its exact closing tag, otherwise
						// the scanner raises an error naming the element.
						s.Require(24);
						if (*(uint*)(s.ptr + s.pos) != 0x002F003Cu || *(long*)(s.ptr + s.pos + 2) != 0x0041005300490044L || *(long*)(s.ptr + s.pos + 6) != 0x00440045004C0042L || *(long*)(s.ptr + s.pos + 10) != 0x002D004E0049002DL || *(long*)(s.ptr + s.pos + 14) != 0x00450044004F004DL || *(long*)(s.ptr + s.pos + 18) != 0x004500520049002DL || *(ushort*)(s.ptr + s.pos + 22) != 'F'){ s.__ScanEndTagException("DISABLED-IN-MODE-IREF"); }
						s.pos += 23;
						if (*(ushort*)(s.ptr + s.pos) == '>'){ s.pos ++; }
						else{ s.ReadTagClose(); }
					}
				}
				// The list's capacity is trimmed to the number of parsed items before the pushed
				// element name is popped.
				if (ret.m_DISABLED_IN_MODE_IREF != null) ret.m_DISABLED_IN_MODE_IREF.TrimExcess();
				s.uiElementStackPos --;
				s.ScanTags();
			}
			else
			{
				s.ScanTags();
			}
			return ret;
		}
	}

}
