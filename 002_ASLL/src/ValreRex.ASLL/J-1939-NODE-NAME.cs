/*
 * Converts J-1939-NODE-NAME elements to and from XML. The class holds one optional BOOLEAN child
 * and eight optional INTEGER children. ToXml writes them through ToXmlComplexData, and FromXml
 * reads them back with an unsafe scanner that compares the raw character buffer in place, two
 * bytes per character. Both directions use the same fixed child order, so output read back lands
 * in the same fields. A null field means the child is absent. The string overload of FromXml
 * creates its own scanner, while the scanner overload parses from wherever that scanner is already
 * positioned.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_NODE_NAME;
using System.Diagnostics;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{	
	#region Class: J-1939-NODE-NAME
	
	/// <summary>
	/// A new instance has every child field null. Serializing it therefore yields an element with
	/// no children and only whichever S and T attributes are set.
	/// </summary>
	public class J_1939_NODE_NAME : ARObjectBase
	{
	    /// <summary>
	    /// In each child field, null marks an absent element. ToXmlComplexData skips null fields,
	    /// and FromXml leaves a field null when its element is not found at its expected position.
	    /// </summary>
	    protected BOOLEAN m_ARBITRARY_ADDRESS_CAPABLE;
	    protected INTEGER m_ECU_INSTANCE;
	    protected INTEGER m_FUNCTION;
	    protected INTEGER m_FUNCTION_INSTANCE;
	    protected INTEGER m_IDENTITIY_NUMBER;
	    protected INTEGER m_INDUSTRY_GROUP;
	    protected INTEGER m_MANUFACTURER_CODE;
	    protected INTEGER m_VEHICLE_SYSTEM;
	    protected INTEGER m_VEHICLE_SYSTEM_INSTANCE;

	    #region Properties

		public BOOLEAN ARBITRARY_ADDRESS_CAPABLE { get { return m_ARBITRARY_ADDRESS_CAPABLE; } set { m_ARBITRARY_ADDRESS_CAPABLE = value; } }
		public INTEGER ECU_INSTANCE { get { return m_ECU_INSTANCE; } set { m_ECU_INSTANCE = value; } }
		public INTEGER FUNCTION { get { return m_FUNCTION; } set { m_FUNCTION = value; } }
		public INTEGER FUNCTION_INSTANCE { get { return m_FUNCTION_INSTANCE; } set { m_FUNCTION_INSTANCE = value; } }
		public INTEGER IDENTITIY_NUMBER { get { return m_IDENTITIY_NUMBER; } set { m_IDENTITIY_NUMBER = value; } }
		public INTEGER INDUSTRY_GROUP { get { return m_INDUSTRY_GROUP; } set { m_INDUSTRY_GROUP = value; } }
		public INTEGER MANUFACTURER_CODE { get { return m_MANUFACTURER_CODE; } set { m_MANUFACTURER_CODE = value; } }
		public INTEGER VEHICLE_SYSTEM { get { return m_VEHICLE_SYSTEM; } set { m_VEHICLE_SYSTEM = value; } }
		public INTEGER VEHICLE_SYSTEM_INSTANCE { get { return m_VEHICLE_SYSTEM_INSTANCE; } set { m_VEHICLE_SYSTEM_INSTANCE = value; } }

		#endregion
		#region Methods

		/// <summary>
		/// Writes the element followed by a CR LF pair. The pair is added here and not in
		/// ToXmlComplexData, so callers of the internal method control what follows the closing
		/// tag.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Debug.Assert(sbXml != null);
			ToXmlComplexData(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlComplexData(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// nMax is a size estimate passed to EnsureSpace before the opening tag is written. For
			// a 10-character tag with both m_S and m_T null it is 5 + 10 + 5 + 5 + 16 + 12 = 53.
			int nMax = 0;
			nMax += 5; // open tag start
			nMax += sTag.Length; // open tag name
			// Each present attribute value adds 8 per character on top of the fixed 5. For
			// example, a 3-character m_S contributes 5 + 24 = 29.
			nMax += 5 + (m_S == null ? 0 : m_S.Length*8); //attribute S
			nMax += 5 + (m_T == null ? 0 : m_T.Length*8); //attribute T
			nMax += 16; // xsi:type
			nMax += 12; // complex data
			
			
			sbXml.EnsureSpace((uint)nMax);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's expected type sType differs
			// from this element's own type name. When they match, the type stays implicit.
			if(sType != "J-1939-NODE-NAME") sbXml.Append(" xsi:type=\"J-1939-NODE-NAME\"");
			//ToXmlAttributes
			if(m_S != null)
			{
				// m_S and m_T are written as the S and T attributes. Their values go through
				// AppendXml, unlike the fixed text around them.
				sbXml.Append(" S=\"");
				sbXml.AppendXml(m_S);
				sbXml.Append('"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendXml(m_T);
				sbXml.Append('"');
			}
			sbXml.Append('>', '\r', '\n');
			
			// Children are written in the same order in which FromXml probes for them. Reordering
			// these lines without changing FromXml would leave later children unmatched on
			// reading.
			if(m_ARBITRARY_ADDRESS_CAPABLE != null) m_ARBITRARY_ADDRESS_CAPABLE.ToXml(sbXml, "ARBITRARY-ADDRESS-CAPABLE", "BOOLEAN");
			if(m_ECU_INSTANCE != null) m_ECU_INSTANCE.ToXml(sbXml, "ECU-INSTANCE", "INTEGER");
			if(m_FUNCTION != null) m_FUNCTION.ToXml(sbXml, "FUNCTION", "INTEGER");
			if(m_FUNCTION_INSTANCE != null) m_FUNCTION_INSTANCE.ToXml(sbXml, "FUNCTION-INSTANCE", "INTEGER");
			if(m_IDENTITIY_NUMBER != null) m_IDENTITIY_NUMBER.ToXml(sbXml, "IDENTITIY-NUMBER", "INTEGER");
			if(m_INDUSTRY_GROUP != null) m_INDUSTRY_GROUP.ToXml(sbXml, "INDUSTRY-GROUP", "INTEGER");
			if(m_MANUFACTURER_CODE != null) m_MANUFACTURER_CODE.ToXml(sbXml, "MANUFACTURER-CODE", "INTEGER");
			if(m_VEHICLE_SYSTEM != null) m_VEHICLE_SYSTEM.ToXml(sbXml, "VEHICLE-SYSTEM", "INTEGER");
			if(m_VEHICLE_SYSTEM_INSTANCE != null) m_VEHICLE_SYSTEM_INSTANCE.ToXml(sbXml, "VEHICLE-SYSTEM-INSTANCE", "INTEGER");
			
			sbXml.CloseTag(sTag);
		}
		
		/// <summary>
		/// Hides the base FromXml with a typed result. The scanner is created with this element's
		/// name and bAcceptOnlyValidXml set to false, and it is disposed when parsing returns. The
		/// end-tag flag from the inner overload is discarded here.
		/// </summary>
		public static new J_1939_NODE_NAME FromXml(string sXml)
		{
			Debug.Assert(sXml != null);
			using(XmlScanner s = new XmlScanner(sXml, "J-1939-NODE-NAME", /*bAcceptOnlyValidXml=*/false))
			{   bool dummy;
			    return FromXml(s, out dummy);
			}
			
		}
		/// <summary>
		/// Expects the scanner to sit just after the element name, before its attributes. It reads
		/// the attributes, then the children in fixed order, and reports through bScanEndTag
		/// whether the caller must still scan this element's closing tag.
		/// </summary>
		unsafe internal static J_1939_NODE_NAME FromXml(XmlScanner s, out bool bScanEndTag)
		{
		    // The node is filled in as parsing proceeds. Children that are not found at their turn
		    // keep their null default.
		    var  __thiz = new J_1939_NODE_NAME();
			Debug.Assert(s != null);
			bool bFoundS = false;
			bool bFoundT = false;
			
			while(true)
			{
				s.SkipSpaces();
				// At most two characters are read at m_nPos before the loop either continues or
				// breaks. This request covers them.
				s.EnsureDataLength(2);
				
				s.m_sDebugInfo = "S";
				// One uint read compares two characters at once against the constant marked S=. On
				// a match the position moves past both characters before the value is scanned.
				if(*(uint*)&s.m_pData[s.m_nPos*2]== 3997779U)//"S="
				{	s.m_nPos += 2;
					// A second S attribute throws XmlScanException with DuplicateAttribute, not a
					// silent overwrite. The same rule holds for T below.
					if(bFoundS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.m_sXml);
					__thiz.m_S= s.ScanLinkCodes();
					bFoundS = true;
					continue;
				}
				
				s.m_sDebugInfo = "T";
				if(*(uint*)&s.m_pData[s.m_nPos*2]== 3997780U)//"T="
				{	s.m_nPos += 2;
					if(bFoundT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.m_sXml);
					__thiz.m_T= s.ScanLinkCodes();
					bFoundT = true;
					continue;
				}
				
				// The loop ends at either '>' or "/>". Because of the && inside the ||, a '/'
				// alone does not end it; it must be followed by '>'.
				if(*(ushort*)&s.m_pData[s.m_nPos*2]== 62// >
					|| *(ushort*)&s.m_pData[s.m_nPos*2]== 47 
				      && *(ushort*)&s.m_pData[(s.m_nPos+1)*2]== 62 //  />
				) break;
				
				// Any other attribute is skipped instead of rejected, so unknown attributes do not
				// stop parsing.
				s.SkipUnknownAttribute();
			}
			// m_sDebugInfo is set before each attribute test and cleared once the attribute list
			// ends.
			s.m_sDebugInfo = null;
						
			// After '>', the position steps past it and bScanEndTag stays true. After "/>", the
			// flag takes whatever ScanEmptyElementEnd returns, and when that is false no children
			// are read.
			bScanEndTag = true;
			if(*(ushort*)&s.m_pData[s.m_nPos*2]== 62)// >
			{	s.m_nPos++;
			}
			else
			{	bScanEndTag = s.ScanEmptyElementEnd();// "/>"
			}
			
			if(bScanEndTag)
			{
				
				// simple nested elements
				s.SkipSpaces();
				// Each child probe records its expected name at the next nesting level. The level
				// is restored after the probe whether or not the child matched.
				s.m_nLvl++;
				s.m_sTags[s.m_nLvl] = "ARBITRARY-ADDRESS-CAPABLE";
				// 27 characters cover '<', the 25-character name and the following character,
				// which is tested by IsNameEnd(26).
				s.EnsureDataLength(27);
				// The cheap single-character test at offset 2 runs first, and && short-circuits
				// the rest on a mismatch. After that, 4-character long chunks and a final single
				// character are each subtracted from constants. The differences are ORed, so the
				// total is zero only when every chunk matches exactly.
				if( *(ushort*)&s.m_pData[s.m_nPos*2] == 60 // <
					&& *(ushort*)&s.m_pData[(s.m_nPos + 2)*2] == 82 // R
					&& ((*(long*) &s.m_pData[(s.m_nPos + 1)*2] - 20547956773093441L/*"ARBI"*/)
						| (*(long*) &s.m_pData[(s.m_nPos +  5)*2] - 23081227268522068L/*"TRAR"*/)
						| (*(long*) &s.m_pData[(s.m_nPos +  9)*2] - 19140577592148057L/*"Y-AD"*/)
						| (*(long*) &s.m_pData[(s.m_nPos + 13)*2] - 23362719425101892L/*"DRES"*/)
						| (*(long*) &s.m_pData[(s.m_nPos + 17)*2] - 18296161251950675L/*"S-CA"*/)
						| (*(long*) &s.m_pData[(s.m_nPos + 21)*2] - 21392381702111312L/*"PABL"*/)
						|  (((uint)*(ushort*) &s.m_pData[(s.m_nPos+25)*2])-0x45L)
					) == 0
					&& s.IsNameEnd(26)
				)
				{	s.m_nPos += 26;
					bool bChildEndTag;
					// The child parser starts right after the child's name. Its end-tag flag
					// decides whether the closing tag is checked here.
					__thiz.m_ARBITRARY_ADDRESS_CAPABLE = BOOLEAN.FromXml(s, out bChildEndTag);
					if(bChildEndTag)
					{
						// 28 characters cover "</", the 25-character name and the trailing '>'.
						s.EnsureDataLength(28);
						// A mismatch in "</" or in any name chunk calls ScanError with the
						// expected child name.
						if( (uint)*(uint*)&s.m_pData[(s.m_nPos)*2] != 3080252U//"</"
							|| ((*(long*) &s.m_pData[(s.m_nPos + 2)*2] - 20547956773093441L/*"ARBI"*/)
								| (*(long*) &s.m_pData[(s.m_nPos +  6)*2] - 23081227268522068L/*"TRAR"*/)
								| (*(long*) &s.m_pData[(s.m_nPos + 10)*2] - 19140577592148057L/*"Y-AD"*/)
								| (*(long*) &s.m_pData[(s.m_nPos + 14)*2] - 23362719425101892L/*"DRES"*/)
								| (*(long*) &s.m_pData[(s.m_nPos + 18)*2] - 18296161251950675L/*"S-CA"*/)
								| (*(long*) &s.m_pData[(s.m_nPos + 22)*2] - 21392381702111312L/*"PABL"*/)
								|  (((uint)*(ushort*) &s.m_pData[(s.m_nPos+26)*2])-0x45L)
							) != 0
						   )
						{	s.ScanError("ARBITRARY-ADDRESS-CAPABLE");
						}
						// The position moves past "</" plus the 25-character name, which is 27
						// characters, and lands on the character that must be '>'.
						s.m_nPos += 27;
						if(*(ushort*)&s.m_pData[s.m_nPos*2] == 62) s.m_nPos++;
						else s.ScanTagCloseError();
					}
				}
				
				// When the child did not match, the position is where SkipSpaces left it, so the
				// next probe starts at the same place.
				s.m_nLvl--;
				
				// simple nested elements
				s.SkipSpaces();
				s.m_nLvl++;
				s.m_sTags[s.m_nLvl] = "ECU-INSTANCE";
				s.EnsureDataLength(14);
				if( *(ushort*)&s.m_pData[s.m_nPos*2] == 60 // <
					&& *(ushort*)&s.m_pData[(s.m_nPos + 2)*2] == 67 // C
					&& ((*(long*) &s.m_pData[(s.m_nPos + 1)*2] - 12666739028590661L/*"ECU-"*/)
						| (*(long*) &s.m_pData[(s.m_nPos +  5)*2] - 23644254531092553L/*"INST"*/)
						| (*(long*) &s.m_pData[(s.m_nPos +  9)*2] - 19422061160955969L/*"ANCE"*/)
					) == 0
					&& s.IsNameEnd(13)
				)
				{	s.m_nPos += 13;
					bool bChildEndTag;
					__thiz.m_ECU_INSTANCE = INTEGER.FromXml(s, out bChildEndTag);
					if(bChildEndTag)
					{
						s.EnsureDataLength(15);
						if( (uint)*(uint*)&s.m_pData[(s.m_nPos)*2] != 3080252U//"</"
							|| ((*(long*) &s.m_pData[(s.m_nPos + 2)*2] - 12666739028590661L/*"ECU-"*/)
								| (*(long*) &s.m_pData[(s.m_nPos +  6)*2] - 23644254531092553L/*"INST"*/)
								| (*(long*) &s.m_pData[(s.m_nPos + 10)*2] - 19422061160955969L/*"ANCE"*/)
							) != 0
						   )
						{	s.ScanError("ECU-INSTANCE");
						}
						s.m_nPos += 14;
						if(*(ushort*)&s.m_pData[s.m_nPos*2] == 62) s.m_nPos++;
						else s.ScanTagCloseError();
					}
				}
				
				s.m_nLvl--;
				
				// simple nested elements
				s.SkipSpaces();
				s.m_nLvl++;
				s.m_sTags[s.m_nLvl] = "FUNCTION";
				s.EnsureDataLength(10);
				// For input starting with <FUNCTION-INSTANCE, the first nine characters also match
				// here. Only IsNameEnd(9), given the offset just past FUNCTION, separates the two
				// names.
				if( *(ushort*)&s.m_pData[s.m_nPos*2] == 60 // <
					&& *(ushort*)&s.m_pData[(s.m_nPos + 2)*2] == 85 // U
					&& ((*(long*) &s.m_pData[(s.m_nPos + 1)*2] - 18859158452633670L/*"FUNC"*/)
					  | (*(long*) &s.m_pData[(s.m_nPos + 5)*2] - 21955387490631764L/*"TION"*/)
					) == 0
					&& s.IsNameEnd(9)
				)
				{	s.m_nPos += 9;
					bool bChildEndTag;
					__thiz.m_FUNCTION = INTEGER.FromXml(s, out bChildEndTag);
					if(bChildEndTag)
					{
						s.EnsureDataLength(11);
						if( (uint)*(uint*)&s.m_pData[(s.m_nPos)*2] != 3080252U//"</"
							|| ((*(long*) &s.m_pData[(s.m_nPos + 2)*2] - 18859158452633670L/*"FUNC"*/)
							  | (*(long*) &s.m_pData[(s.m_nPos + 6)*2] - 21955387490631764L/*"TION"*/)
							) != 0
						   )
						{	s.ScanError("FUNCTION");
						}
						s.m_nPos += 10;
						if(*(ushort*)&s.m_pData[s.m_nPos*2] == 62) s.m_nPos++;
						else s.ScanTagCloseError();
					}
				}
				
				s.m_nLvl--;
				
				// simple nested elements
				s.SkipSpaces();
				s.m_nLvl++;
				s.m_sTags[s.m_nLvl] = "FUNCTION-INSTANCE";
				s.EnsureDataLength(19);
				// This probe runs after FUNCTION, so a FUNCTION-INSTANCE element is found only if
				// FUNCTION was absent or already consumed.
				if( *(ushort*)&s.m_pData[s.m_nPos*2] == 60 // <
					&& *(ushort*)&s.m_pData[(s.m_nPos + 2)*2] == 85 // U
					&& ((*(long*) &s.m_pData[(s.m_nPos + 1)*2] - 18859158452633670L/*"FUNC"*/)
					  | (*(long*) &s.m_pData[(s.m_nPos + 5)*2] - 21955387490631764L/*"TION"*/)
					  | (*(long*) &s.m_pData[(s.m_nPos + 9)*2] - 23362758079217709L/*"-INS"*/)
					  | (*(long*) &s.m_pData[(s.m_nPos + 13)*2] - 18859158451322964L/*"TANC"*/)
					  |  (((uint)*(ushort*) &s.m_pData[(s.m_nPos+17)*2])-0x45L)
					) == 0
					&& s.IsNameEnd(18)
				)
				{	s.m_nPos += 18;
					bool bChildEndTag;
					__thiz.m_FUNCTION_INSTANCE = INTEGER.FromXml(s, out bChildEndTag);
					if(bChildEndTag)
					{
						s.EnsureDataLength(20);
						if( (uint)*(uint*)&s.m_pData[(s.m_nPos)*2] != 3080252U//"</"
							|| ((*(long*) &s.m_pData[(s.m_nPos + 2)*2] - 18859158452633670L/*"FUNC"*/)
							  | (*(long*) &s.m_pData[(s.m_nPos + 6)*2] - 21955387490631764L/*"TION"*/)
							  | (*(long*) &s.m_pData[(s.m_nPos + 10)*2] - 23362758079217709L/*"-INS"*/)
							  | (*(long*) &s.m_pData[(s.m_nPos + 14)*2] - 18859158451322964L/*"TANC"*/)
							  |  (((uint)*(ushort*) &s.m_pData[(s.m_nPos+18)*2])-0x45L)
							) != 0
						   )
						{	s.ScanError("FUNCTION-INSTANCE");
						}
						s.m_nPos += 19;
						if(*(ushort*)&s.m_pData[s.m_nPos*2] == 62) s.m_nPos++;
						else s.ScanTagCloseError();
					}
				}
				
				s.m_nLvl--;
				
				// simple nested elements
				s.SkipSpaces();
				s.m_nLvl++;
				s.m_sTags[s.m_nLvl] = "IDENTITIY-NUMBER";
				s.EnsureDataLength(18);
				if( *(ushort*)&s.m_pData[s.m_nPos*2] == 60 // <
					&& *(ushort*)&s.m_pData[(s.m_nPos + 2)*2] == 68 // D
					&& ((*(long*) &s.m_pData[(s.m_nPos + 1)*2] - 21955344540631113L/*"IDEN"*/)
						| (*(long*) &s.m_pData[(s.m_nPos +  5)*2] - 20548034081914964L/*"TITI"*/)
						| (*(long*) &s.m_pData[(s.m_nPos +  9)*2] - 23925708030804057L/*"Y-NU"*/)
						| (*(long*) &s.m_pData[(s.m_nPos + 13)*2] - 23081244447342669L/*"MBER"*/)
					) == 0
					&& s.IsNameEnd(17)
				)
				{	s.m_nPos += 17;
					bool bChildEndTag;
					__thiz.m_IDENTITIY_NUMBER = INTEGER.FromXml(s, out bChildEndTag);
					if(bChildEndTag)
					{
						s.EnsureDataLength(19);
						if( (uint)*(uint*)&s.m_pData[(s.m_nPos)*2] != 3080252U//"</"
							|| ((*(long*) &s.m_pData[(s.m_nPos + 2)*2] - 21955344540631113L/*"IDEN"*/)
								| (*(long*) &s.m_pData[(s.m_nPos +  6)*2] - 20548034081914964L/*"TITI"*/)
								| (*(long*) &s.m_pData[(s.m_nPos + 10)*2] - 23925708030804057L/*"Y-NU"*/)
								| (*(long*) &s.m_pData[(s.m_nPos + 14)*2] - 23081244447342669L/*"MBER"*/)
							) != 0
						   )
						{	s.ScanError("IDENTITIY-NUMBER");
						}
						s.m_nPos += 18;
						if(*(ushort*)&s.m_pData[s.m_nPos*2] == 62) s.m_nPos++;
						else s.ScanTagCloseError();
					}
				}
				
				s.m_nLvl--;
				
				// simple nested elements
				s.SkipSpaces();
				s.m_nLvl++;
				s.m_sTags[s.m_nLvl] = "INDUSTRY-GROUP";
				s.EnsureDataLength(16);
				// Here the last two name characters are compared with a single uint read. That
				// gives 1 + 4 + 4 + 4 + 2 = 15 characters, matching IsNameEnd(15) and the request
				// for 16.
				if( *(ushort*)&s.m_pData[s.m_nPos*2] == 60 // <
					&& *(ushort*)&s.m_pData[(s.m_nPos + 2)*2] == 78 // N
					&& ((*(long*) &s.m_pData[(s.m_nPos + 1)*2] - 23925665083293769L/*"INDU"*/)
						| (*(long*) &s.m_pData[(s.m_nPos +  5)*2] - 25051625120071763L/*"STRY"*/)
						| (*(long*) &s.m_pData[(s.m_nPos +  9)*2] - 22236875352113197L/*"-GRO"*/)
						|  (((uint)*(uint*)  &s.m_pData[(s.m_nPos +  13)*2])-5242965L/*"UP"*/)
					) == 0
					&& s.IsNameEnd(15)
				)
				{	s.m_nPos += 15;
					bool bChildEndTag;
					__thiz.m_INDUSTRY_GROUP = INTEGER.FromXml(s, out bChildEndTag);
					if(bChildEndTag)
					{
						s.EnsureDataLength(17);
						if( (uint)*(uint*)&s.m_pData[(s.m_nPos)*2] != 3080252U//"</"
							|| ((*(long*) &s.m_pData[(s.m_nPos + 2)*2] - 23925665083293769L/*"INDU"*/)
								| (*(long*) &s.m_pData[(s.m_nPos +  6)*2] - 25051625120071763L/*"STRY"*/)
								| (*(long*) &s.m_pData[(s.m_nPos + 10)*2] - 22236875352113197L/*"-GRO"*/)
								|  (((uint)*(uint*)  &s.m_pData[(s.m_nPos+ 14)*2])-5242965L/*"UP"*/)
							) != 0
						   )
						{	s.ScanError("INDUSTRY-GROUP");
						}
						s.m_nPos += 16;
						if(*(ushort*)&s.m_pData[s.m_nPos*2] == 62) s.m_nPos++;
						else s.ScanTagCloseError();
					}
				}
				
				s.m_nLvl--;
				
				// simple nested elements
				s.SkipSpaces();
				s.m_nLvl++;
				s.m_sTags[s.m_nLvl] = "MANUFACTURER-CODE";
				s.EnsureDataLength(19);
				if( *(ushort*)&s.m_pData[s.m_nPos*2] == 60 // <
					&& *(ushort*)&s.m_pData[(s.m_nPos + 2)*2] == 65 // A
					&& ((*(long*) &s.m_pData[(s.m_nPos + 1)*2] - 23925708032114765L/*"MANU"*/)
					  | (*(long*) &s.m_pData[(s.m_nPos + 5)*2] - 23644185810763846L/*"FACT"*/)
					  | (*(long*) &s.m_pData[(s.m_nPos + 9)*2] - 23081244448391253L/*"URER"*/)
					  | (*(long*) &s.m_pData[(s.m_nPos + 13)*2] - 19140637723131949L/*"-COD"*/)
					  |  (((uint)*(ushort*) &s.m_pData[(s.m_nPos+17)*2])-0x45L)
					) == 0
					&& s.IsNameEnd(18)
				)
				{	s.m_nPos += 18;
					bool bChildEndTag;
					__thiz.m_MANUFACTURER_CODE = INTEGER.FromXml(s, out bChildEndTag);
					if(bChildEndTag)
					{
						s.EnsureDataLength(20);
						if( (uint)*(uint*)&s.m_pData[(s.m_nPos)*2] != 3080252U//"</"
							|| ((*(long*) &s.m_pData[(s.m_nPos + 2)*2] - 23925708032114765L/*"MANU"*/)
							  | (*(long*) &s.m_pData[(s.m_nPos + 6)*2] - 23644185810763846L/*"FACT"*/)
							  | (*(long*) &s.m_pData[(s.m_nPos + 10)*2] - 23081244448391253L/*"URER"*/)
							  | (*(long*) &s.m_pData[(s.m_nPos + 14)*2] - 19140637723131949L/*"-COD"*/)
							  |  (((uint)*(ushort*) &s.m_pData[(s.m_nPos+18)*2])-0x45L)
							) != 0
						   )
						{	s.ScanError("MANUFACTURER-CODE");
						}
						s.m_nPos += 19;
						if(*(ushort*)&s.m_pData[s.m_nPos*2] == 62) s.m_nPos++;
						else s.ScanTagCloseError();
					}
				}
				
				s.m_nLvl--;
				
				// simple nested elements
				s.SkipSpaces();
				s.m_nLvl++;
				s.m_sTags[s.m_nLvl] = "VEHICLE-SYSTEM";
				s.EnsureDataLength(16);
				// VEHICLE-SYSTEM is probed before VEHICLE-SYSTEM-INSTANCE and shares its first 15
				// characters. As with FUNCTION, IsNameEnd(15) keeps the longer name from matching
				// here.
				if( *(ushort*)&s.m_pData[s.m_nPos*2] == 60 // <
					&& *(ushort*)&s.m_pData[(s.m_nPos + 2)*2] == 69 // E
					&& ((*(long*) &s.m_pData[(s.m_nPos + 1)*2] - 20547982542045270L/*"VEHI"*/)
						| (*(long*) &s.m_pData[(s.m_nPos +  5)*2] - 12666670309703747L/*"CLE-"*/)
						| (*(long*) &s.m_pData[(s.m_nPos +  9)*2] - 23644254531813459L/*"SYST"*/)
						|  (((uint)*(uint*)  &s.m_pData[(s.m_nPos +  13)*2])-5046341L/*"EM"*/)
					) == 0
					&& s.IsNameEnd(15)
				)
				{	s.m_nPos += 15;
					bool bChildEndTag;
					__thiz.m_VEHICLE_SYSTEM = INTEGER.FromXml(s, out bChildEndTag);
					if(bChildEndTag)
					{
						s.EnsureDataLength(17);
						if( (uint)*(uint*)&s.m_pData[(s.m_nPos)*2] != 3080252U//"</"
							|| ((*(long*) &s.m_pData[(s.m_nPos + 2)*2] - 20547982542045270L/*"VEHI"*/)
								| (*(long*) &s.m_pData[(s.m_nPos +  6)*2] - 12666670309703747L/*"CLE-"*/)
								| (*(long*) &s.m_pData[(s.m_nPos + 10)*2] - 23644254531813459L/*"SYST"*/)
								|  (((uint)*(uint*)  &s.m_pData[(s.m_nPos+ 14)*2])-5046341L/*"EM"*/)
							) != 0
						   )
						{	s.ScanError("VEHICLE-SYSTEM");
						}
						s.m_nPos += 16;
						if(*(ushort*)&s.m_pData[s.m_nPos*2] == 62) s.m_nPos++;
						else s.ScanTagCloseError();
					}
				}
				
				s.m_nLvl--;
				
				// simple nested elements
				s.SkipSpaces();
				s.m_nLvl++;
				s.m_sTags[s.m_nLvl] = "VEHICLE-SYSTEM-INSTANCE";
				s.EnsureDataLength(25);
				// The name is matched as '<', five 4-character chunks, one 2-character uint read
				// and one final character: 1 + 20 + 2 + 1 = 24, matching IsNameEnd(24).
				if( *(ushort*)&s.m_pData[s.m_nPos*2] == 60 // <
					&& *(ushort*)&s.m_pData[(s.m_nPos + 2)*2] == 69 // E
					&& ((*(long*) &s.m_pData[(s.m_nPos + 1)*2] - 20547982542045270L/*"VEHI"*/)
						| (*(long*) &s.m_pData[(s.m_nPos +  5)*2] - 12666670309703747L/*"CLE-"*/)
						| (*(long*) &s.m_pData[(s.m_nPos +  9)*2] - 23644254531813459L/*"SYST"*/)
						| (*(long*) &s.m_pData[(s.m_nPos + 13)*2] - 20547866578452549L/*"EM-I"*/)
						| (*(long*) &s.m_pData[(s.m_nPos + 17)*2] - 18296234268885070L/*"NSTA"*/)
						|  (((uint)*(uint*)  &s.m_pData[(s.m_nPos + 21)*2])-4390990L/*"NC"*/)
						|  (((uint)*(ushort*) &s.m_pData[(s.m_nPos+23)*2])-0x45L)
					) == 0
					&& s.IsNameEnd(24)
				)
				{	s.m_nPos += 24;
					bool bChildEndTag;
					__thiz.m_VEHICLE_SYSTEM_INSTANCE = INTEGER.FromXml(s, out bChildEndTag);
					if(bChildEndTag)
					{
						s.EnsureDataLength(26);
						if( (uint)*(uint*)&s.m_pData[(s.m_nPos)*2] != 3080252U//"</"
							|| ((*(long*) &s.m_pData[(s.m_nPos + 2)*2] - 20547982542045270L/*"VEHI"*/)
								| (*(long*) &s.m_pData[(s.m_nPos +  6)*2] - 12666670309703747L/*"CLE-"*/)
								| (*(long*) &s.m_pData[(s.m_nPos + 10)*2] - 23644254531813459L/*"SYST"*/)
								| (*(long*) &s.m_pData[(s.m_nPos + 14)*2] - 20547866578452549L/*"EM-I"*/)
								| (*(long*) &s.m_pData[(s.m_nPos + 18)*2] - 18296234268885070L/*"NSTA"*/)
								|  (((uint)*(uint*)  &s.m_pData[(s.m_nPos + 22)*2])-4390990L/*"NC"*/)
								|  (((uint)*(ushort*) &s.m_pData[(s.m_nPos+24)*2])-0x45L)
							) != 0
						   )
						{	s.ScanError("VEHICLE-SYSTEM-INSTANCE");
						}
						s.m_nPos += 25;
						if(*(ushort*)&s.m_pData[s.m_nPos*2] == 62) s.m_nPos++;
						else s.ScanTagCloseError();
					}
				}
				
				s.m_nLvl--;
				// Trailing whitespace is skipped so the caller sees the parent's closing tag or
				// the next sibling at m_nPos. Any element not probed above is left there
				// unconsumed.
				s.SkipSpaces();
			}
			else
			{
				// When no children are read, whitespace after the element end is still skipped,
				// keeping the returned position consistent with the other branch.
				s.SkipSpaces();
			}
			
			// The node is returned with only the matched children set. Closing this element's own
			// tag is left to the caller when bScanEndTag is true.
			return __thiz;
			
		}
		
		#endregion
		
	    /// <summary>
	    /// The constructor sets nothing, so all child and attribute fields start as null.
	    /// </summary>
	    public J_1939_NODE_NAME()
	        {
	        }
    };
	
	#endregion
} // namespace ValreRex.ASLL
