/*
 * Holds a reference whose mandatory DEST attribute is a TP_ADDRESS__SUBTYPES_ENUM value, plus a
 * text Value, and converts it to and from XML. The writer emits the start tag, DEST, whichever of
 * S, T, BASE, BLUEPRINT-VALUE and INDEX are non-null, then the escaped text and end tag; ToXml
 * appends CR LF. On read, FromXml builds a scanner and s_FromXml walks the attributes in any
 * order, throwing on a repeated known attribute or a missing DEST, and then collects the element
 * text. Both public entry points call VToolbox.INSTANCE.require() before any work.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_FLEXRAY_TP_CONNECTIONMULTICAST_REF;
using System .Collections .Generic ;
using System .Linq ;
using System .Text ;
using System .Diagnostics ;
using ValreRex .Xml .Helper ;

using static System .Diagnostics .Trace ;
namespace ValreRex .ASLL {
	public partial class FLEXRAY_TP_CONNECTIONMULTICAST_REF :ARRefBase
	{
		/// <summary>
		/// The write path maps only value 0 to a name through EnumStrings.TP_ADDRESS__SUBTYPES.
		/// </summary>
		protected TP_ADDRESS__SUBTYPES_ENUM m_DEST;

		public TP_ADDRESS__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		/// <summary>
		/// Stays null after parsing when ScanEndTag returns false; null gives an empty element body
		/// when written.
		/// </summary>
		protected string m_Value;

		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Adds CR LF after the element that Tou_escGetCall writes.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType) { global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			Tou_escGetCall(sbXml , sTag , sType);
			sbXml .Add((char)13,(char)10);
		}

		internal void Tou_escGetCall(XmlStreamWriter sbXml,string sTag,string sType) {
			// Buffer reserve computed the same way as for the other reference types, with
			// constants sized for this type name. For example, with sTag "MULTICAST-REF" (13
			// chars) and no optional attributes, the total is (5+13)+(8+10)+46+(34+12) = 128; each
			// non-null attribute adds 8 per character.
			int nSize = (((5 + sTag .Length) + (8 + 10)) + ((5 + ((m_S != null) ? (m_S .Length * 8) : 0)) + ((5 + ((m_T != null) ? (m_T .Length * 8) : 0)) + ((8 + ((m_BASE != null) ? (m_BASE .Length * 8) : 0)) + ((19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE .Length * 8) : 0)) + ((9 + ((m_INDEX != null) ? (m_INDEX .Length * 8) : 0)) + (34 + 12))))))) + 0;
			sbXml .EnsureCapacityMoreThan ((uint)nSize);
			sbXml .Add('<');//1
			sbXml .Add(sTag);//X
			// A caller whose sType equals this type name gets no xsi:type attribute.
			if(sType != "FLEXRAY-TP-CONNECTIONMULTICAST-REF") {
				sbXml .Add(" xsi:type=\"");//11
				sbXml .Add("FLEXRAY-TP-CONNECTIONMULTICAST-REF");//34
				sbXml .Add('"');//1
			}
			sbXml .Add(" DEST=\"");//7
			// Any DEST value other than 0 passes this check only if negative; a value of 1 or more
			// writes an empty DEST value.
			if((int)m_DEST < 1) {sbXml .AddName(EnumStrings .TP_ADDRESS__SUBTYPES [(int)(m_DEST)]); }
			sbXml .Add('"');//1
			if(m_S != null) {
				sbXml .Add(" S=\"");//4
				sbXml .AddEscaped(m_S);//X
				sbXml .Add('"');//1
			}
			if(m_T != null) {
				sbXml .Add(" T=\"");//4
				sbXml .AddEscaped(m_T);//X
				sbXml .Add('"');//1
			}
			if(m_BASE != null) {
				sbXml .Add(" BASE=\"");//7
				sbXml .AddEscaped(m_BASE);//X
				sbXml .Add('"');//1
			}
			if(m_BLUEPRINT_VALUE != null) {
				sbXml .Add(" BLUEPRINT-VALUE=\"");//18
				sbXml .AddEscaped(m_BLUEPRINT_VALUE);//X
				sbXml .Add('"');//1
			}
			if(m_INDEX != null) {
				sbXml .Add(" INDEX=\"");//8
				sbXml .AddEscaped(m_INDEX);//X
				sbXml .Add('"');//1
			}
			sbXml .Add('>');//1
			// Null Value writes nothing between the tags.
			if(m_Value != null) { sbXml .AddEscaped(m_Value); }
			sbXml .AddEndTag(sTag);
		}

		public static FLEXRAY_TP_CONNECTIONMULTICAST_REF FromXml(string sXml) { global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner starts on the MULTICAST-REF tag name and is disposed when parsing ends.
			using(XmlScanner x = new XmlScanner(sXml,"MULTICAST-REF",false)) { bool bScanEndTag; return s_FromXml(x , out bScanEndTag); }
		}

		internal unsafe static FLEXRAY_TP_CONNECTIONMULTICAST_REF s_FromXml(XmlScanner s,out bool bScanEndTag) {
			FLEXRAY_TP_CONNECTIONMULTICAST_REF v = new FLEXRAY_TP_CONNECTIONMULTICAST_REF();
			bool flag0 = false;
			bool flag1 = false;
			bool flag2 = false;
			bool flag3 = false;
			bool flag4 = false;
			bool flag5 = false;
			while(true) {
				s .SkipWhileSpace();
				// Sixteen characters cover the widest name comparison, so the pointer reads below
				// stay inside the available text.
				s .EnsureAvailableChars(16);
				s .m_ObjectStr = "DEST";
				// A match consumes DEST and its '=' (5 characters) before the value is read.
				if((*(short*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex + 1) * 2)) == 0x0045) && (((*(long*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex) * 2))) - 0x0054005300450044 | (long)(ulong)((*(short*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex + 4) * 2))) - 0x003D)) == 0)) {
					s .m_nIndex += 5;
					if(flag0) {throw new XmlScanException(Error .E_dup_attr,"DEST",s .m_ptrString);}
					// The quoted value is resolved to an index in the same table that the writer
					// uses.
					v .m_DEST = (TP_ADDRESS__SUBTYPES_ENUM)(s .GetEnumItemIndex(EnumStrings .TP_ADDRESS__SUBTYPES));
					flag0 = true;
				}else {
					s .m_ObjectStr = "S";
					if((*(int*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex) * 2))) == 0x003D0053) {
						s .m_nIndex += 2;
						if(flag1) {throw new XmlScanException(Error .E_dup_attr,"S",s .m_ptrString);}
						// GetDequotedStringWithEcho reads the quoted value and moves the scanner
						// past it.
						v .m_S = s .GetDequotedStringWithEcho();
						flag1 = true;
					}else {
						s .m_ObjectStr = "T";
						if((*(int*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex) * 2))) == 0x003D0054) {
							s .m_nIndex += 2;
							if(flag2) {throw new XmlScanException(Error .E_dup_attr,"T",s .m_ptrString);}
							v .m_T = s .GetDequotedStringWithEcho();
							flag2 = true;
						}else {
							s .m_ObjectStr = "BASE";
							if((*(short*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex + 1) * 2)) == 0x0041) && (((*(long*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex) * 2))) - 0x0045005300410042 | (long)(ulong)((*(short*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex + 4) * 2))) - 0x003D)) == 0)) {
								s .m_nIndex += 5;
								if(flag3) {throw new XmlScanException(Error .E_dup_attr,"BASE",s .m_ptrString);}
								v .m_BASE = s .GetDequotedStringWithEcho();
								flag3 = true;
							}else {
								s .m_ObjectStr = "BLUEPRINT-VALUE";
								if((*(short*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex + 1) * 2)) == 0x004C) && (((*(long*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex) * 2))) - 0x00450055004C0042 | (*(long*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex + 4) * 2))) - 0x004E004900520050 | (*(long*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex + 8) * 2))) - 0x00410056002D0054 | (*(long*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex + 12) * 2))) - 0x003D00450055004C) == 0)) {
									s .m_nIndex += 16;
									if(flag4) {throw new XmlScanException(Error .E_dup_attr,"BLUEPRINT-VALUE",s .m_ptrString);}
									v .m_BLUEPRINT_VALUE = s .GetDequotedStringWithEcho();
									flag4 = true;
								}else {
									s .m_ObjectStr = "INDEX";
									// INDEX and '=' make 6 characters, compared as one 8-byte and
									// one 4-byte word.
									if((*(short*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex + 1) * 2)) == 0x004E) && (((*(long*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex) * 2))) - 0x00450044004E0049 | (long)(ulong)((*(uint*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex + 4) * 2))) - 0x003D0058u)) == 0)) {
										s .m_nIndex += 6;
										if(flag5) {throw new XmlScanException(Error .E_dup_attr,"INDEX",s .m_ptrString);}
										v .m_INDEX = s .GetDequotedStringWithEcho();
										flag5 = true;
									}else {
										// Unknown attributes are skipped until one of the two
										// start-tag endings is reached.
										if((*(short*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex) * 2))) == 0x003E) { break; }
										if((*(int*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex) * 2))) == 0x003E002F) { break; }
										s .SkipToNextAttribute();
									}
								}
							}
						}
					}
				}
			}

			s .m_ObjectStr = null;
			// Only DEST is required; the other attributes may be absent and stay null.
			if(!flag0) {throw new XmlScanException(Error .E_no_mandat_attr,"FLEXRAY-TP-CONNECTIONMULTICAST-REF",s .m_ptrString);}

			bScanEndTag = true;
			// After the single end character the text is read directly; other endings go through
			// ScanEndTag.
			if((*(short*)(((byte*)s .m_szString) + ((ulong)(s .m_nIndex) * 2))) == 0x003E) {
				s .m_nIndex += 1;
			}else {bScanEndTag = s .ScanEndTag();}

			if(bScanEndTag) {
			var val = s.GetText();
				// The text content is built from GetText followed by GetEntityedString.
				v .m_Value = val + s .GetEntityedString();
				s .SkipWhileSpace();
			}else {
				s .SkipWhileSpace();
			}
			// The new instance is returned whether or not any text was read.
			return v;
		}
	}
}
