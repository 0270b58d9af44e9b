/*
 * Converts one BUILD-ACTION-MANIFEST-REF-CONDITIONAL element between an object and XML text. ToXml
 * hands off to WriteXml, which writes the start tag with the optional S and T attributes, then the
 * two optional children in a fixed order through their own ToXml, then the end tag. FromXml opens
 * a scanner over the string and hands it to bsn. bsn reads the attributes and children straight
 * from the scanner's character buffer through pointers. The child parsers bsm and afy work on the
 * same scanner, sharing its position and depth stack.
 */
using ARScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BUILD_ACTION_MANIFEST_REF_CONDITIONAL;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class BUILD_ACTION_MANIFEST_REF_CONDITIONAL : ARObjectBase
	{
		/// <summary>
		/// Optional child that stays null when the element has no BUILD-ACTION-MANIFEST-REF child,
		/// and WriteXml then writes nothing for it.
		/// </summary>
		protected BUILD_ACTION_MANIFEST_REF_CONDITIONALBUILD_ACTION_MANIFEST_REF m_BUILD_ACTION_MANIFEST_REF;

		/// <summary>
		/// Optional child, read by VARIATION_POINT.afy and written after the child above.
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;

		//Instance of class [BuildActionManifestReferenceConditionalBuildActionManifestReference]
		public BUILD_ACTION_MANIFEST_REF_CONDITIONALBUILD_ACTION_MANIFEST_REF BUILD_ACTION_MANIFEST_REF
		{
			get { return m_BUILD_ACTION_MANIFEST_REF; }
			set { m_BUILD_ACTION_MANIFEST_REF = value; }
		}
		//Instance of class [VariationPoint]
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}
	
		//transform self contained structure into XML document recursively
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			this.WriteXml( sbXml, sTag, sType );
			// ToXml adds CRLF after what WriteXml wrote, so callers that use WriteXml directly get
			// no line break from this method.
			sbXml.Append( '\r' );
			sbXml.Append( '\n' );	
		}
	
		internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
	
			// calculate total size (assumed maximum) to use a optimal memory size depending on content
			int iLength = 5 + sTag.Length + 
				5 + ((m_S != null)? (m_S.Length << 3) : 0) + 
				5 + ((m_T != null)? (m_T.Length << 3) : 0) + 
				37 + 12;
			sbXml.EnsureCapacity((uint)iLength);
		
			sbXml.Append( '<' );
			sbXml.Append( sTag );
		
			// Is this object the actual type?
			if (sType != "BUILD-ACTION-MANIFEST-REF-CONDITIONAL")
			{
				sbXml.Append(" xsi:type=\"BUILD-ACTION-MANIFEST-REF-CONDITIONAL\"");
			}
			
		
			// add attribute S
			if (m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
            		    sbXml.Append( '\"');
			}
		
			// add attribute T
			if (m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
            		    sbXml.Append( '\"');
			}
		
			// The start tag ends with '>' and CRLF even when both children are null, so this
			// method never writes a self-closing tag.
			sbXml.Append( '>', '\r', '\n');
		
