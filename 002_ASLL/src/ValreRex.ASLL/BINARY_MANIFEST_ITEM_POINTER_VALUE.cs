/*
 * Reads and writes one XML element with optional S and T attributes and two optional children,
 * ADDRESS and SYMBOL. WriteXml emits the attributes that are set and then each non-null child.
 * FromXml builds an XmlScan over a string and calls ScanXml, which enclosing parsers can also call
 * on a shared scanner. ScanXml reads the attributes, then tries each child once in a fixed order,
 * and returns the object with unmatched members left null.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_ITEM_POINTER_VALUE;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	//
	// BINARY_MANIFEST_ITEM_POINTER_VALUE
	//
	public partial class BINARY_MANIFEST_ITEM_POINTER_VALUE : ARObjectBase
	{
		protected ADDRESS m_ADDRESS;
		protected SYMBOL_STRING m_SYMBOL;
		public ADDRESS ADDRESS
		{
			get
			{
				return m_ADDRESS;
			}
			set
			{
				m_ADDRESS = value;
			}
		}
		public SYMBOL_STRING SYMBOL
		{
			get
			{
				return m_SYMBOL;
			}
			set
			{
				m_SYMBOL = value;
			}
		}

		/// <summary>
		/// Ends the element with a CRLF, which WriteXml leaves out.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.PreventDeletion();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Estimates the needed capacity from the tag and attribute lengths. With tag "ITEM",
			// m_S "abc" and no m_T: 5+4+5+24+5+0+34+12 = 89.
			int iLengthEstimation = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0)
				+ 34
				+ 12;
			sbXml.EnsureCapacity((uint) iLengthEstimation);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute is written only when the caller's declared type is not this
			// element's own type name.
			if(sType != "BINARY-MANIFEST-ITEM-POINTER-VALUE")
			{
				sbXml.Append(" xsi:type=\"BINARY-MANIFEST-ITEM-POINTER-VALUE\"");
			}
			if(m_S != null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendAttr(m_S);
				sbXml.Append('\"');
			}
			if(m_T != null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendAttr(m_T);
				sbXml.Append('\"');
			}
			sbXml.Append('>', '\r','\n');
			// Writes ADDRESS before SYMBOL, which is the only order in which ScanXml recognises
			// them.
			if(m_ADDRESS != null)
			{
				m_ADDRESS.ToXml(sbXml, "ADDRESS", "ADDRESS");
			}
			if(m_SYMBOL != null)
			{
				m_SYMBOL.ToXml(sbXml, "SYMBOL", "SYMBOL-STRING");
			}
			sbXml.AppendCloseTag(sTag);
		}

		public static BINARY_MANIFEST_ITEM_POINTER_VALUE FromXml(string sXml)
		{
			d.h.oop.PreventDeletion();
			using(XmlScan s = new XmlScan(sXml, "BINARY-MANIFEST-ITEM-POINTER-VALUE", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Scanning begins just after the tag name. bScanEndTag reports whether content was opened
		/// and a close tag is still due.
		/// </summary>
		internal unsafe static BINARY_MANIFEST_ITEM_POINTER_VALUE ScanXml(XmlScan s, out bool bScanEndTag)
		{
			BINARY_MANIFEST_ITEM_POINTER_VALUE obj = new BINARY_MANIFEST_ITEM_POINTER_VALUE();
			bool bFirstS = false;
			bool bFirstT = false;
			while(true) 
			{
				s.MoveWhiteSpacesToTempPosition(); 
				s.EnsureChars(2); 
				s.AttributeName = "S"; 
				// Two UTF-16 characters are tested in a single 32-bit read. On a match they are
				// skipped and the value is read. A repeated S raises AttributeUsedTwice.
				if(*(UInt32*)((s.PtrPos + s.Pos*sizeof(UInt16)*1)) == 0x003D0053u) { s.Pos += 2; 
					if(bFirstS) { throw new XmlScanException(Error.AttributeUsedTwice, "S", s.Buf); } 
					obj.m_S = s.GetXmlStringUnsafe(); 
					bFirstS = true; 
				} 
				else
				{
					s.AttributeName = "T"; 
					if(*(UInt32*)((s.PtrPos + s.Pos*sizeof(UInt16)*1)) == 0x003D0054u) { s.Pos += 2; 
						if(bFirstT) { throw new XmlScanException(Error.AttributeUsedTwice, "T", s.Buf); } 
						obj.m_T = s.GetXmlStringUnsafe(); 
						bFirstT = true; 
					} 
					else if( 
						(*(ushort*)((s.PtrPos + s.Pos * sizeof(UInt16))) == '>') || 
						(*(ushort*)((s.PtrPos + s.Pos * sizeof(UInt16))) == '/' && 
						 *(ushort*)((s.PtrPos + (s.Pos+1) * sizeof(UInt16))) == '>')) { break; } 
					else 
					{ 
						// Attributes that are not recognised are consumed by GetUnknownAttribute,
						// so they do not end the loop.
						s.GetUnknownAttribute();
					} 
				}
			} 
			s.AttributeName = null; 
		
			bScanEndTag = true;
			// With '>' the content is scanned. Otherwise the result of ScanEndOfTag decides, and
			// false returns the object with attributes only.
			if(*(ushort*)((s.PtrPos + s.Pos * sizeof(UInt16))) == '>') 
			{ 
				s.Pos++; 
			} 
			else 
			{ 
				bScanEndTag = s.ScanEndOfTag();
			} 
			if(bScanEndTag) 
			{ 
				s.MoveWhiteSpacesToTempPosition(); 
				// Each child gets its own depth push, paired with a pop afterwards, so the
				// scanner's tag stack stays balanced.
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "ADDRESS";
				s.EnsureChars(9); 
				// Eight characters from Pos are checked by single reads plus XORed 64-, 32- and
				// 16-bit reads. Only an all-zero OR counts as a match, and Pos then moves past
				// those eight.
				if(*(UInt16*)((s.PtrPos + s.Pos*sizeof(UInt16)*1)) == '<' &&
					*(UInt16*)((s.PtrPos + (s.Pos+1)*sizeof(UInt16)*1)) == 'A' &&
					(
						(*(Int64*)((s.PtrPos + (s.Pos+1)*sizeof(UInt16)*1)) ^ 0x0052004400440041L) |
						(*(UInt32*)((s.PtrPos + (s.Pos+5)*sizeof(UInt16)*1)) ^ 0x00530045u) |
						(*(UInt16*)((s.PtrPos + (s.Pos+7)*sizeof(UInt16)*1)) ^ 'S')
					) == 0 &&
					s.TryEnsureChars(8u) 
					) 
				{ 
					s.Pos += 8; 
					Boolean __bScanEndTag__; 
					obj.m_ADDRESS = ValreRex.ASLL.ADDRESS.ScanXml(s, out __bScanEndTag__); 
					if(__bScanEndTag__) 
					{ 
						// When the child had content, nine characters of close tag must match, or
						// ScanUnexpectedEndTag is called. After them a '>' is expected.
						s.EnsureChars(10); 
						if((
							(*(UInt32*)((s.PtrPos + s.Pos*sizeof(UInt16)*1)) ^ 0x002F003Cu) |
							(*(Int64*)((s.PtrPos + (s.Pos+2)*sizeof(UInt16)*1)) ^ 0x0052004400440041L) |
							(*(UInt32*)((s.PtrPos + (s.Pos+6)*sizeof(UInt16)*1)) ^ 0x00530045u) |
							(*(UInt16*)((s.PtrPos + (s.Pos+8)*sizeof(UInt16)*1)) ^ 'S')
							) != 0) { 
							s.ScanUnexpectedEndTag("ADDRESS"); 
						}  
						s.Pos += 9; 

						if(*(ushort*)((s.PtrPos + s.Pos * sizeof(UInt16))) == '>') 
						{ 
							s.Pos++; 
						} 
						else 
						{ 
							s.ScanEndOfTagCurrentlyUnexpected();
						}
					} 
				} 
				// SYMBOL is tried whether or not ADDRESS was found, so SYMBOL may appear alone. An
				// ADDRESS that follows SYMBOL is not matched by this code.
				s.m_iDepth--;
				s.MoveWhiteSpacesToTempPosition(); 
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "SYMBOL";
				s.EnsureChars(8); 
				// Seven characters are compared here, and a match advances Pos by seven before
				// SYMBOL_STRING.ScanXml reads the child.
				if(*(UInt16*)((s.PtrPos + s.Pos*sizeof(UInt16)*1)) == '<' &&
					*(UInt16*)((s.PtrPos + (s.Pos+1)*sizeof(UInt16)*1)) == 'S' &&
					(
						(*(Int64*)((s.PtrPos + (s.Pos+1)*sizeof(UInt16)*1)) ^ 0x0042004D00590053L) |
						(*(UInt32*)((s.PtrPos + (s.Pos+5)*sizeof(UInt16)*1)) ^ 0x004C004Fu)
					) == 0 &&
					s.TryEnsureChars(7u) 
					) 
				{ 
					s.Pos += 7; 
					Boolean __bScanEndTag__; 
					obj.m_SYMBOL = SYMBOL_STRING.ScanXml(s, out __bScanEndTag__); 
					if(__bScanEndTag__) 
					{ 
						// The close tag is checked over eight characters with the same XOR
						// pattern, followed by the '>' check.
						s.EnsureChars(9); 
						if((
							(*(UInt32*)((s.PtrPos + s.Pos*sizeof(UInt16)*1)) ^ 0x002F003Cu) |
							(*(Int64*)((s.PtrPos + (s.Pos+2)*sizeof(UInt16)*1)) ^ 0x0042004D00590053L) |
							(*(UInt32*)((s.PtrPos + (s.Pos+6)*sizeof(UInt16)*1)) ^ 0x004C004Fu)
							) != 0) { 
							s.ScanUnexpectedEndTag("SYMBOL"); 
						}  
						s.Pos += 8; 

						if(*(ushort*)((s.PtrPos + s.Pos * sizeof(UInt16))) == '>') 
						{ 
							s.Pos++; 
						} 
						else 
						{ 
							s.ScanEndOfTagCurrentlyUnexpected();
						}
					} 
				} 
				s.m_iDepth--;
				s.MoveWhiteSpacesToTempPosition(); 
			} 
			else { s.MoveWhiteSpacesToTempPosition(); } 
			// A child that was missing leaves its field null.
			return obj;
		}
	}
}
