/*
 * Serializes and parses a GENERAL-PARAMETER XML element, which carries an optional
 * SHORT-NAME-FRAGMENTS child and a repeated PRM-CHAR list alongside its identifier fields. ToXml
 * delegates to GENERAL_PARAMETER_ToXml. That method writes the S, T and UUID attributes, then each
 * non-null child in a fixed order, then the end tag. FromXml opens a scanner over a string and
 * hands it to GENERAL_PARAMETER_FromXml, which reads the attributes and then matches the children
 * in that same order by comparing raw buffer characters, passing each child to its own type's
 * parser. Both directions rely on that shared child order, so moving a child in one means moving
 * it in the other.
 */
using XmlSIOStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GENERAL_PARAMETER;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
#nullable enable
namespace ValreRex.ASLL
{
    public partial class GENERAL_PARAMETER : ARIdentifiable
    {
		/// <summary>
		/// Optional; while null, the writer emits no SHORT-NAME-FRAGMENTS element, and the parser
		/// leaves it null when the element is absent.
		/// </summary>
		protected GENERAL_PARAMETERSHORT_NAME_FRAGMENTS? m_SHORT_NAME_FRAGMENTS;
		public GENERAL_PARAMETERSHORT_NAME_FRAGMENTS? SHORT_NAME_FRAGMENTS
		{
		    get
		    {
		        return m_SHORT_NAME_FRAGMENTS;
		    }
		    set
		    {
		        m_SHORT_NAME_FRAGMENTS = value;
		    }
		}
		
		
		/// <summary>
		/// Stays null when the parser finds no PRM-CHAR element, because the list is created only
		/// on the first match.
		/// </summary>
		protected List<PRM_CHAR>? m_PRM_CHAR;
		public List<PRM_CHAR>? PRM_CHAR
		{
		    get
		    {
		        return m_PRM_CHAR;
		    }
		    set
		    {
		        m_PRM_CHAR = value;
		    }
		}
		
		/// <summary>
		/// Writes the element followed by a CRLF, so each element written this way ends its own
		/// line.
		/// </summary>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			GENERAL_PARAMETER_ToXml(sbXml, sTag, sType);
			sbXml.Append('\r','\n');
		}
		
		internal void GENERAL_PARAMETER_ToXml(XmlStreamWriter  sbXml, string sTag, string sType)
		{
			// Size estimate passed to SperAppend, counting eight per character of each attribute
			// value. Example: a 17-character tag with a 2-character S and no T or UUID gives
			// 5+17+5+16+5+8+17+12 = 85.
			int Len = 5 + sTag.Length + 5 + (m_S == null ? 0 : (m_S.Length*8)) + 5 + (m_T == null ? 0 : (m_T.Length*8)) + 8 + (m_UUID == null ? 0 : (m_UUID.Length*8)) + 17+12;
			sbXml.SperAppend((uint)Len);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs, so a slot typed
			// more generally still records the concrete type.
			if(sType!="GENERAL-PARAMETER"){
			    sbXml.Append(" xsi:type=\"GENERAL-PARAMETER\"");
			}
			if (m_S != null) {
			    sbXml.Append(" S=\"");
				sbXml.AppendEncAmp(m_S);
				sbXml.Append('"');
			}
			if (m_T != null) {
			    sbXml.Append(" T=\"");
				sbXml.AppendEncAmp(m_T);
				sbXml.Append('"');
			}
			if (m_UUID != null) {
			    sbXml.Append(" UUID=\"");
				sbXml.AppendEncAmp(m_UUID);
				sbXml.Append('"');
			}
			sbXml.Append('>','\r','\n');
			// Children are written in the same order GENERAL_PARAMETER_FromXml tests for them;
			// null children are left out.
			if (m_SHORT_NAME != null) {
				m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
			}
			if (m_SHORT_NAME_FRAGMENTS != null) {
				m_SHORT_NAME_FRAGMENTS?.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
			}
			if (m_LONG_NAME != null) {
				m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}
			if (m_DESC != null) {
				m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}
			if (m_CATEGORY != null) {
				m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
			}
			if (m_ADMIN_DATA != null) {
				m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
			}
			if (m_INTRODUCTION != null) {
				m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
			}
			if (m_ANNOTATIONS != null) {
				m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
			}

			if (m_PRM_CHAR != null) {
				foreach (PRM_CHAR i in m_PRM_CHAR) {
				    // Null entries in the list are skipped rather than written as empty elements.
				    if(i!=null){
				        i.ToXml(sbXml, "PRM-CHAR", "PRM-CHAR");
				    }
				}
			}

			sbXml.EndTagSPer(sTag);
		}
		
