/*
 * Serializes and parses an XML element whose only content is a sequence of
 * USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL children, held in one list. ToXml writes
 * the opening tag, hands each non-null list entry to its own ToXml, then passes the tag to Hold.
 * FromXml wraps the string in a scanner and calls __fromXml, which matches child start tags
 * character by character at the scanner's current index. Each matched child is delegated to the
 * child type's __fromXml, and this method then checks the child's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPSUSER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
#region USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPSUser_defined_transformation_i_signal_propsVariants
public partial class USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPSUSER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS // engineering object (partial)
{
	/// <summary>
	/// Stays null until assigned or until parsing finds at least one child, so an element without
	/// children leaves it null.
	/// </summary>
	protected List<USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL> m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL;
	public List<USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL> USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL { get { return m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL; } set { m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL = value; } }
#region Serialization/Deserialization (using XmlStreamWriter and XmlScanner)
	/// <summary>
	/// Runs the toolbox require check before writing anything, then ends the element with a CRLF.
	/// </summary>
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		__toXml(sbXml, sTag);
		sbXml.Add('\r', '\n');
	}
	/// <summary>
	/// Null entries in the list are skipped, so they produce no output; a null list writes only the
	/// opening tag and the Hold call.
	/// </summary>
	internal void __toXml(XmlStreamWriter sbXml, string sTag)
	{
		int iLeft = 5 + sTag.Length;
		sbXml.Reserve((uint)iLeft);
		sbXml.Add('<');
		sbXml.Add(sTag);
		sbXml.Add('>', '\r', '\n');
		if (m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL != null)
		for(int i=0; i < m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL.Count; i++)
		{
			USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL tmp = m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL[i];
			if (tmp == null) continue;
			tmp.ToXml(sbXml, "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL", "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL");
		}
		sbXml.Hold(sTag);
	} // ToXml
	/// <summary>
	/// The scanner is disposed when parsing returns, and the end-tag flag is discarded.
	/// </summary>
	public static USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPSUSER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS FromXml(string sXml)
	{
		using (XmlScanner scanner = new XmlScanner(sXml, "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-VARIANTS", false))
			return __fromXml(scanner, out _);
	} // FromXml
	internal unsafe static USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPSUSER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS __fromXml(XmlScanner s, out bool bScanEndTag)
	{
		USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPSUSER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS instance = new USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPSUSER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS();
		// When the current character is '>', the start tag closed normally and content follows, so
		// the flag stays true; otherwise __scanEndTag decides.
		bScanEndTag = true; // Empty elements have already '">"' or '"/>"' scanned
		if (*((ushort*)s.__addr + s.Index) == '>')
			s.Index += 1;
		else bScanEndTag = s.__scanEndTag();		
		if (bScanEndTag) // scan end tag only if element wasn't empty
		{
			// Pushes the expected child name onto the scanner's block stack, and the block level
			// is decremented again once the loop ends.
			s.__blockLevel += 1;
			s.__blocks[s.__blockLevel] = "USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL";
		// recursion
		while (true)
		{
			s.ScanWS();
			// The match reads '<' plus the 54-character name, which is 55 characters, and
			// ScanBlockEnd looks at position 55, so 56 are reserved.
			s.Reserve(56);
			// Any mismatch ends the loop, so the first element that is not this child ends the
			// child list.
			if ((*((ushort*)s.__addr + s.Index + 0) != '<')
				|| (*((ushort*)s.__addr + s.Index + 1) != 'U')
				|| (*(long*)((ushort*)s.__addr + s.Index + 1) != 23081244448456789) // "USER"
				|| (*(long*)((ushort*)s.__addr + s.Index + 5) != 19703544726945837) // "-DEF"
				|| (*(long*)((ushort*)s.__addr + s.Index + 9) != 19140594774179913) // "INED"
				|| (*(long*)((ushort*)s.__addr + s.Index + 13) != 18296225679015981) // "-TRA"
				|| (*(long*)((ushort*)s.__addr + s.Index + 17) != 22236823813292110) // "NSFO"
				|| (*(long*)((ushort*)s.__addr + s.Index + 21) != 23644177221615698) // "RMAT"
				|| (*(long*)((ushort*)s.__addr + s.Index + 25) != 12666708964606025) // "ION-"
				|| (*(long*)((ushort*)s.__addr + s.Index + 29) != 20548029785112649) // "I-SI"
				|| (*(long*)((ushort*)s.__addr + s.Index + 33) != 21392377407995975) // "GNAL"
				|| (*(long*)((ushort*)s.__addr + s.Index + 37) != 22236875352703021) // "-PRO"
				|| (*(long*)((ushort*)s.__addr + s.Index + 41) != 18859016718581840) // "PS-C"
				|| (*(long*)((ushort*)s.__addr + s.Index + 45) != 20547965362765903) // "ONDI"
				|| (*(long*)((ushort*)s.__addr + s.Index + 49) != 21955387490631764) // "TION"
				|| (*(uint*)((ushort*)s.__addr + s.Index + 53) != 4980801) // "AL"
				|| !s.ScanBlockEnd(55)) break;
			// Skips '<' and the 54-character name, which is 55 characters in total.
			s.Index += 55;
			// The list is created only when a first child is found.
			if (instance.m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL == null)
				instance.m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL = new List<USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL>();
			// The child parser reports through bChildScanEndTag whether its closing tag still has
			// to be matched here.
			instance.m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL.Add(ValreRex.ASLL.USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL.__fromXml(s, out bool bChildScanEndTag));
			if (bChildScanEndTag) // scan end tag only if element wasn't empty
			{
				// The closing tag is "</" plus the 54-character name, which is 56 characters, and
				// the '>' after it needs a 57th.
				s.Reserve(57);
				if ((*(uint*)((ushort*)s.__addr + s.Index + 0) != ('/' << 16 | '<')) // "</"
					|| (*(long*)((ushort*)s.__addr + s.Index + 2) != 23081244448456789) // "USER"
					|| (*(long*)((ushort*)s.__addr + s.Index + 6) != 19703544726945837) // "-DEF"
					|| (*(long*)((ushort*)s.__addr + s.Index + 10) != 19140594774179913) // "INED"
					|| (*(long*)((ushort*)s.__addr + s.Index + 14) != 18296225679015981) // "-TRA"
					|| (*(long*)((ushort*)s.__addr + s.Index + 18) != 22236823813292110) // "NSFO"
					|| (*(long*)((ushort*)s.__addr + s.Index + 22) != 23644177221615698) // "RMAT"
					|| (*(long*)((ushort*)s.__addr + s.Index + 26) != 12666708964606025) // "ION-"
					|| (*(long*)((ushort*)s.__addr + s.Index + 30) != 20548029785112649) // "I-SI"
					|| (*(long*)((ushort*)s.__addr + s.Index + 34) != 21392377407995975) // "GNAL"
					|| (*(long*)((ushort*)s.__addr + s.Index + 38) != 22236875352703021) // "-PRO"
					|| (*(long*)((ushort*)s.__addr + s.Index + 42) != 18859016718581840) // "PS-C"
					|| (*(long*)((ushort*)s.__addr + s.Index + 46) != 20547965362765903) // "ONDI"
					|| (*(long*)((ushort*)s.__addr + s.Index + 50) != 21955387490631764) // "TION"
					|| (*(uint*)((ushort*)s.__addr + s.Index + 54) != 4980801)) // "AL"
					s.__error_unexpectedOrder("USER-DEFINED-TRANSFORMATION-I-SIGNAL-PROPS-CONDITIONAL");
				// Moves past "</" and the name, leaving the index on the character that should be
				// '>'.
				s.Index += 56;

				// Anything other than a directly following '>' is left to __fuzzyEndTag.
				if (*((ushort*)s.__addr + s.Index) == '>')
					s.Index += 1;
				else s.__fuzzyEndTag();
			}
		} // while
		// Shrinks the list's capacity to its count once no more children will be added.
		if (instance.m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL != null)
			instance.m_USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_CONDITIONAL.TrimExcess();
		s.__blockLevel -= 1;

		// Whitespace after the element is skipped in both branches, so the caller resumes at the
		// next markup.
		s.ScanWS();
		} else s.ScanWS();
		return instance;
	} // __fromXml
#endregion
} // USER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPSUSER_DEFINED_TRANSFORMATION_I_SIGNAL_PROPS_VARIANTS
#endregion
} // ValreRex.ASLL
