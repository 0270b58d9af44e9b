/*
 * Reads and writes one XML element that carries optional S and T attributes and an optional VALUE
 * child of type NUMERICAL_VALUE. ToXml and WriteXml emit the start tag, then whichever attributes
 * are set, then the child and the close tag. FromXml wraps a string in an XmlScan and passes it to
 * ScanXml, which can also be called directly on a shared scanner. ScanXml reads attributes up to
 * the end of the start tag, then at most one child, and finally skips whitespace.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_ITEM_NUMERICAL_VALUE;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	//
	// BINARY_MANIFEST_ITEM_NUMERICAL_VALUE
	//
	public partial class BINARY_MANIFEST_ITEM_NUMERICAL_VALUE : ARObjectBase
	{
		protected NUMERICAL_VALUE m_VALUE;
		public NUMERICAL_VALUE VALUE
		{
			get
			{
				return m_VALUE;
			}
			set
			{
				m_VALUE = value;
			}
		}

		/// <summary>
		/// Adds a CRLF after the element, which WriteXml alone does not write.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			d.h.oop.PreventDeletion();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r','\n');
		}
		internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves a rough capacity: fixed overhead, plus the tag length, plus eight per
			// attribute character. With tag "ITEM" and no attributes this is 5+4+5+0+5+0+36+12 =
			// 67.
			int iLengthEstimation = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0)
				+ 36
				+ 12;
			sbXml.EnsureCapacity((uint) iLengthEstimation);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// The xsi:type attribute appears only when the caller's declared type differs from
			// this class's type name.
			if(sType != "BINARY-MANIFEST-ITEM-NUMERICAL-VALUE")
			{
				sbXml.Append(" xsi:type=\"BINARY-MANIFEST-ITEM-NUMERICAL-VALUE\"");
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
			// A null VALUE writes no child, and ScanXml reads that case back as null.
			if(m_VALUE != null)
			{
				m_VALUE.ToXml(sbXml, "VALUE", "NUMERICAL-VALUE");
			}
			sbXml.AppendCloseTag(sTag);
		}

		public static BINARY_MANIFEST_ITEM_NUMERICAL_VALUE FromXml(string sXml)
		{
			d.h.oop.PreventDeletion();
			using(XmlScan s = new XmlScan(sXml, "BINARY-MANIFEST-ITEM-NUMERICAL-VALUE", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Starts just after the tag name, at the attributes. The out flag tells the caller whether
		/// content follows, and so whether a close tag must be read.
		/// </summary>
		internal unsafe static BINARY_MANIFEST_ITEM_NUMERICAL_VALUE ScanXml(XmlScan s, out bool bScanEndTag)
		{
			BINARY_MANIFEST_ITEM_NUMERICAL_VALUE obj = new BINARY_MANIFEST_ITEM_NUMERICAL_VALUE();
			bool bFirstS = false;
			bool bFirstT = false;
			while(true) 
			{
				s.MoveWhiteSpacesToTempPosition(); 
				s.EnsureChars(2); 
				s.AttributeName = "S"; 
				// Compares two UTF-16 characters in one 32-bit read. On a match both are skipped
				// and GetXmlStringUnsafe reads the value. A second S throws AttributeUsedTwice.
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
						// Input that matches neither attribute and is not '>' or "/>" goes to
						// GetUnknownAttribute, and the loop continues.
						s.GetUnknownAttribute();
					} 
				}
			} 
			s.AttributeName = null; 
		
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ScanEndOfTag decides, and a false
			// result skips the child scan entirely.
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
				// Depth and tag name are pushed before the child check and popped after it,
				// whether or not the child is found.
				s.m_iDepth++;
				s.m_sTag[s.m_iDepth] = "VALUE";
				s.EnsureChars(7); 
				// Checks six characters from Pos: two single reads, then 64-bit and 16-bit XORs
				// whose OR is zero only when all of them match. On a mismatch m_VALUE stays null,
				// so the child is optional.
				if(*(UInt16*)((s.PtrPos + s.Pos*sizeof(UInt16)*1)) == '<' &&
					*(UInt16*)((s.PtrPos + (s.Pos+1)*sizeof(UInt16)*1)) == 'V' &&
					(
						(*(Int64*)((s.PtrPos + (s.Pos+1)*sizeof(UInt16)*1)) ^ 0x0055004C00410056L) |
						(*(UInt16*)((s.PtrPos + (s.Pos+5)*sizeof(UInt16)*1)) ^ 'E')
					) == 0 &&
					s.TryEnsureChars(6u) 
					) 
				{ 
					s.Pos += 6; 
					Boolean __bScanEndTag__; 
					obj.m_VALUE = NUMERICAL_VALUE.ScanXml(s, out __bScanEndTag__); 
					if(__bScanEndTag__) 
					{ 
						// After a child with content, seven characters of close tag are compared.
						// A mismatch calls ScanUnexpectedEndTag, and only a '>' is accepted right
						// after them.
						s.EnsureChars(8); 
						if((
							(*(UInt32*)((s.PtrPos + s.Pos*sizeof(UInt16)*1)) ^ 0x002F003Cu) |
							(*(Int64*)((s.PtrPos + (s.Pos+2)*sizeof(UInt16)*1)) ^ 0x0055004C00410056L) |
							(*(UInt16*)((s.PtrPos + (s.Pos+6)*sizeof(UInt16)*1)) ^ 'E')
							) != 0) { 
							s.ScanUnexpectedEndTag("VALUE"); 
						}  
						s.Pos += 7; 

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
			// Attributes and a child that were absent stay null on the returned object.
			return obj;
		}
	}
}
