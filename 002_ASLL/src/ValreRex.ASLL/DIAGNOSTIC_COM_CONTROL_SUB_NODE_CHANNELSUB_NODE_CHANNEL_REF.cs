/*
 * Writes and reads two XML element types. The first is a reference element with a mandatory DEST
 * enum attribute, optional string attributes and text content. The second is a container holding
 * an optional reference child and an optional positive-integer child. Writing runs ToXml →
 * WriteXmlContent, and the container calls the child's ToXml. Reading runs FromXml → ParseXml, and
 * the container's ParseXml calls the child's ParseXml on the same scanner, so both share its
 * position s.n, depth and ctxLast. Each ParseXml starts just past the element name, reads
 * attributes in a loop, then reads content, and reports through bScanEndTag whether a closing tag
 * is left for the caller to check.
 */
using XmlSpanParserT = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNELSUB_NODE_CHANNEL_REF;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using System;
using System.Runtime.CompilerServices;
namespace ValreRex.ASLL
{
/// <summary>
/// Reference element whose DEST attribute is required when parsing; Value holds the element's text.
/// </summary>
public class  DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNELSUB_NODE_CHANNEL_REF : ARRefBase
{
	protected COMMUNICATION_CLUSTER__SUBTYPES_ENUM	m_DEST;
	protected string	m_Value;
	public COMMUNICATION_CLUSTER__SUBTYPES_ENUM		DEST		{ get => this.m_DEST;			set =>  this.m_DEST = value; }
	public string		Value		{ get => this.m_Value;			set =>  this.m_Value = value; }

	/// <summary>
	/// Adds a CRLF after the element, so each child written by the container's WriteXmlContent ends
	/// on its own line.
	/// </summary>
	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		this.WriteXmlContent(sbXml, sTag, sType);
		sbXml.Append('\r'); sbXml.Append('\n');
	}

	internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Capacity estimate reserving eight characters per source character of each optional
		// string, leaving room for escaping to grow it. With every optional string null and sTag
		// "SUB-NODE-CHANNEL-REF" (20 characters) this sums to 171.
		int n_len = 5 + sTag.Length + 8 + 21 + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) +
		5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 8 + (this.m_BASE != null ? this.m_BASE.Length * 8 : 0) + 19 +
		(this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) + 59 + 12;
		sbXml.EnsureCapacity((uint)n_len);
		sbXml.Append('<'); sbXml.Append(sTag);
		// The xsi:type attribute is written only when the caller expects a different type; the
		// container passes this exact type, so nested output omits it.
		if (sType != "DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNELSUB-NODE-CHANNEL-REF")
		{ sbXml.Append(" xsi:type=\"DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNELSUB-NODE-CHANNEL-REF\""); }
		sbXml.Append(" DEST=\"");
		// Only enum values below 9 index EnumStrings_DEST; for 9 or above the DEST attribute is
		// written with an empty value.
		if (((int)this.m_DEST) < 9)
		{ sbXml.Append(ASLL.EnumStrings_DEST[ (int)this.m_DEST ]); }
		sbXml.Append('"');
		if (this.m_S != null)
		{ sbXml.Append(" S=\""); sbXml.AppendEscaped(this.m_S); sbXml.Append('"'); }
		if (this.m_T != null)
		{ sbXml.Append(" T=\""); sbXml.AppendEscaped(this.m_T); sbXml.Append('"'); }
		if (this.m_BASE != null)
		{ sbXml.Append(" BASE=\""); sbXml.AppendEscaped(this.m_BASE); sbXml.Append('"'); }
		if (this.m_BLUEPRINT_VALUE != null)
		{ sbXml.Append(" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE); sbXml.Append('"'); }
		if (this.m_INDEX != null)
		{ sbXml.Append(" INDEX=\""); sbXml.AppendEscaped(this.m_INDEX); sbXml.Append('"'); }
		sbXml.Append('>');
		// A null Value gives an element with no text, but the separate close tag is still written.
		if (this.m_Value != null)
		{ sbXml.AppendEscaped(this.m_Value); }
		sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
	}

	public static DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNELSUB_NODE_CHANNEL_REF FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The scanner is disposed when parsing ends; bScanEndTag is discarded because no outer
		// caller checks a close tag.
		using (XmlSpanParserT s = new XmlSpanParserT(sXml, "SUB-NODE-CHANNEL-REF", false))
		{
			return ParseXml(s, out var bScanEndTag);
		}
	}

	internal static unsafe DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNELSUB_NODE_CHANNEL_REF ParseXml(XmlSpanParserT s, out bool bScanEndTag)
	{ //"Use the String.Equals(Object) and ReferenceEquals methods to compare strings to null."
#pragma warning disable CS0252
		var obj = new DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNELSUB_NODE_CHANNEL_REF();
		// One flag per attribute, so a repeated attribute throws OnlyOneAttributeAllowed instead
		// of silently overwriting the earlier value.
		bool __DEST = false;
		bool __S = false;
		bool __T = false;
		bool __BASE = false;
		bool __BLUEPRINT_VALUE = false;
		bool __INDEX = false;
	for(;;)
	{
		s.SkipWhite();
		// The widest test below reads units n through n+15, which is why 16 units are requested
		// before any comparison.
		s.EnsureScan(16);
		s.NoNameString = "DEST";
		// Each name test loads several 16-bit units at once, subtracts the expected constants and
		// ORs the differences. A zero result means every unit matched; the separate single-unit
		// test is checked first to reject most mismatches cheaply.
		if (
		*(ushort*)(s.p + (s.n + 1) * 2) == 69 &&
		((*(long*)(s.p + s.n * 2)      - 0x0054005300450044L)
		| (*(ushort*)(s.p + (s.n + 4) * 2) - 61u)) == 0
		)
		{
			// Advances past the matched units so ScanEnumAttribute starts at the attribute value.
			s.n += 5;
			if (__DEST)
			{ throw new XmlScanException(Error.OnlyOneAttributeAllowed, "DEST", s.xmlIdx); }
			obj.m_DEST = (COMMUNICATION_CLUSTER__SUBTYPES_ENUM)s.ScanEnumAttribute(ASLL.EnumStrings_DEST);
			__DEST = true;
		}
		else
		{
			s.NoNameString = "S";
			if (*(uint*)(s.p + s.n * 2) == 3997779u)
			{
				s.n += 2;
				if (__S)
				{ throw new XmlScanException(Error.OnlyOneAttributeAllowed, "S", s.xmlIdx); }
				obj.m_S = s.ScanStringAttribute();
				__S = true;
			}
			else
			{
				s.NoNameString = "T";
				if (*(uint*)(s.p + s.n * 2) == 3997780u)
				{
					s.n += 2;
					if (__T)
					{ throw new XmlScanException(Error.OnlyOneAttributeAllowed, "T", s.xmlIdx); }
					obj.m_T = s.ScanStringAttribute();
					__T = true;
				}
				else
				{
					s.NoNameString = "BASE";
					if (
					*(ushort*)(s.p + (s.n + 1) * 2) == 65 &&
					((*(long*)(s.p + s.n * 2)      - 0x0045005300410042L)
					| (*(ushort*)(s.p + (s.n + 4) * 2) - 61u)) == 0
					)
					{
						s.n += 5;
						if (__BASE)
						{ throw new XmlScanException(Error.OnlyOneAttributeAllowed, "BASE", s.xmlIdx); }
						obj.m_BASE = s.ScanStringAttribute();
						__BASE = true;
					}
					else
					{
						s.NoNameString = "BLUEPRINT-VALUE";
						if (
						*(ushort*)(s.p + (s.n + 1) * 2) == 76 &&
						((*(long*)(s.p + s.n * 2)      - 0x00450055004C0042L)
						| (*(long*)(s.p + (s.n + 4) * 2)  - 0x004E004900520050L)
						| (*(long*)(s.p + (s.n + 8) * 2)  - 0x00410056002D0054L)
						| (*(long*)(s.p + (s.n + 12) * 2) - 0x003D00450055004CL)) == 0
						)
						{
							s.n += 16;
							if (__BLUEPRINT_VALUE)
							{ throw new XmlScanException(Error.OnlyOneAttributeAllowed, "BLUEPRINT-VALUE", s.xmlIdx); }
							obj.m_BLUEPRINT_VALUE = s.ScanStringAttribute();
							__BLUEPRINT_VALUE = true;
						}
						else
						{
							s.NoNameString = "INDEX";
							if (
							*(ushort*)(s.p + (s.n + 1) * 2) == 78 &&
							((*(long*)(s.p + s.n * 2)      - 0x00450044004E0049L)
							| (*(uint*)(s.p + (s.n + 4) * 2)    - 3997784u)) == 0
							)
							{
								s.n += 6;
								if (__INDEX)
								{ throw new XmlScanException(Error.OnlyOneAttributeAllowed, "INDEX", s.xmlIdx); }
								obj.m_INDEX = s.ScanStringAttribute();
								__INDEX = true;
							}
							else
							{
								// When no known name matches, the loop ends if this check
								// succeeds; otherwise SkipUnknownNameString passes over the
								// unrecognised attribute and scanning continues.
								if (*(ushort*)(s.p + s.n * 2) == 62
								|| (*(ushort*)(s.p + s.n * 2) == 47 && *(ushort*)(s.p + (s.n + 1) * 2) == 62))
								{ break; }
								s.SkipUnknownNameString();
							}
						}
					}
				}
			}
		}
	}
		s.NoNameString = null;
		// DEST is the only mandatory attribute; its absence is reported with the element's type
		// name and the scanner position.
		if (!__DEST)
		{ throw new XmlScanException(Error.MissedMandatoryAttribute, "DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNELSUB-NODE-CHANNEL-REF", s.xmlIdx); }
		bScanEndTag = true;
		// A current character of '>' means the start tag is open and content follows. Otherwise
		// ScanEmptyTag decides, and its result tells the caller whether to expect a close tag.
		if (*(ushort*)(s.p + s.n * 2) == '>') { s.n++; }
		else { bScanEndTag = s.ScanEmptyTag(); }
		if (bScanEndTag)
		{
			var sText = s.ScanRawText();
			// The element's text is the raw text followed by whatever ScanStf returns,
			// concatenated.
			obj.m_Value = sText + s.ScanStf();
			s.SkipWhite();
		}
		else
		{
			s.SkipWhite();
		}
		return obj;
#pragma warning restore CS0252
	}


}


