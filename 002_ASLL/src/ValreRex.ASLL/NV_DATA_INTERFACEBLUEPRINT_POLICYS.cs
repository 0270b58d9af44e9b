/*
 * Converts the BLUEPRINT-POLICYS element between its object form and XML text. ToXml and ToXmlEx
 * write the open tag, then each Choice item through its own ToXml using the tag that matches its
 * runtime type, then the end tag. FromXml wraps a string in a scanner and passes it to FromXmlEx.
 * FromXmlEx repeatedly tries the three child names at the scanner position and hands each match to
 * that type's FromXmlEx. It then checks the child's end tag and appends the item to Choice in
 * document order, stopping when no name matches.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_DATA_INTERFACEBLUEPRINT_POLICYS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// Class for the BLUEPRINT-POLICYS element of an NV DATA INTERFACE, holding a choice of BLUEPRINT-POLICY-LIST, BLUEPRINT-POLICY-NOT-MODIFIABLE and BLUEPRINT-POLICY-SINGLE items.
/// </summary>
public partial class NV_DATA_INTERFACEBLUEPRINT_POLICYS {

	/// <summary>
	/// Getter/Setter for (anonymous) property holding more than one item.
	/// </summary>
    protected List<ARObjectBase>		m_Choice;
	/// <summary>
	/// Items keep the order in which they were read or added, and ToXmlEx writes them back in that
	/// order, so a mixed sequence of the three kinds keeps its interleaving. A null list means no
	/// children.
	/// </summary>
	public  List<ARObjectBase>		Choice
	{
		get {return m_Choice;}            
		set {m_Choice = value;}
	}
	/// <summary>
	/// Serializes the choice element(s) of type: ARObjectBase
	/// </summary>
	public void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		// ToXmlEx stops right after the end tag; only ToXml adds this trailing CR LF.
		ToXmlEx(sbXml, sTag);
		sbXml.Add('\r', '\n');
	}
	
	internal void ToXmlEx(XmlStreamWriter sbXml, string sTag)
	{
		// pretty print characters: "<" + TagName(..) + ">" += 5 + str(sTag).Length.
		int	slen = 5 + sTag.Length;
		 // For sTag BLUEPRINT-POLICYS (17 characters) this reserves 22 characters: '<', the tag,
		 // '>' and CR LF.
		 sbXml.IncreaseCapacity((uint) slen);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
		if (m_Choice != null)
		{
			// Each item is tested against all three types. A null item, or one of any other
			// ARObjectBase subtype, matches no cast and writes nothing. The child tag is chosen by
			// runtime type, not by position.
			foreach(ARObjectBase ai in m_Choice)
			{
				BLUEPRINT_POLICY_LIST azARBLUEPRINT_POLICY_LIST = ai as BLUEPRINT_POLICY_LIST;                         
				if (azARBLUEPRINT_POLICY_LIST != null)
				{                                  
					azARBLUEPRINT_POLICY_LIST.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
				}
				BLUEPRINT_POLICY_NOT_MODIFIABLE azARBLUEPRINT_POLICY_NOT_MODIFIABLE = ai as BLUEPRINT_POLICY_NOT_MODIFIABLE;                         
				if (azARBLUEPRINT_POLICY_NOT_MODIFIABLE != null)
				{                                  
					azARBLUEPRINT_POLICY_NOT_MODIFIABLE.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
				}
				BLUEPRINT_POLICY_SINGLE azARBLUEPRINT_POLICY_SINGLE = ai as BLUEPRINT_POLICY_SINGLE;                         
				if (azARBLUEPRINT_POLICY_SINGLE != null)
				{                                  
					azARBLUEPRINT_POLICY_SINGLE.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
				}
			}
		}
		sbXml.AddEndTag(sTag);
	}  
	/// <summary>
	/// De-serializes the choice element(s) of type: ARObjectBase
	/// </summary>
    public static NV_DATA_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml)
    {
        // The using block disposes the scanner when parsing ends, including when it throws. The
        // end-tag flag returned by FromXmlEx is not consulted here.
        using (XmlStreamScanner s = new XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false))
        { 
            bool sbScanEndTag;
            return FromXmlEx(s, out sbScanEndTag);
        }
    }

    internal static unsafe NV_DATA_INTERFACEBLUEPRINT_POLICYS FromXmlEx(XmlStreamScanner s, out bool bScanEndTag)
    {
        NV_DATA_INTERFACEBLUEPRINT_POLICYS result = new NV_DATA_INTERFACEBLUEPRINT_POLICYS();
        bScanEndTag = true;
        // On entry xLast sits just after the element name. A '>' right there is consumed.
        // Otherwise SkipQualifiedName handles the rest of the tag, and its result decides whether
        // any child content is read.
        if (((ushort*)s.m_pFile)[s.xLast] == '>')
        { // CaseSensitive.
            s.xLast += 1; 
        }
        else
        {
            bScanEndTag = s.SkipQualifiedName();
        }
        // When false, nothing inside is read and the result keeps a null Choice list.
        if (bScanEndTag)
        {
			while (true)
			{
				s.ScanWhiteSpace();
				ARObjectBase choiceItem = null;
				// Each candidate name is recorded at a new depth in aElementNames while it is
				// tried. It is popped afterwards, whether or not it matched.
				s.nElementLevel++;
				s.aElementNames[s.nElementLevel] = "BLUEPRINT-POLICY-LIST";
				// Reserves indexes 0 through 22 from xLast, which the test below and Match(22) may
				// read.
				s.IncreaseCapacity(23);
				// Offset 18 is where the three names first differ (L, N or S), so this one
				// character rejects the other alternatives cheaply. Each long read compares four
				// UTF-16 characters by subtraction, and ORing all the differences gives zero only
				// when every character matches. Match(22) must also pass at the position after the
				// name.
				if (s.m_pFile[s.xLast] == '<' && s.m_pFile[s.xLast+18] == 'L' &&
					((*((long*)&s.m_pFile[s.xLast+1]) - 0x00450055004C0042L) /*BLUE*/ |
					 (*((long*)&s.m_pFile[s.xLast+5]) - 0x004E004900520050L) /*PRIN*/ |
					 (*((long*)&s.m_pFile[s.xLast+9]) - 0x004F0050002D0054L) /*T-PO*/ |
					 (*((long*)&s.m_pFile[s.xLast+13]) - 0x005900430049004CL) /*LICY*/ |
					 (*((long*)&s.m_pFile[s.xLast+17]) - 0x00530049004C002DL) /*-LIS*/ |
					 (long)(s.m_pFile[s.xLast+21] - 'T')) == 0L && s.Match(22))
				{	// Verified START element match for: BLUEPRINT_POLICY_LIST
                    // Consumes '<' plus the 21-character name, leaving the rest of the start tag
                    // for the child's FromXmlEx.
                    s.xLast += 22;
                    bool sb;
					choiceItem = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.FromXmlEx(s, out sb);
    				// A true sb means the child had content, so its end tag must follow. That tag
    				// is checked with the same packed comparison starting at '</', and a mismatch
    				// goes to RaiseEndTagError.
    				if (sb)
				    { 
                        s.IncreaseCapacity(24);
				        if (((long)(*((uint*)&s.m_pFile[s.xLast]) - 0x002F003Cu) /*</*/ |
				             (*((long*)&s.m_pFile[s.xLast+2]) - 0x00450055004C0042L) /*BLUE*/ |
				             (*((long*)&s.m_pFile[s.xLast+6]) - 0x004E004900520050L) /*PRIN*/ |
				             (*((long*)&s.m_pFile[s.xLast+10]) - 0x004F0050002D0054L) /*T-PO*/ |
				             (*((long*)&s.m_pFile[s.xLast+14]) - 0x005900430049004CL) /*LICY*/ |
				             (*((long*)&s.m_pFile[s.xLast+18]) - 0x00530049004C002DL) /*-LIS*/ |
				             (long)(s.m_pFile[s.xLast+22] - 'T')) != 0L)
						{ // Elem tag-mismatch, raise error
							s.RaiseEndTagError("BLUEPRINT-POLICY-LIST"); 
						}
						// Skips the 23 characters of '</' plus the name. A '>' right after is
						// consumed directly; anything else is left to ScanForEndOfTag.
						s.xLast += 23;
						if (s.m_pFile[s.xLast] == '>')
						{
							s.xLast++;	// Skip end of element tag-1 char.
						}
						else
						{
							s.ScanForEndOfTag();
						}
					}
				}
				s.nElementLevel--;

				// Only tried when the earlier alternative failed, so the first matching name wins.
				if (choiceItem == null)
				{	// Check if we have a BLUEPRINT_POLICY_NOT_MODIFIABLE CHOICE match:
					s.nElementLevel++;
					s.aElementNames[s.nElementLevel] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
					s.IncreaseCapacity(33);
					if (s.m_pFile[s.xLast] == '<' && s.m_pFile[s.xLast+18] == 'N' &&
						((*((long*)&s.m_pFile[s.xLast+1]) - 0x00450055004C0042L) /*BLUE*/ |
						 (*((long*)&s.m_pFile[s.xLast+5]) - 0x004E004900520050L) /*PRIN*/ |
						 (*((long*)&s.m_pFile[s.xLast+9]) - 0x004F0050002D0054L) /*T-PO*/ |
						 (*((long*)&s.m_pFile[s.xLast+13]) - 0x005900430049004CL) /*LICY*/ |
						 (*((long*)&s.m_pFile[s.xLast+17]) - 0x0054004F004E002DL) /*-NOT*/ |
						 (*((long*)&s.m_pFile[s.xLast+21]) - 0x0044004F004D002DL) /*-MOD*/ |
						 (*((long*)&s.m_pFile[s.xLast+25]) - 0x0041004900460049L) /*IFIA*/ |
						 (long)(*((uint*)&s.m_pFile[s.xLast+29]) - 0x004C0042u) /*BL*/ |
						 (long)(s.m_pFile[s.xLast+31] - 'E')) == 0L && s.Match(32))
					{	// Verified START element match for: BLUEPRINT_POLICY_NOT_MODIFIABLE
						 // Skips 1 + 31 characters of the start tag. The end tag check below then
						 // spans 2 + 31 = 33.
						 s.xLast += 32;
                        bool sb;
						choiceItem = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.FromXmlEx(s, out sb);
						if (sb)
				        { 
                            s.IncreaseCapacity(34);
							if (((long)(*((uint*)&s.m_pFile[s.xLast]) - 0x002F003Cu) /*</*/ |
							     (*((long*)&s.m_pFile[s.xLast+2]) - 0x00450055004C0042L) /*BLUE*/ |
							     (*((long*)&s.m_pFile[s.xLast+6]) - 0x004E004900520050L) /*PRIN*/ |
							     (*((long*)&s.m_pFile[s.xLast+10]) - 0x004F0050002D0054L) /*T-PO*/ |
							     (*((long*)&s.m_pFile[s.xLast+14]) - 0x005900430049004CL) /*LICY*/ |
							     (*((long*)&s.m_pFile[s.xLast+18]) - 0x0054004F004E002DL) /*-NOT*/ |
							     (*((long*)&s.m_pFile[s.xLast+22]) - 0x0044004F004D002DL) /*-MOD*/ |
							     (*((long*)&s.m_pFile[s.xLast+26]) - 0x0041004900460049L) /*IFIA*/ |
							     (long)(*((uint*)&s.m_pFile[s.xLast+30]) - 0x004C0042u) /*BL*/ |
							     (long)(s.m_pFile[s.xLast+32] - 'E')) != 0L)
							{ // Elem tag-mismatch, raise error
								s.RaiseEndTagError("BLUEPRINT-POLICY-NOT-MODIFIABLE"); 
							}
							s.xLast += 33;
							if (s.m_pFile[s.xLast] == '>')
							{
								s.xLast++;	// Skip end of element tag-1 char.
							}
							else
							{
								s.ScanForEndOfTag();
							}
						}
					}
					s.nElementLevel--;
				}

				if (choiceItem == null)
				{	// Check if we have a BLUEPRINT_POLICY_SINGLE CHOICE match:
					s.nElementLevel++;
					s.aElementNames[s.nElementLevel] = "BLUEPRINT-POLICY-SINGLE";
					s.IncreaseCapacity(25);
					if (s.m_pFile[s.xLast] == '<' && s.m_pFile[s.xLast+18] == 'S' &&
						((*((long*)&s.m_pFile[s.xLast+1]) - 0x00450055004C0042L) /*BLUE*/ |
						 (*((long*)&s.m_pFile[s.xLast+5]) - 0x004E004900520050L) /*PRIN*/ |
						 (*((long*)&s.m_pFile[s.xLast+9]) - 0x004F0050002D0054L) /*T-PO*/ |
						 (*((long*)&s.m_pFile[s.xLast+13]) - 0x005900430049004CL) /*LICY*/ |
						 (*((long*)&s.m_pFile[s.xLast+17]) - 0x004E00490053002DL) /*-SIN*/ |
						 (long)(*((uint*)&s.m_pFile[s.xLast+21]) - 0x004C0047u) /*GL*/ |
						 (long)(s.m_pFile[s.xLast+23] - 'E')) == 0L && s.Match(24))
					{	// Verified START element match for: BLUEPRINT_POLICY_SINGLE
						 // Skips 1 + 23 characters of the start tag. The end tag then spans 2 + 23
						 // = 25.
						 s.xLast += 24;
                        bool sb;
						choiceItem = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.FromXmlEx(s, out sb);
						if (sb)
				        { 
                            s.IncreaseCapacity(26);
							if (((long)(*((uint*)&s.m_pFile[s.xLast]) - 0x002F003Cu) /*</*/ |
							     (*((long*)&s.m_pFile[s.xLast+2]) - 0x00450055004C0042L) /*BLUE*/ |
							     (*((long*)&s.m_pFile[s.xLast+6]) - 0x004E004900520050L) /*PRIN*/ |
							     (*((long*)&s.m_pFile[s.xLast+10]) - 0x004F0050002D0054L) /*T-PO*/ |
							     (*((long*)&s.m_pFile[s.xLast+14]) - 0x005900430049004CL) /*LICY*/ |
							     (*((long*)&s.m_pFile[s.xLast+18]) - 0x004E00490053002DL) /*-SIN*/ |
							     (long)(*((uint*)&s.m_pFile[s.xLast+22]) - 0x004C0047u) /*GL*/ |
							     (long)(s.m_pFile[s.xLast+24] - 'E')) != 0L)
							{ // Elem tag-mismatch, raise error
								s.RaiseEndTagError("BLUEPRINT-POLICY-SINGLE"); 
							}
							s.xLast += 25;
							if (s.m_pFile[s.xLast] == '>')
							{
								s.xLast++;	// Skip end of element tag-1 char.
							}
							else
							{
								s.ScanForEndOfTag();
							}
						}
					}
					s.nElementLevel--;
				}
				// BLUEPRINT_POLICY_LIST , BLUEPRINT_POLICY_NOT_MODIFIABLE , BLUEPRINT_POLICY_SINGLE 
				if (choiceItem == null)
				{ // We are done with CHOICE particle.
					// The next markup is not one of the three children, so it is left in place for
					// the caller.
					break;
				}
			// The list is created only for the first item, so an element with no recognised
			// children yields a null Choice rather than an empty list.
			if (result.m_Choice == null)
			{	//set; " required for utilising "_Choice.Add("
				result.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
			}
				result.m_Choice.Add(choiceItem);
			}
	        if (result.m_Choice != null)
	        { // reduce memory footprint for cached allocation.
		        result.m_Choice.TrimExcess();
	        }
			// Skips whitespace after the last child so that xLast is left at the next markup.
			s.ScanWhiteSpace();
        }
        else
        {
            s.ScanWhiteSpace();
        }
        return result;
    } // END OF: FromXmlEx(_)

}

}