// Children are written in the same fixed order that bsn expects when reading them back; null
// children are skipped.
if ( m_BUILD_ACTION_MANIFEST_REF != null ) m_BUILD_ACTION_MANIFEST_REF.ToXml(sbXml, "BUILD-ACTION-MANIFEST-REF", "BUILD-ACTION-MANIFEST-REF-CONDITIONALBUILD-ACTION-MANIFEST-REF");
if ( m_VARIATION_POINT != null ) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
		    sbXml.WriteEndTag(sTag);
		}
	
		// create data structure from XML string
		public static BUILD_ACTION_MANIFEST_REF_CONDITIONAL FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed when parsing ends or throws. The end-tag flag from bsn is
			// not used here.
			using ( ARScanner s = new ARScanner( sXml, "BUILD-ACTION-MANIFEST-REF-CONDITIONAL", false ) )
			{
				bool bScanEndTag;
				return bsn(s, out bScanEndTag);
			}
		}

		// scan structure with XMLScanner helper class
		internal static unsafe BUILD_ACTION_MANIFEST_REF_CONDITIONAL bsn(ARScanner s, out bool bScanEndTag)
		{
			BUILD_ACTION_MANIFEST_REF_CONDITIONAL o = new BUILD_ACTION_MANIFEST_REF_CONDITIONAL();

			bool bhS = false;
			bool bhT = false;
		
		
			// Each pass skips whitespace and tests the next characters against each known name
			// followed by '='. A match reads the quoted value and restarts the loop, a repeated
			// name throws DoubleAttribute, and unknown names are skipped. The loop ends at '>' or
			// '/>'.
			while (true)
			{
				s.SkipWhitespace();
				// Two characters are needed because the 'S=' and 'T=' tests read them together as
				// one 32-bit value.
				s.EnsureCapacity(2);

				// Set before each test so that an error while reading that attribute reports its
				// name; it is cleared after the loop.
				s.m_TagNameForErrorMessages = "S";
				if ((*(uint *)(s.m_pData+s.m_iPos)) == 0x003D0053U) // "S="
				{
					s.m_iPos+=2;
					if (bhS) throw new XmlScanException( Error.DoubleAttribute, "S", s.m_iErrorPos );	        // attribute got 'unique="true"' --> check multiple usage
					o.m_S = s.ReadAttribute();
					bhS = true;
					continue;
				}
				s.m_TagNameForErrorMessages = "T";
				if ((*(uint *)(s.m_pData+s.m_iPos)) == 0x003D0054U) // "T="
				{
					s.m_iPos+=2;
					if (bhT) throw new XmlScanException( Error.DoubleAttribute, "T", s.m_iErrorPos );	        // attribute got 'unique="true"' --> check multiple usage
					o.m_T = s.ReadAttribute();
					bhT = true;
					continue;
				}
		
				
				if (s.m_pData[s.m_iPos]=='>' || (s.m_pData[s.m_iPos]=='/' && s.m_pData[s.m_iPos+1]=='>'))
					break;

				// unknown attribute
			    s.SkipAttribute();
			  }
			  s.m_TagNameForErrorMessages = null;

			  //read element tag ending ifso else read content
			  bScanEndTag = true;
			  // '>' means content follows and the caller must later match the closing tag;
			  // otherwise SkipTag is called and its result becomes bScanEndTag.
			  if (s.m_pData[s.m_iPos] == '>') 
				  s.m_iPos++;
			  else
				  bScanEndTag = s.SkipTag();

			  if (bScanEndTag)
			  {
			    s.SkipWhitespace();
			    // The child name is pushed before the test and popped after it, whether or not the
			    // child is present, so m_Depth ends where it began.
			    s.m_DepthStack[++s.m_Depth] = "BUILD-ACTION-MANIFEST-REF";
			    // 26 characters cover '<' and the 25-character name, plus one more for the
			    // IsTagEnd check.
			    s.EnsureCapacity(27);
		
				// <BUILD-ACTION-MANIFEST-REF
				if (s.m_pData[s.m_iPos] == '<' && s.m_pData[s.m_iPos+1] == 'B' &&
				(
					((*(ulong*)(s.m_pData+s.m_iPos+1)) - 0x004C004900550042uL) |
					((*(ulong*)(s.m_pData+s.m_iPos+5)) - 0x00430041002D0044uL) |
					((*(ulong*)(s.m_pData+s.m_iPos+9)) - 0x004E004F00490054uL) |
					((*(ulong*)(s.m_pData+s.m_iPos+13)) - 0x004E0041004D002DuL) |
					((*(ulong*)(s.m_pData+s.m_iPos+17)) - 0x0053004500460049uL) |
					((*(ulong*)(s.m_pData+s.m_iPos+21)) - 0x00450052002D0054uL) |
					((ulong)s.m_pData[s.m_iPos+25] - 'F')
				)==0 && s.IsTagEnd(26))
				{
					s.m_iPos+=26;
					bool bScanEndTagY;
					// The child parser consumes the child's attributes and content and reports
					// whether a closing tag remains; only in that case is the closing tag matched
					// here.
					o.m_BUILD_ACTION_MANIFEST_REF = BUILD_ACTION_MANIFEST_REF_CONDITIONALBUILD_ACTION_MANIFEST_REF.bsm(s, out bScanEndTagY);
					if (bScanEndTagY)
					{
						s.EnsureCapacity(28);
						// </BUILD-ACTION-MANIFEST-REF
						if ((
							((ulong)(*(uint *)(s.m_pData+s.m_iPos)) - 0x002F003CuL) |
							((*(ulong*)(s.m_pData+s.m_iPos+2)) - 0x004C004900550042uL) |
							((*(ulong*)(s.m_pData+s.m_iPos+6)) - 0x00430041002D0044uL) |
							((*(ulong*)(s.m_pData+s.m_iPos+10)) - 0x004E004F00490054uL) |
							((*(ulong*)(s.m_pData+s.m_iPos+14)) - 0x004E0041004D002DuL) |
							((*(ulong*)(s.m_pData+s.m_iPos+18)) - 0x0053004500460049uL) |
							((*(ulong*)(s.m_pData+s.m_iPos+22)) - 0x00450052002D0054uL) |
							((ulong)s.m_pData[s.m_iPos+26] - 'F')
						)!=0) s.ErrorEndTag("BUILD-ACTION-MANIFEST-REF");
						// Skips '</' and the 25-character name, then takes '>' directly or else
						// calls SkipToTagEnd.
						s.m_iPos+=27;
						if (s.m_pData[s.m_iPos] == '>') 
							s.m_iPos++;
						else
							s.SkipToTagEnd();
					}
				}
		
			    s.m_Depth--;
			    s.SkipWhitespace();
			    s.m_DepthStack[++s.m_Depth] = "VARIATION-POINT";
			    s.EnsureCapacity(17);
		
				// <VARIATION-POINT
				if (s.m_pData[s.m_iPos] == '<' && s.m_pData[s.m_iPos+1] == 'V' &&
				(
					((*(ulong*)(s.m_pData+s.m_iPos+1)) - 0x0049005200410056uL) |
					((*(ulong*)(s.m_pData+s.m_iPos+5)) - 0x004F004900540041uL) |
					((*(ulong*)(s.m_pData+s.m_iPos+9)) - 0x004F0050002D004EuL) |
					((ulong)(*(uint *)(s.m_pData+s.m_iPos+13)) - 0x004E0049uL) |
					((ulong)s.m_pData[s.m_iPos+15] - 'T')
				)==0 && s.IsTagEnd(16))
				{
					s.m_iPos+=16;
					bool bScanEndTagY;
					o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bScanEndTagY);
					if (bScanEndTagY)
					{
						s.EnsureCapacity(18);
						// </VARIATION-POINT
						if ((
							((ulong)(*(uint *)(s.m_pData+s.m_iPos)) - 0x002F003CuL) |
							((*(ulong*)(s.m_pData+s.m_iPos+2)) - 0x0049005200410056uL) |
							((*(ulong*)(s.m_pData+s.m_iPos+6)) - 0x004F004900540041uL) |
							((*(ulong*)(s.m_pData+s.m_iPos+10)) - 0x004F0050002D004EuL) |
							((ulong)(*(uint *)(s.m_pData+s.m_iPos+14)) - 0x004E0049uL) |
							((ulong)s.m_pData[s.m_iPos+16] - 'T')
						)!=0) s.ErrorEndTag("VARIATION-POINT");
						s.m_iPos+=17;
						if (s.m_pData[s.m_iPos] == '>') 
							s.m_iPos++;
						else
							s.SkipToTagEnd();
					}
				}
		
			    s.m_Depth--;
			    s.SkipWhitespace();
			  }
			        else
			        {
					s.SkipWhitespace();		  	
			        }
			  // The element's own closing tag is left for the caller to match, just as the
			  // children's closing tags are matched above.
			  return o;
		}
	}	
}
