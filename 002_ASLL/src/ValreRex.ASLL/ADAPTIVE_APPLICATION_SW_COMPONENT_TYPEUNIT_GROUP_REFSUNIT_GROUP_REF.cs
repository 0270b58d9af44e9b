/*
 * Holds one UNIT-GROUP-REF element: a DEST attribute parsed as an enum, the optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes kept in fields inherited from ARRefBase, and the element
 * text as Value. Writing emits DEST, then each optional attribute that is non-null, then the
 * escaped text and the closing tag. Reading scans the attributes in any order, rejects a repeated
 * attribute or a missing DEST, and skips attributes it does not know. It then reads the text and
 * leaves the closing tag for the list parent to check.
 */
using ValreRex.Xml.Dialects.File_ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF;
namespace ValreRex.ASLL
{
	/// <summary>
	/// ADAPTIVE_APPLICATION_SW_COMPONENT_TYPE / UNIT-GROUP-REF
	/// </summary>
	public class ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF: ValreRex.ASLL.ARRefBase
	{

		/// <summary>
		/// Mandatory on read; on write the DEST attribute is always emitted.
		/// </summary>
		protected ValreRex.ASLL.UNIT_GROUP__SUBTYPES_ENUM m_DEST;
		public ValreRex.ASLL.UNIT_GROUP__SUBTYPES_ENUM DEST
		{
			get { return m_DEST;}
			set { m_DEST = value; }
		}
		/// <summary>
		/// Element text; when it is null nothing is written between the tags.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get { return m_Value;}
			set { m_Value = value; }
		}

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag,string sType)
		{
			InterruptHandler.CheckForInterrupt();
			this.ToXmlImpl(sbXml,sTag,sType);
			sbXml.Append("\r\n");
		}
		internal void ToXmlImpl(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag,string sType)
		{

			// Fixed counts cover the tag, the attribute names, quotes and brackets. Each optional
			// string that is present adds eight characters per character to the reservation, so an
			// S of length 3 adds 24.
			int init=5+ sTag.Length +8+10+5+((m_S!=null)?(m_S.Length*8):0)+5+((m_T!=null)?(m_T.Length*8):0)+8+((m_BASE!=null)?(m_BASE.Length*8):0)+19+((m_BLUEPRINT_VALUE!=null)?(m_BLUEPRINT_VALUE.Length*8):0)+9+((m_INDEX!=null)?(m_INDEX.Length*8):0)+67+11+1;
			sbXml.Reserve((uint)init);
			sbXml.Append("<");sbXml.Append(sTag);
			// A caller that passes this exact type name gets no xsi:type attribute; any other
			// sType adds one that names this type.
			if(sType!="ADAPTIVE-APPLICATION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF") { sbXml.Append(" xsi:type=\"ADAPTIVE-APPLICATION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF\""); }
			sbXml.Append(" DEST=\"");
			if ((int)m_DEST < 1) {sbXml.AppendRaw (EnumNames.UnitGroupSubtypes[(int)m_DEST]); };
			sbXml.Append('"');
			// Optional attributes are written only when non-null, always in this order, with their
			// values escaped.
			if (m_S != null){ sbXml.Append (" S=\""); sbXml.AppendEscaped (m_S); sbXml.Append ('"');};
			if (m_T != null){ sbXml.Append (" T=\""); sbXml.AppendEscaped (m_T); sbXml.Append ('"');};
			if (m_BASE != null){ sbXml.Append (" BASE=\""); sbXml.AppendEscaped (m_BASE); sbXml.Append ('"');};
			if (m_BLUEPRINT_VALUE != null){ sbXml.Append (" BLUEPRINT-VALUE=\""); sbXml.AppendEscaped (m_BLUEPRINT_VALUE); sbXml.Append ('"');};
			if (m_INDEX != null){ sbXml.Append (" INDEX=\""); sbXml.AppendEscaped (m_INDEX); sbXml.Append ('"');};
			sbXml.Append('>');
			// A null Value still gives an opening and closing tag pair with no content.
			if(null!=m_Value)
			{
				sbXml.AppendEscaped(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		public static ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF FromXml(string sXml)
		{
			InterruptHandler.CheckForInterrupt();

			bool bScanEndTag;
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "UNIT-GROUP-REF", false))
			{
				ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF ret= ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.FromXmlImpl(s,out bScanEndTag);
				return ret;
			}
		}
		internal static unsafe ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF FromXmlImpl(global::Native.XmlStreamScanner s, out  bool bScanEndTag)
		{

			ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF ret= new ADAPTIVE_APPLICATION_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF();
			// Each flag records that its attribute has been seen; a second occurrence throws
			// DuplicateOccurrence.
			bool bDest	=	false;	// to handle occurrence rule
			bool bS	=	false;	// to handle occurrence rule
			bool bT	=	false;	// to handle occurrence rule
			bool bBase	=	false;	// to handle occurrence rule
			bool bBlueprintValue	=	false;	// to handle occurrence rule
			bool bIndex	=	false;	// to handle occurrence rule

			while(true)
			{
				s.CheckForInterrupt();
				// Sixteen characters cover "BLUEPRINT-VALUE=", the longest name tested below.
				s.Reserve(16);
				// s.m_S holds the name of the attribute being tested and is set back to null after
				// the loop.
				s.m_S = "DEST";
				// A cheap test of the second character comes first, then one 8-byte compare for
				// "DEST" and a 2-byte compare for '='. The '=' must follow the name directly, and
				// the += 5 steps over "DEST=".
				if(*(ushort*)((byte*)s.pS + (s.m_xmlItem + 1)*2) == 'E' && ((*(ulong*)((byte*)s.pS + s.m_xmlItem*2) ^ ((ulong)'D' | ((ulong)'E' << 16) | ((ulong)'S' << 32) | ((ulong)'T' << 48))) | (ulong)(*(ushort*)((byte*)s.pS + (s.m_xmlItem + 4)*2) ^ '=') )==0){
					s.m_xmlItem += (ulong)5;
						#region ProcMandEnum
						if(bDest == true)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateOccurrence,"DEST",s.m_xmlCurrent);
						}
						// The scanner reads the value against the EnumNames.UnitGroupSubtypes
						// table, and the result is cast to the enum.
						ret.m_DEST=(ValreRex.ASLL.UNIT_GROUP__SUBTYPES_ENUM)s.ScanUnsignedIntegerEnum(EnumNames.UnitGroupSubtypes);
						bDest=true;
						#endregion ProcMand

				}
				else
				{
				s.m_S = "S";
				// Reads "S=" as a single 4-byte value. Because '=' must follow at once, a longer
				// name that starts with S falls through to the next test.
				if(*(uint*)((byte*)s.pS + s.m_xmlItem * 2 )==(uint)((ushort)'S' | ((ushort)'=' <<16))){
					s.m_xmlItem += (ulong)2;

						#region ProcOptText
						if(bS == true)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateOccurrence,"S",s.m_xmlCurrent);
						}
						ret.m_S=s.ScanVisibleStringAsString();
						bS=true;
						#endregion ProcOpt

				}
				else
				{
				s.m_S = "T";
				if(*(uint*)((byte*)s.pS + s.m_xmlItem * 2 )==(uint)((ushort)'T' | ((ushort)'=' <<16))){
					s.m_xmlItem += (ulong)2;

						#region ProcOptText
						if(bT == true)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateOccurrence,"T",s.m_xmlCurrent);
						}
						ret.m_T=s.ScanVisibleStringAsString();
						bT=true;
						#endregion ProcOpt

				}
				else
				{
				s.m_S = "BASE";
				// Same pattern as DEST: checks 'A' second, then "BASE" and '=', five characters in
				// all.
				if(*(ushort*)((byte*)s.pS + (s.m_xmlItem + 1)*2) == 'A' && ((*(ulong*)((byte*)s.pS + s.m_xmlItem*2) ^ ((ulong)'B' | ((ulong)'A' << 16) | ((ulong)'S' << 32) | ((ulong)'E' << 48))) | (ulong)(*(ushort*)((byte*)s.pS + (s.m_xmlItem + 4)*2) ^ '=') )==0){
					s.m_xmlItem += (ulong)5;

						#region ProcOptText
						if(bBase == true)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateOccurrence,"BASE",s.m_xmlCurrent);
						}
						ret.m_BASE=s.ScanVisibleStringAsString();
						bBase=true;
						#endregion ProcOpt

				}
				else
				{
				s.m_S = "BLUEPRINT-VALUE";
				// Compares four 8-byte blocks ("BLUE", "PRIN", "T-VA" and "LUE=") for sixteen
				// characters in all.
				if(*(ushort*)((byte*)s.pS + (s.m_xmlItem + 1)*2) == 'L' && ((*(ulong*)((byte*)s.pS + s.m_xmlItem*2) ^ ((ulong)'B' | ((ulong)'L' << 16) | ((ulong)'U' << 32) | ((ulong)'E' << 48))) | (*(ulong*)((byte*)s.pS + (s.m_xmlItem + 4)*2) ^ ((ulong)'P' | ((ulong)'R' << 16) | ((ulong)'I' << 32) | ((ulong)'N' << 48))) | (*(ulong*)((byte*)s.pS + (s.m_xmlItem + 8)*2) ^ ((ulong)'T' | ((ulong)'-' << 16) | ((ulong)'V' << 32) | ((ulong)'A' << 48))) | (*(ulong*)((byte*)s.pS + (s.m_xmlItem + 12)*2) ^ ((ulong)'L' | ((ulong)'U' << 16) | ((ulong)'E' << 32) | ((ulong)'=' << 48))) )==0){
					s.m_xmlItem += (ulong)16;

						#region ProcOptText
						if(bBlueprintValue == true)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateOccurrence,"BLUEPRINT-VALUE",s.m_xmlCurrent);
						}
						ret.m_BLUEPRINT_VALUE=s.ScanVisibleStringAsString();
						bBlueprintValue=true;
						#endregion ProcOpt

				}
				else
				{
				s.m_S = "INDEX";
				// "INDE" is compared as 8 bytes and "X=" as 4 bytes, which makes six characters to
				// skip.
				if(*(ushort*)((byte*)s.pS + (s.m_xmlItem + 1)*2) == 'N' && ((*(ulong*)((byte*)s.pS + s.m_xmlItem*2) ^ ((ulong)'I' | ((ulong)'N' << 16) | ((ulong)'D' << 32) | ((ulong)'E' << 48))) | (ulong)(*(uint*)((byte*)s.pS + (s.m_xmlItem + 4)*2) ^ ((uint)'X' | ((uint)'=' << 16))) )==0){
					s.m_xmlItem += (ulong)6;

						#region ProcOptText
						if(bIndex == true)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateOccurrence,"INDEX",s.m_xmlCurrent);
						}
						ret.m_INDEX=s.ScanVisibleStringAsString();
						bIndex=true;
						#endregion ProcOpt

				}
				else
				{
					// Either '>' or "/>" ends the attribute list. Anything else is an attribute
					// not handled here and is skipped, so an unknown attribute does not stop
					// parsing.
					if(*(ushort*)((byte*)s.pS + s.m_xmlItem * 2 ) == (ushort)'>'
						|| (*(ushort*)((byte*)s.pS + s.m_xmlItem * 2 ) == (ushort)'/' && *(ushort*)((byte*)s.pS + (s.m_xmlItem + 1) * 2 ) == (ushort)'>'))
					{
						break;
					}
					s.SkipUnknownAttribute();
				}
				}
				}
				}
				}
				}
			}
			s.m_S = null;

			// Checked only after all attributes have been read, so DEST may appear in any
			// position.
			if(bDest == 	false)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribute,"ADAPTIVE-APPLICATION-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF",s.m_xmlCurrent);
			}								
			// A '>' here means content follows. Otherwise ScanEndOfAttributes decides; a false
			// result leaves Value null and makes the parent skip its closing-tag check.
			if(*(ushort*)((byte*)s.pS + s.m_xmlItem * 2 ) == (ushort)'>')
			{
				s.m_xmlItem +=1;
				bScanEndTag = true;
			}
			else
			{
				bScanEndTag = s.ScanEndOfAttributes();
			}



			if (bScanEndTag == true)
			{
				// Value joins the leading text with the text scanned up to the end tag; the list
				// parent then expects "</UNIT-GROUP-REF" at the cursor.
				string strCurrItem = s.ScanLeadingText();
				ret.m_Value = strCurrItem + s.ScanToEndTagAndCountLinebreaks();
				s.CheckForInterrupt();
			}
			else
			{
				s.CheckForInterrupt();
			}


			return ret;
		}


	}

}
