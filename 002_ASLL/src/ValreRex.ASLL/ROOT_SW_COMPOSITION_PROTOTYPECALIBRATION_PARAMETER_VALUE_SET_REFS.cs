/*
 * Writes and reads one container element whose only content is a list of child reference items.
 * ToXml writes the element through WriteContent, which emits the start tag, then every non-null
 * list item under one fixed child tag, then the end tag. FromXml wraps the string in a scanner and
 * passes it to Parse. Parse reads child elements in a loop and hands each one to the item type's
 * Parse, stopping at the first content that does not match the child start tag. Nesting is tracked
 * on the scanner's shared Depth and Stack, and the list stays null when no child is found.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;


namespace ValreRex.ASLL
{
public partial class ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS
{
	/// <summary>
	/// Null until the first child is parsed or a list is assigned; while null, WriteContent writes
	/// only the empty wrapper element.
	/// </summary>
	protected List<ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF> m_CALIBRATION_PARAMETER_VALUE_SET_REF;
	public List<ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF> CALIBRATION_PARAMETER_VALUE_SET_REF { get {return m_CALIBRATION_PARAMETER_VALUE_SET_REF; }
		set {m_CALIBRATION_PARAMETER_VALUE_SET_REF = value; } }

	public 
 void ToXml(XmlStreamWriter sbXml, string sTag) {RuntimeCheck.Verify();WriteContent(sbXml, sTag);sbXml.Append('\r', '\n');}
	internal 
 void WriteContent(XmlStreamWriter sbXml, string sTag){int num=5+sTag.Length;sbXml.Reserve(checked((uint)num));sbXml.Append('<');sbXml.Append(sTag);sbXml.Append('>', '\r', '\n');if (m_CALIBRATION_PARAMETER_VALUE_SET_REF!=null)
		{
			foreach (ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF mCALIBRATIONPARAMETERVALUESETREF in m_CALIBRATION_PARAMETER_VALUE_SET_REF)
			{
				// Null entries are skipped silently; each item gets the child tag and a fixed type
				// name to write with.
				mCALIBRATIONPARAMETERVALUESETREF?.ToXml(sbXml, "CALIBRATION-PARAMETER-VALUE-SET-REF", "ROOT-SW-COMPOSITION-PROTOTYPECALIBRATION-PARAMETER-VALUE-SET-REFSCALIBRATION-PARAMETER-VALUE-SET-REF");
			}
		}sbXml.WriteEndTag(sTag);}
	
	public static ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS FromXml(string sXml)
	{
		RuntimeCheck.Verify();
		// The scanner is bound to the expected root tag name and is disposed whether Parse returns
		// or throws.
		using (XmlScan xmlScan=new XmlScan(sXml, "CALIBRATION-PARAMETER-VALUE-SET-REFS", false))
		{
			return Parse(xmlScan, out var _);
		}
	}

	internal static unsafe 
ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS Parse(XmlScan s, out bool bScanEndTag)
	{
		ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS rOOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS=new ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS();
		bScanEndTag=true;
		// When the start tag closes right at the cursor, only that one character is consumed;
		// otherwise ReadStartTagEnd consumes the rest, and its result decides whether the child
		// loop runs at all.
		if (*(ushort*)((byte*)s.cSpan+s.Index*2uL)==62)
		{
			checked
			{
				s.Index++;
			}
		}
		else
		{
			bScanEndTag=s.ReadStartTagEnd();
		}
		if (bScanEndTag)
		{
			// Depth is raised and the child tag name is stored at the new level; the decrement
			// after the loop restores it.
			s.Depth++;
			s.Stack[s.Depth]="CALIBRATION-PARAMETER-VALUE-SET-REF";
			do
			{
				s.SkipWhitespace();
				// Reserving 37 characters keeps every fixed-offset read below, the last of which
				// ends at offset 35, inside the buffered span.
				s.Reserve(37);
				// The cursor must match a fixed 36-character opening sequence, compared in 8-byte
				// blocks whose differences are ORed so that any mismatch gives a nonzero value.
				// IsTagNameEnd(36) then rejects a longer name that only shares this prefix. On any
				// mismatch the loop ends, leaving the next sibling or the parent's end tag to the
				// caller.
				if (*(ushort*)((byte*)s.cSpan+s.Index*2uL)!=60 || *(ushort*)((byte*)s.cSpan+(s.Index+1u)*2uL)!=67 || ((*(long*)((byte*)s.cSpan+(s.Index+1u)*2uL)-20547999721652291L) | (*(long*)((byte*)s.cSpan+(s.Index+5u)*2uL)-23644177221943362L) | (*(long*)((byte*)s.cSpan+(s.Index+9u)*2uL)-12666708964606025L) | (*(long*)((byte*)s.cSpan+(s.Index+13u)*2uL)-18296225677770832L) | (*(long*)((byte*)s.cSpan+(s.Index+17u)*2uL)-19422134174810189L) | (*(long*)((byte*)s.cSpan+(s.Index+21u)*2uL)-18296242856329298L) | (*(long*)((byte*)s.cSpan+(s.Index+25u)*2uL)-12666670310293580L) | (*(long*)((byte*)s.cSpan+(s.Index+29u)*2uL)-12666734733754451L) | (long)(*(uint*)((byte*)s.cSpan+(s.Index+33u)*2uL)-4522066u) | (long)(*(ushort*)((byte*)s.cSpan+(s.Index+35u)*2uL)-70))!=0L || !s.IsTagNameEnd(36u))
				{
					break;
				}
				s.Index+=36u;
				// The list is created lazily, so an element with no children keeps a null list.
				if (rOOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS.m_CALIBRATION_PARAMETER_VALUE_SET_REF==null)
				{
					rOOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS.m_CALIBRATION_PARAMETER_VALUE_SET_REF=new List<ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF>();
				}
				// The item's Parse continues from just after the tag name, and its flag says
				// whether a separate end tag must still be consumed here.
				rOOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS.m_CALIBRATION_PARAMETER_VALUE_SET_REF.Add(ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFSCALIBRATION_PARAMETER_VALUE_SET_REF.Parse(s, out var bScanEndTag2));
				if (bScanEndTag2)
				{
					s.Reserve(38);
					// Compares 37 characters at the cursor against a fixed closing sequence; on a
					// mismatch, ExpectEndTag is called with the expected child name.
					if (((long)(*(uint*)((byte*)s.cSpan+s.Index*2uL)-3080252u) | (*(long*)((byte*)s.cSpan+(s.Index+2u)*2uL)-20547999721652291L) | (*(long*)((byte*)s.cSpan+(s.Index+6u)*2uL)-23644177221943362L) | (*(long*)((byte*)s.cSpan+(s.Index+10u)*2uL)-12666708964606025L) | (*(long*)((byte*)s.cSpan+(s.Index+14u)*2uL)-18296225677770832L) | (*(long*)((byte*)s.cSpan+(s.Index+18u)*2uL)-19422134174810189L) | (*(long*)((byte*)s.cSpan+(s.Index+22u)*2uL)-18296242856329298L) | (*(long*)((byte*)s.cSpan+(s.Index+26u)*2uL)-12666670310293580L) | (*(long*)((byte*)s.cSpan+(s.Index+30u)*2uL)-12666734733754451L) | (long)(*(uint*)((byte*)s.cSpan+(s.Index+34u)*2uL)-4522066u) | (long)(*(ushort*)((byte*)s.cSpan+(s.Index+36u)*2uL)-70))!=0L)
					{
						s.ExpectEndTag("CALIBRATION-PARAMETER-VALUE-SET-REF");
					}
					checked
					{
						// Steps over the matched sequence, then consumes the closing character
						// directly or lets SkipToTagClose move on to it.
						s.Index+=37u;
						if (*(ushort*)((byte*)s.cSpan+s.Index*2uL)==62)
						{
							s.Index++;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
			}
			while (true);
			if (rOOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS.m_CALIBRATION_PARAMETER_VALUE_SET_REF!=null)
			{
				// No more items can be added once parsing has finished, so the spare capacity of
				// the list is released.
				rOOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS.m_CALIBRATION_PARAMETER_VALUE_SET_REF.TrimExcess();
			}
			checked
			{
				s.Depth--;
			}
			s.SkipWhitespace();
		}
		else
		{
			s.SkipWhitespace();
		}
		return rOOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS;
	}
}
}