public partial class  DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL : ARObjectBase
{
	/// <summary>
	/// Both children are optional and stay null when absent from the input; WriteXmlContent skips
	/// null children.
	/// </summary>
	protected DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNELSUB_NODE_CHANNEL_REF	m_SUB_NODE_CHANNEL_REF;
	protected POSITIVE_INTEGER	m_SUB_NODE_NUMBER;
	public DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNELSUB_NODE_CHANNEL_REF		SUB_NODE_CHANNEL_REF		{ get => this.m_SUB_NODE_CHANNEL_REF;			set =>  this.m_SUB_NODE_CHANNEL_REF = value; }
	public POSITIVE_INTEGER		SUB_NODE_NUMBER		{ get => this.m_SUB_NODE_NUMBER;			set =>  this.m_SUB_NODE_NUMBER = value; }

	public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		this.WriteXmlContent(sbXml, sTag, sType);
		sbXml.Append('\r'); sbXml.Append('\n');
	}

	internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
	{
		// Estimate counts only the tag and the S and T attributes, reserving eight characters per
		// source character for escaping.
		int n_len = 5 + sTag.Length + 5 + (this.m_S != null ? this.m_S.Length * 8 : 0) +
		5 + (this.m_T != null ? this.m_T.Length * 8 : 0) + 39 + 12;
		sbXml.EnsureCapacity((uint)n_len);
		sbXml.Append('<'); sbXml.Append(sTag);
		if (sType != "DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNEL")
		{ sbXml.Append(" xsi:type=\"DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNEL\""); }
		if (this.m_S != null)
		{ sbXml.Append(" S=\""); sbXml.AppendEscaped(this.m_S); sbXml.Append('"'); }
		if (this.m_T != null)
		{ sbXml.Append(" T=\""); sbXml.AppendEscaped(this.m_T); sbXml.Append('"'); }
		// Children are written after this line break, each ending with its own CRLF from ToXml, so
		// the close tag starts on a fresh line.
		sbXml.Append(">\r\n");
		if (this.m_SUB_NODE_CHANNEL_REF != null)
		{ this.m_SUB_NODE_CHANNEL_REF.ToXml(sbXml, "SUB-NODE-CHANNEL-REF", "DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNELSUB-NODE-CHANNEL-REF"); }
		if (this.m_SUB_NODE_NUMBER != null)
		{ this.m_SUB_NODE_NUMBER.ToXml(sbXml, "SUB-NODE-NUMBER", "POSITIVE-INTEGER"); }
		sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
	}

	public static DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using (XmlSpanParserT s = new XmlSpanParserT(sXml, "DIAGNOSTIC-COM-CONTROL-SUB-NODE-CHANNEL", false))
		{
			return ParseXml(s, out var bScanEndTag);
		}
	}

	internal static unsafe DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL ParseXml(XmlSpanParserT s, out bool bScanEndTag)
	{ //"Use the String.Equals(Object) and ReferenceEquals methods to compare strings to null."
#pragma warning disable CS0252
		var obj = new DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNEL();
		bool __S = false;
		bool __T = false;
	for(;;)
	{
		s.SkipWhite();
		// Only the two-unit name tests run in this loop, so two units of lookahead are enough.
		s.EnsureScan(2);
		s.NoNameString = "S";
		if (*(uint*)(s.p + s.n * 2) == 3997779u)
		{
			s.n += 2;
			if (__S)
			{ throw new XmlScanException(Error.OnlyOneAttributeAllowed, "S", s.xmlIdx); }
			obj.m_S = s.ScanStringAttribute();
			__S = true;
		}
		else
		{
			s.NoNameString = "T";
			if (*(uint*)(s.p + s.n * 2) == 3997780u)
			{
				s.n += 2;
				if (__T)
				{ throw new XmlScanException(Error.OnlyOneAttributeAllowed, "T", s.xmlIdx); }
				obj.m_T = s.ScanStringAttribute();
				__T = true;
			}
			else
			{
				if (*(ushort*)(s.p + s.n * 2) == 62
				|| (*(ushort*)(s.p + s.n * 2) == 47 && *(ushort*)(s.p + (s.n + 1) * 2) == 62))
				{ break; }
				s.SkipUnknownNameString();
			}
		}
	}
		s.NoNameString = null;
		bScanEndTag = true;
		if (*(ushort*)(s.p + s.n * 2) == '>') { s.n++; }
		else { bScanEndTag = s.ScanEmptyTag(); }
		if (bScanEndTag)
		{
			s.SkipWhite();
			// depth and ctxLast are pushed before the child test and popped at 314 whether or not
			// the child is present, keeping the scanner's context stack balanced.
			s.depth++; s.ctxLast[s.depth] = "SUB-NODE-CHANNEL-REF";
			s.EnsureScan(22);
			// The child is accepted only when both the packed-constant comparison after '<' and
			// AllowXXXRefNext(21) succeed. The index 21 is the count of units skipped at 296.
			if (
			*(ushort*)(s.p + s.n * 2) == '<' &&
			((*(long*)(s.p + (s.n + 1) * 2) - 0x002D004200550053L)
			| (*(long*)(s.p + (s.n + 5) * 2) - 0x00450044004F004EL)
			| (*(long*)(s.p + (s.n + 9) * 2) - 0x004100480043002DL)
			| (*(long*)(s.p + (s.n + 13) * 2) - 0x004C0045004E004EL)
			| (*(long*)(s.p + (s.n + 17) * 2) - 0x004600450052002DL)) == 0
			&& s.AllowXXXRefNext(21)
			)
			{
				s.n += 21;
				// The child parser continues from the shared scanner position and reports through
				// bXmlScanEndTag whether a close tag follows its content.
				obj.m_SUB_NODE_CHANNEL_REF = DIAGNOSTIC_COM_CONTROL_SUB_NODE_CHANNELSUB_NODE_CHANNEL_REF.ParseXml(s, out var bXmlScanEndTag);
				if (bXmlScanEndTag)
				{
					s.EnsureScan(23);
					// If the expected close tag does not match, MissedEndTag is called; the
					// scanner then advances 22 units and either consumes '>' directly or lets
					// ScanCloseTag handle the remainder.
					if (
					(*(uint*)(s.p + s.n * 2)      - 3080252u
					| (*(long*)(s.p + (s.n + 2) * 2)  - 0x002D004200550053L)
					| (*(long*)(s.p + (s.n + 6) * 2)  - 0x00450044004F004EL)
					| (*(long*)(s.p + (s.n + 10) * 2) - 0x004100480043002DL)
					| (*(long*)(s.p + (s.n + 14) * 2) - 0x004C0045004E004EL)
					| (*(long*)(s.p + (s.n + 18) * 2) - 0x004600450052002DL)) != 0
					)
					{ s.MissedEndTag("SUB-NODE-CHANNEL-REF");}
					s.n += 22;
					if (*(ushort*)(s.p + s.n * 2) != '>') { s.ScanCloseTag(); } else { s.n++; }
				}
			}
			s.depth--;
			s.SkipWhite();
			// The second child is checked only after the first, so children are recognised in this
			// fixed order, each at most once.
			s.depth++; s.ctxLast[s.depth] = "SUB-NODE-NUMBER";
			s.EnsureScan(17);
			if (
			*(ushort*)(s.p + s.n * 2) == '<' &&
			((*(long*)(s.p + (s.n + 1) * 2) - 0x002D004200550053L)
			| (*(long*)(s.p + (s.n + 5) * 2) - 0x00450044004F004EL)
			| (*(long*)(s.p + (s.n + 9) * 2) - 0x004D0055004E002DL)
			| (*(uint*)(s.p + (s.n + 13) * 2) - 4522050u)
			| (*(ushort*)(s.p + (s.n + 15) * 2) - 82u)) == 0
			&& s.AllowXXXRefNext(16)
			)
			{
				s.n += 16;
				// POSITIVE_INTEGER parses its own content, and this method then verifies its close
				// tag using the same pattern as the first child.
				obj.m_SUB_NODE_NUMBER = POSITIVE_INTEGER.ParseXml(s, out var bXmlScanEndTag);
				if (bXmlScanEndTag)
				{
					s.EnsureScan(18);
					if (
					(*(uint*)(s.p + s.n * 2)      - 3080252u
					| (*(long*)(s.p + (s.n + 2) * 2)  - 0x002D004200550053L)
					| (*(long*)(s.p + (s.n + 6) * 2)  - 0x00450044004F004EL)
					| (*(long*)(s.p + (s.n + 10) * 2) - 0x004D0055004E002DL)
					| (*(uint*)(s.p + (s.n + 14) * 2) - 4522050u)
					| (*(ushort*)(s.p + (s.n + 16) * 2) - 82u)) != 0
					)
					{ s.MissedEndTag("SUB-NODE-NUMBER");}
					s.n += 17;
					if (*(ushort*)(s.p + s.n * 2) != '>') { s.ScanCloseTag(); } else { s.n++; }
				}
			}
			s.depth--;
			s.SkipWhite();
		}
		else
		{
			s.SkipWhite();
		}
		// When the container's start tag was self-closing, no children are read and both child
		// fields remain null.
		return obj;
#pragma warning restore CS0252
	}


}


}
