/*
 * Writes and parses a FIELDS container that holds an ordered list of value-specification objects
 * of twelve element kinds. WriteXml emits the start tag, then writes each list item by testing it
 * against each known type and calling that type's ToXml with its element name, then emits the end
 * tag. ReadXml works on an XmlStreamScanner positioned just after the container's tag name. It
 * tries ScanChoice for each element name in a fixed order, repeating until nothing matches.
 * ScanChoice matches one child's start tag, hands off to that kind's reader, then consumes the
 * child's end tag.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RECORD_VALUE_SPECIFICATION_FIELDSType;
using System;
using System.Collections.Generic;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class RECORD_VALUE_SPECIFICATIONFIELDS
	{
	    /// <summary>
	    /// Stays null when no child element was read, because ReadXml creates the list only on the
	    /// first match; WriteXml treats null as having no children.
	    /// </summary>
	    protected List<ARObjectBase> m_Choice;
	    public List<ARObjectBase> Choice
	    {
	        get { return m_Choice; }
	        set { m_Choice = value; }
	    }

		/// <summary>
		/// Signature shared by the per-kind readers; the out flag tells ScanChoice whether a
		/// separate end tag still has to be consumed.
		/// </summary>
		private delegate ARObjectBase ChoiceReader(XmlScan xs, out bool bScanEndTag);

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			WriteXml(sbXml, sTag);
			// The CRLF after the end tag is added only at this top level; WriteXml stops right
			// after the end tag.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves buffer room for the start tag and its CRLF before appending; for sTag
			// "FIELDS" (6 chars) it reserves 11.
			int n = 5+sTag.Length;
			sbXml.AllocLength((UInt32)n);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
	        
			if(m_Choice != null)
			{
				foreach(ARObjectBase o in m_Choice)
				{
					// An item whose type matches none of these casts produces no output.
					APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION o_APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION = o as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
					if (o_APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION != null)
					{
						o_APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
					}
					APPLICATION_RULE_BASED_VALUE_SPECIFICATION o_APPLICATION_RULE_BASED_VALUE_SPECIFICATION = o as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
					if (o_APPLICATION_RULE_BASED_VALUE_SPECIFICATION != null)
					{
						o_APPLICATION_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
					}
					APPLICATION_VALUE_SPECIFICATION o_APPLICATION_VALUE_SPECIFICATION = o as APPLICATION_VALUE_SPECIFICATION;
					if (o_APPLICATION_VALUE_SPECIFICATION != null)
					{
						o_APPLICATION_VALUE_SPECIFICATION.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION");
					}
					ARRAY_VALUE_SPECIFICATION o_ARRAY_VALUE_SPECIFICATION = o as ARRAY_VALUE_SPECIFICATION;
					if (o_ARRAY_VALUE_SPECIFICATION != null)
					{
						o_ARRAY_VALUE_SPECIFICATION.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION");
					}
					COMPOSITE_RULE_BASED_VALUE_SPECIFICATION o_COMPOSITE_RULE_BASED_VALUE_SPECIFICATION = o as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
					if (o_COMPOSITE_RULE_BASED_VALUE_SPECIFICATION != null)
					{
						o_COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
					}
					CONSTANT_REFERENCE o_CONSTANT_REFERENCE = o as CONSTANT_REFERENCE;
					if (o_CONSTANT_REFERENCE != null)
					{
						o_CONSTANT_REFERENCE.ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE");
					}
					NOT_AVAILABLE_VALUE_SPECIFICATION o_NOT_AVAILABLE_VALUE_SPECIFICATION = o as NOT_AVAILABLE_VALUE_SPECIFICATION;
					if (o_NOT_AVAILABLE_VALUE_SPECIFICATION != null)
					{
						o_NOT_AVAILABLE_VALUE_SPECIFICATION.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION");
					}
					NUMERICAL_RULE_BASED_VALUE_SPECIFICATION o_NUMERICAL_RULE_BASED_VALUE_SPECIFICATION = o as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
					if (o_NUMERICAL_RULE_BASED_VALUE_SPECIFICATION != null)
					{
						o_NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
					}
					NUMERICAL_VALUE_SPECIFICATION o_NUMERICAL_VALUE_SPECIFICATION = o as NUMERICAL_VALUE_SPECIFICATION;
					if (o_NUMERICAL_VALUE_SPECIFICATION != null)
					{
						o_NUMERICAL_VALUE_SPECIFICATION.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION");
					}
					RECORD_VALUE_SPECIFICATION o_RECORD_VALUE_SPECIFICATION = o as RECORD_VALUE_SPECIFICATION;
					if (o_RECORD_VALUE_SPECIFICATION != null)
					{
						o_RECORD_VALUE_SPECIFICATION.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION");
					}
					REFERENCE_VALUE_SPECIFICATION o_REFERENCE_VALUE_SPECIFICATION = o as REFERENCE_VALUE_SPECIFICATION;
					if (o_REFERENCE_VALUE_SPECIFICATION != null)
					{
						o_REFERENCE_VALUE_SPECIFICATION.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION");
					}
					TEXT_VALUE_SPECIFICATION o_TEXT_VALUE_SPECIFICATION = o as TEXT_VALUE_SPECIFICATION;
					if (o_TEXT_VALUE_SPECIFICATION != null)
					{
						o_TEXT_VALUE_SPECIFICATION.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION");
					}
	            }
			}

			// Closes the container; an empty or null list still yields a start and end tag pair.
			sbXml.AppendEndTag(sTag);
		}

		/// <summary>
		/// The scanner is created over the whole string with FIELDS as the root name and is
		/// disposed once parsing returns.
		/// </summary>
		public static RECORD_VALUE_SPECIFICATIONFIELDS FromXml(string sXml)
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using(XmlScan xs = new XmlScan(sXml, "FIELDS", false))
			{
				bool bScanEndTag;
				return ReadXml(xs, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner index just past the container's tag name. The out flag tells the
		/// caller whether a closing tag must still be matched.
		/// </summary>
		internal static unsafe RECORD_VALUE_SPECIFICATIONFIELDS ReadXml(XmlScan xs, out bool bScanEndTag)
		{
			RECORD_VALUE_SPECIFICATIONFIELDS r = new RECORD_VALUE_SPECIFICATIONFIELDS();
			bScanEndTag = true;

			// Reads the UTF-16 char at iBuffer: the index is shifted left by one because each char
			// is 2 bytes, and 62 is '>'.
			if(
				(*(UInt16*)((Byte*)xs.pbBuffer + ((xs.iBuffer)<<1))) == 62)
			{
				xs.iBuffer++;
			}
			else
			{
				// When this returns false, no child content is read, and Choice stays null.
				bScanEndTag = xs.IsEndOfElement();
			}

			if (bScanEndTag)
			{
				while(true)
				{
					xs.SkipWhitespaces();

					// Names are tried in this order and the first match wins. ScanChoice checks
					// the end of the tag name, so one name cannot match as a prefix of another.
					ARObjectBase o = ScanChoice(xs, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.anf);
					if (o == null)
					{
						o = ScanChoice(xs, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", APPLICATION_RULE_BASED_VALUE_SPECIFICATION.apu);
					}
					if (o == null)
					{
						o = ScanChoice(xs, "APPLICATION-VALUE-SPECIFICATION", APPLICATION_VALUE_SPECIFICATION.aqp);
					}
					if (o == null)
					{
						o = ScanChoice(xs, "ARRAY-VALUE-SPECIFICATION", ARRAY_VALUE_SPECIFICATION.asj);
					}
					if (o == null)
					{
						o = ScanChoice(xs, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.cmi);
					}
					if (o == null)
					{
						o = ScanChoice(xs, "CONSTANT-REFERENCE", CONSTANT_REFERENCE.cqq);
					}
					if (o == null)
					{
						o = ScanChoice(xs, "NOT-AVAILABLE-VALUE-SPECIFICATION", NOT_AVAILABLE_VALUE_SPECIFICATION.ius);
					}
					if (o == null)
					{
						o = ScanChoice(xs, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.iuv);
					}
					if (o == null)
					{
						o = ScanChoice(xs, "NUMERICAL-VALUE-SPECIFICATION", NUMERICAL_VALUE_SPECIFICATION.iuw);
					}
					if (o == null)
					{
						o = ScanChoice(xs, "RECORD-VALUE-SPECIFICATION", RECORD_VALUE_SPECIFICATION.kdj);
					}
					if (o == null)
					{
						o = ScanChoice(xs, "REFERENCE-VALUE-SPECIFICATION", REFERENCE_VALUE_SPECIFICATION.kei);
					}
					if (o == null)
					{
						o = ScanChoice(xs, "TEXT-VALUE-SPECIFICATION", TEXT_VALUE_SPECIFICATION.mxr);
					}

					// The loop stops at the first position that starts none of the known elements,
					// such as the container's closing tag, which is left for the caller.
					if(o == null)
					{
						break;
					}

					if(r.m_Choice == null)
					{
						r.m_Choice = new List<ARObjectBase>();
					}
					r.m_Choice.Add(o);
				}

				if (r.m_Choice != null)
				{
					// Shrinks the list's capacity to its element count once parsing of children is
					// done.
					r.m_Choice.TrimExcess();
				}

				xs.SkipWhitespaces();
			}
			else
			{
				xs.SkipWhitespaces();
			}

			return r;
		}

		/// <summary>
		/// Returns null and leaves iBuffer unchanged when sName's start tag is not at the current
		/// position.
		/// </summary>
		private static unsafe ARObjectBase ScanChoice(XmlScan xs, string sName, ChoiceReader read)
		{
			ARObjectBase o = null;
			UInt32 nName = (UInt32)sName.Length;
			// Pushes the expected name onto the scanner's tag stack while this element is handled;
			// it is popped before returning, whether or not it matched.
			xs.iTag++;
			xs.aTag[xs.iTag] = sName;
			// Ensures '<', the name and one more char are readable; for "CONSTANT-REFERENCE" (18
			// chars) that is 20.
			xs.AllocLength(nName + 2);
			if(IsAt(xs, 0, "<") && IsAt(xs, 1, sName) && xs.IsEndOfTagName(nName + 1))
			{
				// Skips '<' and the name, so the child reader starts at the same kind of position
				// ReadXml expects.
				xs.iBuffer += nName + 1;
				bool bChildScanEndTag;
				o = read(xs, out bChildScanEndTag);
				if(bChildScanEndTag)
				{
					// Room for "</", the name and '>'.
					xs.AllocLength(nName + 3);
					if(!IsAt(xs, 0, "</") || !IsAt(xs, 2, sName))
					{
						xs.Error(sName);
					}
					// Skips "</" and the name; a '>' right after it is consumed directly, and
					// otherwise ScanEndTag finishes the end tag.
					xs.iBuffer += nName + 2;
					if(
	                (*(UInt16*)((Byte*)xs.pbBuffer + ((xs.iBuffer)<<1))) == 62)
					{
						xs.iBuffer++;
					}
					else
					{
						xs.ScanEndTag();
					}
				}
			}
			xs.iTag--;
			return o;
		}

		private static unsafe bool IsAt(XmlScan xs, UInt32 iOffset, string sText)
		{
			// No bounds check is made here, so callers must first reserve enough length with
			// AllocLength.
			char* pc = (char*)((Byte*)xs.pbBuffer + ((xs.iBuffer + iOffset)<<1));
			for(int i = 0; i < sText.Length; i++)
			{
				if(pc[i] != sText[i])
				{
					return false;
				}
			}
			return true;
		}
	}
}
