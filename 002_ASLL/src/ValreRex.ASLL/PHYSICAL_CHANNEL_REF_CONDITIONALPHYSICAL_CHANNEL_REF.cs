/*
 * Reads and writes two XML element types: a reference element with a required DEST enumeration
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes and a text value, and a
 * container with S and T attributes plus an optional reference child and an optional
 * VARIATION-POINT child. Writing goes through ToXml, which adds a line break after ToXmlStatic
 * emits the element; the container's ToXmlStatic calls each child's ToXml. Reading goes through
 * FromXml, which wraps the string in a scanner and calls ParseRoot. The container's ParseRoot
 * calls the reference's ParseRoot on seeing its start tag, then consumes that child's closing tag
 * itself, so every step advances the one shared scanner position m_lPos in a fixed order.
 */
using XmlScanReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PHYSICAL_CHANNEL_REF_CONDITIONALPHYSICAL_CHANNEL_REF;
using c = ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{   
    /// <summary>
    /// The class is not partial, so the S, T, BASE, BLUEPRINT-VALUE and INDEX fields it reads and
    /// writes come from ARRefBase or its bases.
    /// </summary>
    public class PHYSICAL_CHANNEL_REF_CONDITIONALPHYSICAL_CHANNEL_REF : ARRefBase
	{
		
		
        
        /// <summary>
		/// Member variable for attribute DEST
		/// </summary>
		protected PHYSICAL_CHANNEL__SUBTYPES_ENUM  m_DEST;
		/// <summary>
		/// Required when parsing; written as text looked up in
		/// PHYSICAL_CHANNEL__SUBTYPES_ENUM_ENCODINGS.m_aTexts by the enum's integer value.
		/// </summary>
		public PHYSICAL_CHANNEL__SUBTYPES_ENUM  DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
        }
        
        /// <summary>
		/// Member variable for string Value
		/// </summary>
		protected string m_Value;
		/// <summary>
		/// Text content between the start and end tags; when null, nothing is written between them.
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
        #region XML Code
        /// <summary>
		/// Serializes class to XmlStreamWriter
		/// </summary>
		public override void ToXml(c::XmlStreamWriter sbXml,string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlStatic(sbXml, sTag, sType);
			// The trailing CRLF puts the next sibling element on its own line; ToXmlStatic itself
			// writes no line break.
			sbXml.WriteRaw('\r', '\n');
		}
		internal void ToXmlStatic(c::XmlStreamWriter sbXml , string sTag, string sType)
		{
			// Sums fixed overheads plus 8 per character of each non-null optional attribute.
			// Example: tag "PHYSICAL-CHANNEL-REF" (20 chars) with every optional attribute null
			// gives 172. m_Value is not part of this sum.
			int _iNewCapacity = 5 + sTag.Length + 8 + 29 + 5 + 8 * (m_S != null ? m_S.Length : 0) + 5 + 8 * (m_T != null ? m_T.Length : 0) + 8 + 8 * (m_BASE != null ? m_BASE.Length : 0) + 19 + 8 * (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length : 0) + 9 + 8 * (m_INDEX != null ? m_INDEX.Length : 0) + 52 + 12;
			sbXml.Ensure((uint) _iNewCapacity);
			sbXml.WriteRaw('<');
			sbXml.WriteRaw(sTag);
			// xsi:type is written only when the caller's expected type name differs from this
			// class's type name.
			if (sType != "PHYSICAL-CHANNEL-REF-CONDITIONALPHYSICAL-CHANNEL-REF") sbXml.WriteRaw(" xsi:type=\"PHYSICAL-CHANNEL-REF-CONDITIONALPHYSICAL-CHANNEL-REF\"");
			 
			sbXml.WriteRaw(" DEST=\"");
			// For values of 8 or more, nothing is looked up, and DEST is written with an empty
			// value.
			if ((int) m_DEST < 8)
			sbXml.WriteEncoded(
PHYSICAL_CHANNEL__SUBTYPES_ENUM_ENCODINGS.m_aTexts[(int) (m_DEST)]);
			sbXml.WriteRaw('"');
			// Each optional attribute is written only when non-null, in the order S, T, BASE,
			// BLUEPRINT-VALUE, INDEX.
			if (m_S != null)
			{
			 sbXml.WriteRaw(" S=\""); sbXml.WriteString(m_S);sbXml.WriteRaw('"');

			}if (m_T != null)
			{
			 sbXml.WriteRaw(" T=\""); sbXml.WriteString(m_T);sbXml.WriteRaw('"');
			}if (m_BASE != null)
			{
			 sbXml.WriteRaw(" BASE=\""); sbXml.WriteString(m_BASE);sbXml.WriteRaw('"');
			}if (m_BLUEPRINT_VALUE != null)
			{
			 sbXml.WriteRaw(" BLUEPRINT-VALUE=\""); sbXml.WriteString(m_BLUEPRINT_VALUE);sbXml.WriteRaw('"');
			}if (m_INDEX != null)
			{
			 sbXml.WriteRaw(" INDEX=\""); sbXml.WriteString(m_INDEX);sbXml.WriteRaw('"');
			}sbXml.WriteRaw('>');
			if (m_Value != null)
			{
				sbXml.WriteString(m_Value);
			}
			 sbXml.WriteEndElementNoCheck(sTag);
		} 
		#endregion
		#region XML Code
		public static PHYSICAL_CHANNEL_REF_CONDITIONALPHYSICAL_CHANNEL_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		// The bScanEndTag result is discarded here; disposing the scanner ends the parse.
		using (XmlScanReader xr = new XmlScanReader(sXml, "PHYSICAL-CHANNEL-REF", false))
		 return ParseRoot(xr, out bool bScanEndTag);
		}
		internal static unsafe PHYSICAL_CHANNEL_REF_CONDITIONALPHYSICAL_CHANNEL_REF ParseRoot(XmlScanReader xr , out bool bScanEndTag)
		{
			PHYSICAL_CHANNEL_REF_CONDITIONALPHYSICAL_CHANNEL_REF o = new PHYSICAL_CHANNEL_REF_CONDITIONALPHYSICAL_CHANNEL_REF();
			// One flag per attribute records whether it was already seen, so a repeat can be
			// rejected and DEST can be checked after the loop.
			bool F_DEST = false;
			bool F_S = false;
			bool F_T = false;
			bool F_BASE = false;
			bool F_BLUEPRINT_VALUE = false;
			bool F_INDEX = false;
			while (true)
			{
				
				xr.SkipWhitespaceOnly();
				// Sixteen characters cover the widest comparison below, the BLUEPRINT-VALUE
				// branch, which also advances 16.
				xr.Ensure(16);
			 	xr.loc_sAttr = "DEST";
				// A single-character test screens out most inputs before the wide comparison. On a
				// match, the position moves past the name plus one character, and ParseDecode maps
				// the value through the same table used for writing.
				if((*(ushort*)(xr.m_pchBufferStartPlus1+ xr.m_lPos + 1))=='E' &&  0==((*((long*)(xr.m_pchBufferStartPlus1+ xr.m_lPos))) - 23644254530502724L | (long)((*(ushort*)(xr.m_pchBufferStartPlus1+ xr.m_lPos + 4)) - 61)))
				{
					xr.m_lPos+= 5;
					// A repeated attribute throws DUPLICATE_TOKEN with the current line number.
					if(F_DEST) throw new c::XmlScanException(c::Error.DUPLICATE_TOKEN, "DEST", xr.m_iLine);
					o.m_DEST = (PHYSICAL_CHANNEL__SUBTYPES_ENUM)xr.ParseDecode(PHYSICAL_CHANNEL__SUBTYPES_ENUM_ENCODINGS.m_aTexts);
					F_DEST = true;
				}else
				{
					xr.loc_sAttr = "S";
					// One 32-bit read compares two characters at once; a match advances 2, the
					// one-letter name plus one character.
					if((*(uint*)(xr.m_pchBufferStartPlus1+ xr.m_lPos ))==3997779u)
					{
						xr.m_lPos += 2;
						if(F_S) throw new c::XmlScanException(c::Error.DUPLICATE_TOKEN, "S", xr.m_iLine);
						o.m_S = xr.ParseString();
						F_S = true;
					}else
					{
						xr.loc_sAttr = "T";
						if((*(uint*)(xr.m_pchBufferStartPlus1+ xr.m_lPos ))==3997780u)
						{
							xr.m_lPos += 2;
							if(F_T) throw new c::XmlScanException(c::Error.DUPLICATE_TOKEN, "T", xr.m_iLine);
							o.m_T = xr.ParseString();
							F_T = true;
						}else
						{
							xr.loc_sAttr = "BASE";
							// Same pattern as DEST: the screening character, then the wide
							// comparison, then an advance of 5.
							if((*(ushort*)(xr.m_pchBufferStartPlus1+ xr.m_lPos + 1))=='A' &&  0==((*((long*)(xr.m_pchBufferStartPlus1+ xr.m_lPos))) - 19422129879580738L | (long)((*(ushort*)(xr.m_pchBufferStartPlus1+ xr.m_lPos + 4)) - 61)))
							{
								xr.m_lPos+= 5;
								if(F_BASE) throw new c::XmlScanException(c::Error.DUPLICATE_TOKEN, "BASE", xr.m_iLine);
								o.m_BASE = xr.ParseString();
								F_BASE = true;
							}else
							{
								xr.loc_sAttr = "BLUEPRINT-VALUE";
								// Four 64-bit reads at offsets 0, 4, 8 and 12 cover 16 characters,
								// which is why the position advances 16.
								if((*(ushort*)(xr.m_pchBufferStartPlus1+ xr.m_lPos + 1))=='L' &&  0==((*((long*)(xr.m_pchBufferStartPlus1+ xr.m_lPos))) - 19422138470236226L | (*((long*)(xr.m_pchBufferStartPlus1+ xr.m_lPos + 4))) - 21955361721417808L | (*((long*)(xr.m_pchBufferStartPlus1+ xr.m_lPos + 8))) - 18296242856329300L | (*((long*)(xr.m_pchBufferStartPlus1+ xr.m_lPos + 12))) - 17170269937664076L))
								{
									xr.m_lPos+= 16;
									if(F_BLUEPRINT_VALUE) throw new c::XmlScanException(c::Error.DUPLICATE_TOKEN, "BLUEPRINT-VALUE", xr.m_iLine);
									o.m_BLUEPRINT_VALUE = xr.ParseString();
									F_BLUEPRINT_VALUE = true;
								}else
								{
									xr.loc_sAttr = "INDEX";
									// A match advances 6, the five-letter name plus one character.
									if((*(ushort*)(xr.m_pchBufferStartPlus1+ xr.m_lPos + 1))=='N' &&  0==((*((long*)(xr.m_pchBufferStartPlus1+ xr.m_lPos))) - 19422065455923273L | (long)((*(uint*)(xr.m_pchBufferStartPlus1+ xr.m_lPos + 4)) - 3997784u)))
									{
										xr.m_lPos+= 6;
										if(F_INDEX) throw new c::XmlScanException(c::Error.DUPLICATE_TOKEN, "INDEX", xr.m_iLine);
										o.m_INDEX = xr.ParseString();
										F_INDEX = true;
									}else
								{
									// The attribute loop ends only at '>' or "/>"; any other
									// unrecognized attribute is skipped by SkipAttribute and the
									// loop repeats.
									if(((*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos))=='>') || ((((*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos))=='/')) && ((*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 1))=='>')))
										break;
									xr.SkipAttribute();
								}
								}
							}
						}
					}
				}
			}
			// Clears the attribute name recorded on the scanner once attribute parsing is over.
			xr.loc_sAttr = null;
			// DEST is the only mandatory attribute; the error names the element type, not the
			// attribute.
			if(!F_DEST) throw new c::XmlScanException(c::Error.MISSING_MANDATORY_TOKEN, "PHYSICAL-CHANNEL-REF-CONDITIONALPHYSICAL-CHANNEL-REF", xr.m_iLine);
			// true means the element has content and a closing tag. A plain '>' is consumed here;
			// otherwise Fwd_EndTag decides, and false skips reading content.
			bScanEndTag = true;
			{
			if((*(ushort*)(xr.m_pchBufferStartPlus1+ xr.m_lPos))=='>')
				xr.m_lPos++;
			else  bScanEndTag = xr.Fwd_EndTag();
			}
			if(bScanEndTag)
			{
				string txt = xr.ParseInnerText();
 				// The value is the concatenation of ParseInnerText and ParseInnerTextEnd.
 				o.m_Value = txt + xr.ParseInnerTextEnd();
				xr.SkipWhitespaceOnly();
			}
		else xr.SkipWhitespaceOnly();
			// The closing tag is left unread; the caller consumes it when bScanEndTag is true.
			return o;
		}
		#endregion
	}

	public partial class PHYSICAL_CHANNEL_REF_CONDITIONAL : ARObjectBase
	{
		

        /// <summary>
		/// Member variable for object PHYSICAL_CHANNEL_REF
		/// </summary>
		protected PHYSICAL_CHANNEL_REF_CONDITIONALPHYSICAL_CHANNEL_REF m_PHYSICAL_CHANNEL_REF;
		public PHYSICAL_CHANNEL_REF_CONDITIONALPHYSICAL_CHANNEL_REF PHYSICAL_CHANNEL_REF
		{
			get { return m_PHYSICAL_CHANNEL_REF; }
			set {m_PHYSICAL_CHANNEL_REF = value; }
		}

        /// <summary>
		/// Member variable for object VARIATION_POINT
		/// </summary>
		protected VARIATION_POINT m_VARIATION_POINT;
		public VARIATION_POINT VARIATION_POINT
		{
			get { return m_VARIATION_POINT; }
			set {m_VARIATION_POINT = value; }
		}
        #region XML Code
        /// <summary>
		/// Serializes class to XmlStreamWriter
		/// </summary>
		public override void ToXml(c::XmlStreamWriter sbXml,string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlStatic(sbXml, sTag, sType);
			sbXml.WriteRaw('\r', '\n');
		}
		internal void ToXmlStatic(c::XmlStreamWriter sbXml , string sTag, string sType)
		{
			// Child elements are not counted, because each child's ToXml makes its own Ensure
			// call. Example: tag "PHYSICAL-CHANNEL-REF-CONDITIONAL" (32 chars) with S="ab" and T
			// null gives 107.
			int _iNewCapacity = 5 + sTag.Length + 5 + 8 * (m_S != null ? m_S.Length : 0) + 5 + 8 * (m_T != null ? m_T.Length : 0) + 32 + 12;
			sbXml.Ensure((uint) _iNewCapacity);
			sbXml.WriteRaw('<');
			sbXml.WriteRaw(sTag);
			if (sType != "PHYSICAL-CHANNEL-REF-CONDITIONAL") sbXml.WriteRaw(" xsi:type=\"PHYSICAL-CHANNEL-REF-CONDITIONAL\"");
			if (m_S != null)
			{
			 sbXml.WriteRaw(" S=\""); sbXml.WriteString(m_S);sbXml.WriteRaw('"');

			}if (m_T != null)
			{
			 sbXml.WriteRaw(" T=\""); sbXml.WriteString(m_T);sbXml.WriteRaw('"');
			}sbXml.WriteRaw('>', '\r', '\n');
			if (m_PHYSICAL_CHANNEL_REF != null)
			{
				// The child's type name is passed as sType, so the child writes no xsi:type
				// attribute.
				m_PHYSICAL_CHANNEL_REF.ToXml(sbXml, "PHYSICAL-CHANNEL-REF", "PHYSICAL-CHANNEL-REF-CONDITIONALPHYSICAL-CHANNEL-REF");
			}

			if (m_VARIATION_POINT != null)
			{
				m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
			}
			 sbXml.WriteEndElementNoCheck(sTag);
		} 
		#endregion
		#region XML Code
		public static PHYSICAL_CHANNEL_REF_CONDITIONAL FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using (XmlScanReader xr = new XmlScanReader(sXml, "PHYSICAL-CHANNEL-REF-CONDITIONAL", false))
			return ParseRoot(xr, out bool bScanEndTag);
		}
		internal static unsafe PHYSICAL_CHANNEL_REF_CONDITIONAL ParseRoot(XmlScanReader xr , out bool bScanEndTag)
		{
			PHYSICAL_CHANNEL_REF_CONDITIONAL o = new PHYSICAL_CHANNEL_REF_CONDITIONAL();
			bool F_S = false;
			bool F_T = false;
			while (true)
			{
				
				xr.SkipWhitespaceOnly();
				// Two characters cover the 32-bit S and T comparisons.
				xr.Ensure(2);
			 	xr.loc_sAttr = "S";
				if((*(uint*)(xr.m_pchBufferStartPlus1+ xr.m_lPos ))==3997779u)
				{
					xr.m_lPos += 2;
					if(F_S) throw new c::XmlScanException(c::Error.DUPLICATE_TOKEN, "S", xr.m_iLine);
					o.m_S = xr.ParseString();
					F_S = true;
				}else
				{
					xr.loc_sAttr = "T";
					if((*(uint*)(xr.m_pchBufferStartPlus1+ xr.m_lPos ))==3997780u)
					{
						xr.m_lPos += 2;
						if(F_T) throw new c::XmlScanException(c::Error.DUPLICATE_TOKEN, "T", xr.m_iLine);
						o.m_T = xr.ParseString();
						F_T = true;
					}else
								{
									if(((*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos))=='>') || ((((*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos))=='/')) && ((*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 1))=='>')))
										break;
									xr.SkipAttribute();
								}
				}
			}
			xr.loc_sAttr = null;
			// As in the reference's ParseRoot, false means a self-closing element, and no children
			// are read.
			bScanEndTag = true;
			{
			if((*(ushort*)(xr.m_pchBufferStartPlus1+ xr.m_lPos))=='>')
				xr.m_lPos++;
			else  bScanEndTag = xr.Fwd_EndTag();
			}
			if(bScanEndTag)
			{
				xr.SkipWhitespaceOnly();
			
				xr.m_iDepth++;
				// Depth and strRoute track the child currently being parsed; the depth is restored
				// after each child, whether it matched or not.
				xr.strRoute[xr.m_iDepth] = "PHYSICAL-CHANNEL-REF" ;
				xr.Ensure(22);
				// tryEnsure runs only after the start tag matches, and the advance of 21 skips '<'
				// and the 20-character name, leaving the attributes to the child's ParseRoot.
				if((*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos))=='<' && (*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 1))=='P' && 0==((*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 1))) - 23362805323792464L | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 5))) - 21392377407275081L | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 9))) - 18296182728228909L | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 13))) - 21392394587865166L | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 17))) - 19703544727863341L) && xr.tryEnsure(21))
				{
										xr.m_lPos+= 21;
					bool b;
					o.m_PHYSICAL_CHANNEL_REF = PHYSICAL_CHANNEL_REF_CONDITIONALPHYSICAL_CHANNEL_REF.ParseRoot(xr, out b);
					// When the child has content, the child returns with its closing tag unread.
					// That tag is checked here, and a mismatch calls c_err with the child's name.
					if(b)
					{
						xr.Ensure(23);
						if(0!=((long)((*(uint*)(xr.m_pchBufferStartPlus1+xr.m_lPos)) - 3080252u) | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 2))) - 23362805323792464L | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 6))) - 21392377407275081L | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 10))) - 18296182728228909L | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 14))) - 21392394587865166L | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 18))) - 19703544727863341L))xr.c_err("PHYSICAL-CHANNEL-REF");
						xr.m_lPos+= 22;
								if((*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos))=='>')
									xr.m_lPos++;
								else xr.SkipEndTag();
					}
								}

				xr.m_iDepth--;
				xr.SkipWhitespaceOnly();
	
				xr.m_iDepth++;
				xr.strRoute[xr.m_iDepth] = "VARIATION-POINT" ;
				xr.Ensure(17);
				// Each child is tested once, in this order, so VARIATION-POINT is recognized only
				// after any PHYSICAL-CHANNEL-REF. A match advances 16, past '<' and the
				// 15-character name.
				if((*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos))=='<' && (*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 1))=='V' && 0==((*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 1))) - 20548025491456086L | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 5))) - 22236836698259521L | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 9))) - 22236866760474702L | (long)((*(uint*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 13)) - 5111881u) | (long)((*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 15)) - 84)) && xr.tryEnsure(16))
				{
										xr.m_lPos+= 16;
					bool b;
					o.m_VARIATION_POINT = VARIATION_POINT.ParseRoot(xr, out b);
					if(b)
					{
						xr.Ensure(18);
						// Verifies the VARIATION-POINT closing tag in the same way, then advances
						// 17.
						if(0!=((long)((*(uint*)(xr.m_pchBufferStartPlus1+xr.m_lPos)) - 3080252u) | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 2))) - 20548025491456086L | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 6))) - 22236836698259521L | (*((long*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 10))) - 22236866760474702L | (long)((*(uint*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 14)) - 5111881u) | (long)((*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos + 16)) - 84)))xr.c_err("VARIATION-POINT");
						xr.m_lPos+= 17;
								if((*(ushort*)(xr.m_pchBufferStartPlus1+xr.m_lPos))=='>')
									xr.m_lPos++;
								else xr.SkipEndTag();
					}
								}

				xr.m_iDepth--;
				xr.SkipWhitespaceOnly();
	
			}
		else xr.SkipWhitespaceOnly();
			// The container's own closing tag is left for the caller, following the same
			// bScanEndTag contract.
			return o;
		}
		#endregion
		
	}
		
}