        public static GENERAL_PARAMETER? FromXml(string sXml)
        {
			//XMLのタグスキャンを開始する
			GENERAL_PARAMETER? buf;
			// The using block disposes the scanner once parsing ends; the pending-end-tag flag is
			// discarded at this top level.
			using (XmlSIOStream XMLsios = new XmlSIOStream(sXml,"GENERAL-PARAMETER",false)) {
			    buf = GENERAL_PARAMETER_FromXml(XMLsios, out _);
			}
			return buf;
        }

        /// <summary>
        /// Expects the scanner just past the element name inside its start tag. It always builds
        /// and returns a new object. bScanEndTag reports whether content and an end tag follow,
        /// which callers then consume, as this method does for its own children.
        /// </summary>
        internal static unsafe GENERAL_PARAMETER? GENERAL_PARAMETER_FromXml(XmlSIOStream s, out bool bScanEndTag)
        {
            GENERAL_PARAMETER buf = new GENERAL_PARAMETER();
            bool bS = false;
            bool bT = false;
            bool bUUID = false;
            
            // Each pass tests the next attribute against S, T and UUID, passes any other attribute
            // to SkipAtts, and stops at '>' or '/>'. Repeating one of the three throws
            // DUP_ATTRIBUTE.
            while (true)
            {
                s.SkipSpace();

                s.NeedBuf(5);
                // rgsLastTagName records which attribute is being tested and is cleared once the
                // loop ends.
                s.rgsLastTagName = "S";
                if (*(UInt32*)(s.m_ps + s.m_iOffset) == 0x003D0053u)
                {
                    // Steps over the one-character name and '=' so ScanTextXAttr starts at the
                    // value.
                    s.m_iOffset += 2;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DUP_ATTRIBUTE,"S",s.m_sLocFrame);
                    }
                    buf.m_S = s.ScanTextXAttr();
                    bS = true;
                }
                else
                {
                    s.rgsLastTagName = "T";
                    if (*(UInt32*)(s.m_ps + s.m_iOffset) == 0x003D0054u)
                    {
                        s.m_iOffset += 2;
                        if (bT)
                        {
                            throw new XmlScanException(Error.DUP_ATTRIBUTE, "T", s.m_sLocFrame);
                        }
                        buf.m_T = s.ScanTextXAttr();
                        bT = true;
                    }
                    else
                    {
                        s.rgsLastTagName = "UUID";
                        if (s.m_ps[s.m_iOffset] == 'U' && *(UInt64*)(s.m_ps + s.m_iOffset) == 0x0044004900550055u && s.m_ps[s.m_iOffset + 4] == '=')
                        {
                            // Steps over the four-character name plus '='.
                            s.m_iOffset += 5;
                            if (bUUID)
                            {
                                throw new XmlScanException(Error.DUP_ATTRIBUTE, "UUID", s.m_sLocFrame);
                            }
                            buf.m_UUID = s.ScanTextXAttr();
                            bUUID = true;
                        }
                        else
                        {
                            // Neither '>' nor '/>' is consumed here, so the check after the loop
                            // sees the same character.
                            if (s.m_ps[s.m_iOffset] == '>' || (s.m_ps[s.m_iOffset] == '/' && s.m_ps[s.m_iOffset + 1] == '>'))
                            {
                                break;
                            }

                            s.SkipAtts();
                        }
                    }
                }
            }
            s.rgsLastTagName = null;

            // After '>' the element has content to read; otherwise ScanUntilEndElement decides
            // whether content and an end tag follow.
            bScanEndTag = true;
            if (s.m_ps[s.m_iOffset] == '>')
            {
                s.m_iOffset += 1;
            }
            else
            {
                bScanEndTag = s.ScanUntilEndElement();
            }

            // When false, no children are read, so even the required SHORT-NAME check is skipped
            // and only attributes are kept.
            if (bScanEndTag)
			{
				s.SkipSpace();
				// Every child follows the same steps. Push its name, then test for '<' plus the
				// name. Step past them and call the child's parser. If that parser leaves an end
				// tag pending, check for the closing tag (SkipLoc on mismatch) and step past '</'
				// and the name. Then take '>' or call SkipToTagClose. pop balances push on every
				// path.
				s.push("SHORT-NAME");
				
				s.NeedBuf(12);				
				// SHORT-NAME is the only required child here; when it is absent, LOST_ELEMENT is
				// thrown. ScanNameTerm is checked at index 11, just past the name.
				if(s.m_ps[s.m_iOffset+0]=='<' && s.m_ps[s.m_iOffset+1]=='S' && *((UInt64*)(s.m_ps+s.m_iOffset+1))==0x0052004F00480053u && *((UInt64*)(s.m_ps+s.m_iOffset+5))==0x0041004E002D0054u && *((UInt32*)(s.m_ps+s.m_iOffset+9))==0x0045004Du && s.ScanNameTerm(11))
				{
					// 11 is '<' plus the ten-character name.
					s.m_iOffset += 11;
					bool bScanL;
					buf.m_SHORT_NAME = IDENTIFIER.IDENTIFIER_FromXml(s, out bScanL);
					if(bScanL)
					{
						// The child consumed its content but not its end tag, so this parent
						// checks and steps over it.
						s.NeedBuf(13);;
						if(!((*((UInt32*)(s.m_ps+s.m_iOffset+0))==0x002F003Cu) && *((UInt64*)(s.m_ps+s.m_iOffset+2))==0x0052004F00480053u && *((UInt64*)(s.m_ps+s.m_iOffset+6))==0x0041004E002D0054u && *((UInt32*)(s.m_ps+s.m_iOffset+10))==0x0045004Du))
						{
							// 解析エラー
							s.SkipLoc("SHORT-NAME");
						}
						// 12 is '</' plus the ten-character name.
						s.m_iOffset += 12;
						if(s.m_ps[s.m_iOffset]=='>')
						{
							s.m_iOffset += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				else
				{
					// 出現回数エラー
					throw new XmlScanException(Error.LOST_ELEMENT,"SHORT-NAME",s.m_sLocFrame);
				}
				s.pop();

				s.SkipSpace();
				s.push("SHORT-NAME-FRAGMENTS");

				s.NeedBuf(22);				
				// Optional child: when absent, nothing is consumed and LONG-NAME is tested at the
				// same offset.
				if(s.m_ps[s.m_iOffset+0]=='<' && s.m_ps[s.m_iOffset+1]=='S' && *((UInt64*)(s.m_ps+s.m_iOffset+1))==0x0052004F00480053u && *((UInt64*)(s.m_ps+s.m_iOffset+5))==0x0041004E002D0054u && *((UInt64*)(s.m_ps+s.m_iOffset+9))==0x0046002D0045004Du && *((UInt64*)(s.m_ps+s.m_iOffset+13))==0x004D004700410052u && *((UInt64*)(s.m_ps+s.m_iOffset+17))==0x00530054004E0045u && s.ScanNameTerm(21))
				{
					// 21 is '<' plus the twenty-character name.
					s.m_iOffset += 21;
					bool bScanL;
					buf.m_SHORT_NAME_FRAGMENTS = GENERAL_PARAMETERSHORT_NAME_FRAGMENTS.GENERAL_PARAMETERSHORT_NAME_FRAGMENTS_FromXml(s, out bScanL);
					if(bScanL)
					{
						s.NeedBuf(23);;
						if(!((*((UInt32*)(s.m_ps+s.m_iOffset+0))==0x002F003Cu) && *((UInt64*)(s.m_ps+s.m_iOffset+2))==0x0052004F00480053u && *((UInt64*)(s.m_ps+s.m_iOffset+6))==0x0041004E002D0054u && *((UInt64*)(s.m_ps+s.m_iOffset+10))==0x0046002D0045004Du && *((UInt64*)(s.m_ps+s.m_iOffset+14))==0x004D004700410052u && *((UInt64*)(s.m_ps+s.m_iOffset+18))==0x00530054004E0045u))
						{
							// 解析エラー
							s.SkipLoc("SHORT-NAME-FRAGMENTS");
						}
						s.m_iOffset += 22;
						if(s.m_ps[s.m_iOffset]=='>')
						{
							s.m_iOffset += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.pop();

				s.SkipSpace();
				s.push("LONG-NAME");
				
				s.NeedBuf(11);				
				// Optional like the children that follow; each is tested once, so a repeat of it
				// is not consumed at this point.
				if(s.m_ps[s.m_iOffset+0]=='<' && s.m_ps[s.m_iOffset+1]=='L' && *((UInt64*)(s.m_ps+s.m_iOffset+1))==0x0047004E004F004Cu && *((UInt64*)(s.m_ps+s.m_iOffset+5))==0x004D0041004E002Du && s.m_ps[s.m_iOffset+9]=='E' && s.ScanNameTerm(10))
				{
					s.m_iOffset += 10;
					bool bScanL;
					buf.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.MULTILANGUAGE_LONG_NAME_FromXml(s, out bScanL);
					if(bScanL)
					{
						s.NeedBuf(12);;
						if(!((*((UInt32*)(s.m_ps+s.m_iOffset+0))==0x002F003Cu) && *((UInt64*)(s.m_ps+s.m_iOffset+2))==0x0047004E004F004Cu && *((UInt64*)(s.m_ps+s.m_iOffset+6))==0x004D0041004E002Du && s.m_ps[s.m_iOffset+10]=='E'))
						{
							// 解析エラー
							s.SkipLoc("LONG-NAME");
						}
						s.m_iOffset += 11;
						if(s.m_ps[s.m_iOffset]=='>')
						{
							s.m_iOffset += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.pop();

				s.SkipSpace();
				s.push("DESC");
				
				s.NeedBuf(6);				
				// Same pattern for DESC; 5 is '<' plus four characters, and the closing step uses
				// 6.
				if(s.m_ps[s.m_iOffset+0]=='<' && s.m_ps[s.m_iOffset+1]=='D' && *((UInt64*)(s.m_ps+s.m_iOffset+1))==0x0043005300450044u && s.ScanNameTerm(5))
				{
					s.m_iOffset += 5;
					bool bScanL;
					buf.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH_FromXml(s, out bScanL);
					if(bScanL)
					{
						s.NeedBuf(7);;
						if(!((*((UInt32*)(s.m_ps+s.m_iOffset+0))==0x002F003Cu) && *((UInt64*)(s.m_ps+s.m_iOffset+2))==0x0043005300450044u))
						{
							// 解析エラー
							s.SkipLoc("DESC");
						}
						s.m_iOffset += 6;
						if(s.m_ps[s.m_iOffset]=='>')
						{
							s.m_iOffset += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.pop();

				s.SkipSpace();
				s.push("CATEGORY");
				
				s.NeedBuf(10);				
				// CATEGORY: 9 characters to the open tag's name end, 10 to the close tag's.
				if(s.m_ps[s.m_iOffset+0]=='<' && s.m_ps[s.m_iOffset+1]=='C' && *((UInt64*)(s.m_ps+s.m_iOffset+1))==0x0045005400410043u && *((UInt64*)(s.m_ps+s.m_iOffset+5))==0x00590052004F0047u && s.ScanNameTerm(9))
				{
					s.m_iOffset += 9;
					bool bScanL;
					buf.m_CATEGORY = CATEGORY_STRING.CATEGORY_STRING_FromXml(s, out bScanL);
					if(bScanL)
					{
						s.NeedBuf(11);;
						if(!((*((UInt32*)(s.m_ps+s.m_iOffset+0))==0x002F003Cu) && *((UInt64*)(s.m_ps+s.m_iOffset+2))==0x0045005400410043u && *((UInt64*)(s.m_ps+s.m_iOffset+6))==0x00590052004F0047u))
						{
							// 解析エラー
							s.SkipLoc("CATEGORY");
						}
						s.m_iOffset += 10;
						if(s.m_ps[s.m_iOffset]=='>')
						{
							s.m_iOffset += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.pop();

				s.SkipSpace();
				s.push("ADMIN-DATA");
				
				s.NeedBuf(12);				
				// ADMIN-DATA uses 11 and 12, matching the ten-character name.
				if(s.m_ps[s.m_iOffset+0]=='<' && s.m_ps[s.m_iOffset+1]=='A' && *((UInt64*)(s.m_ps+s.m_iOffset+1))==0x0049004D00440041u && *((UInt64*)(s.m_ps+s.m_iOffset+5))==0x00410044002D004Eu && *((UInt32*)(s.m_ps+s.m_iOffset+9))==0x00410054u && s.ScanNameTerm(11))
				{
					s.m_iOffset += 11;
					bool bScanL;
					buf.m_ADMIN_DATA = ADMIN_DATA.ADMIN_DATA_FromXml(s, out bScanL);
					if(bScanL)
					{
						s.NeedBuf(13);;
						if(!((*((UInt32*)(s.m_ps+s.m_iOffset+0))==0x002F003Cu) && *((UInt64*)(s.m_ps+s.m_iOffset+2))==0x0049004D00440041u && *((UInt64*)(s.m_ps+s.m_iOffset+6))==0x00410044002D004Eu && *((UInt32*)(s.m_ps+s.m_iOffset+10))==0x00410054u))
						{
							// 解析エラー
							s.SkipLoc("ADMIN-DATA");
						}
						s.m_iOffset += 12;
						if(s.m_ps[s.m_iOffset]=='>')
						{
							s.m_iOffset += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.pop();

				s.SkipSpace();
				s.push("INTRODUCTION");
				
				s.NeedBuf(14);				
				if(s.m_ps[s.m_iOffset+0]=='<' && s.m_ps[s.m_iOffset+1]=='I' && *((UInt64*)(s.m_ps+s.m_iOffset+1))==0x00520054004E0049u && *((UInt64*)(s.m_ps+s.m_iOffset+5))==0x004300550044004Fu && *((UInt64*)(s.m_ps+s.m_iOffset+9))==0x004E004F00490054u && s.ScanNameTerm(13))
				{
					s.m_iOffset += 13;
					bool bScanL;
					buf.m_INTRODUCTION = DOCUMENTATION_BLOCK.DOCUMENTATION_BLOCK_FromXml(s, out bScanL);
					if(bScanL)
					{
						s.NeedBuf(15);;
						if(!((*((UInt32*)(s.m_ps+s.m_iOffset+0))==0x002F003Cu) && *((UInt64*)(s.m_ps+s.m_iOffset+2))==0x00520054004E0049u && *((UInt64*)(s.m_ps+s.m_iOffset+6))==0x004300550044004Fu && *((UInt64*)(s.m_ps+s.m_iOffset+10))==0x004E004F00490054u))
						{
							// 解析エラー
							s.SkipLoc("INTRODUCTION");
						}
						s.m_iOffset += 14;
						if(s.m_ps[s.m_iOffset]=='>')
						{
							s.m_iOffset += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.pop();

				s.SkipSpace();
				s.push("ANNOTATIONS");
				
				s.NeedBuf(13);				
				// ANNOTATIONS mixes 64-bit, 32-bit and single-character reads to cover its eleven
				// characters, so the lengths are 12 and 13.
				if(s.m_ps[s.m_iOffset+0]=='<' && s.m_ps[s.m_iOffset+1]=='A' && *((UInt64*)(s.m_ps+s.m_iOffset+1))==0x004F004E004E0041u && *((UInt64*)(s.m_ps+s.m_iOffset+5))==0x0049005400410054u && *((UInt32*)(s.m_ps+s.m_iOffset+9))==0x004E004Fu && s.m_ps[s.m_iOffset+11]=='S' && s.ScanNameTerm(12))
				{
					s.m_iOffset += 12;
					bool bScanL;
					buf.m_ANNOTATIONS = ANNOTATIONS.ANNOTATIONS_FromXml(s, out bScanL);
					if(bScanL)
					{
						s.NeedBuf(14);;
						if(!((*((UInt32*)(s.m_ps+s.m_iOffset+0))==0x002F003Cu) && *((UInt64*)(s.m_ps+s.m_iOffset+2))==0x004F004E004E0041u && *((UInt64*)(s.m_ps+s.m_iOffset+6))==0x0049005400410054u && *((UInt32*)(s.m_ps+s.m_iOffset+10))==0x004E004Fu && s.m_ps[s.m_iOffset+12]=='S'))
						{
							// 解析エラー
							s.SkipLoc("ANNOTATIONS");
						}
						s.m_iOffset += 13;
						if(s.m_ps[s.m_iOffset]=='>')
						{
							s.m_iOffset += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				s.pop();

				// The only repeated child. The loop reads PRM-CHAR elements until the next
				// non-whitespace content is not a PRM-CHAR start tag. push and pop wrap the whole
				// loop, not each item.
				s.push("PRM-CHAR");
				while (true) {
					s.SkipSpace();

					s.NeedBuf(10);;
					if(!(s.m_ps[s.m_iOffset+0]=='<' && s.m_ps[s.m_iOffset+1]=='P' && *((UInt64*)(s.m_ps+s.m_iOffset+1))==0x002D004D00520050u && *((UInt64*)(s.m_ps+s.m_iOffset+5))==0x0052004100480043u && s.ScanNameTerm(9)))
					{
						break;
					}
					s.m_iOffset += 9;
					// Created only on the first match, so a parameter with none keeps a null list.
					if(buf.m_PRM_CHAR==null)
					{
						buf.m_PRM_CHAR = new List<PRM_CHAR>();
					}
					bool bScanL;
					// Whatever PRM_CHAR_FromXml returns is added, null included; the writer skips
					// nulls.
					buf.m_PRM_CHAR.Add(global::ValreRex.ASLL.PRM_CHAR.PRM_CHAR_FromXml(s, out bScanL));
					if(bScanL)
					{
						s.NeedBuf(11);;
						if(!((*((UInt32*)(s.m_ps+s.m_iOffset+0))==0x002F003Cu) && *((UInt64*)(s.m_ps+s.m_iOffset+2))==0x002D004D00520050u && *((UInt64*)(s.m_ps+s.m_iOffset+6))==0x0052004100480043u))
						{
							// 解析エラー
							s.SkipLoc("PRM-CHAR");
						}
						s.m_iOffset += 10;
						if(s.m_ps[s.m_iOffset]=='>')
						{
							s.m_iOffset += 1;
						}
						else
						{
							s.SkipToTagClose();
						}
					}
				}
				if(buf.m_PRM_CHAR!=null) {
					// Drops spare capacity left by list growth once the count is final.
					buf.m_PRM_CHAR.TrimExcess();
				}
				s.pop();
                
                s.SkipSpace();
            }
            else
            {
                s.SkipSpace();
            }

            // buf is never null on this path; a missing SHORT-NAME or a duplicate attribute raises
            // XmlScanException instead.
            return buf;
        }
    }
}
