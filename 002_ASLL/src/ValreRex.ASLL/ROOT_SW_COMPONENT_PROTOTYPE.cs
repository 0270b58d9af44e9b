/*
 * Writes a ROOT-SW-COMPONENT-PROTOTYPE element as XML text and reads it back. ToXml and WriteXml
 * write the start tag with the S, T and UUID attributes, then each non-null child element in a
 * fixed order. FromXml wraps the text in an XmlStreamScanner and hands it to ScanXml, which reads
 * attributes in any order and then children in that same fixed order. Writer and scanner must keep
 * that order in step, because the scanner tries each child only once, at its own slot. Around
 * every child the scanner's Depth is raised and TagStack set, and Depth is lowered again
 * afterward.
 */
using ValreRex.Xml.Dialects.File_ROOT_SW_COMPONENT_PROTOTYPE;
using System;

namespace ValreRex.ASLL {
    public partial class ROOT_SW_COMPONENT_PROTOTYPE : ARIdentifiable {
        /// <summary>
        /// Optional child, written and scanned right after SHORT-NAME; stays null when the element
        /// is absent from the input.
        /// </summary>
        protected ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional child, the last one written and scanned; stays null when absent.
        /// </summary>
        protected ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF m_APPLICATION_TYPE_TREF;
		public		ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS		SHORT_NAME_FRAGMENTS		{
			get	=> m_SHORT_NAME_FRAGMENTS;
			set	=> m_SHORT_NAME_FRAGMENTS = value;
		}
		public		ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF		APPLICATION_TYPE_TREF		{
			get	=> m_APPLICATION_TYPE_TREF;
			set	=> m_APPLICATION_TYPE_TREF = value;
		}
		
		/// <summary>
		/// Public write entry: calls VToolbox.INSTANCE.require() before any output, writes the
		/// element through WriteXml and adds a CR LF pair after its end tag.
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		/// <summary>
		/// sTag is the element name to write; sType is the type name the caller expects at this
		/// position, and any other value than ROOT-SW-COMPONENT-PROTOTYPE makes the start tag carry
		/// an xsi:type attribute naming this type.
		/// </summary>
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Sum of fixed overheads, the tag length and eight times each non-null attribute
			// length; for example a 27-character tag, null S and T and a 36-character UUID give 32
			// + 5 + 5 + 296 + 27 + 12 = 377, passed to Reserve before anything is appended.
			int p__local_max_capacity__ = (5 + sTag.Length) + (5 + (m_S == null ? 0 : (int)(m_S.Length * 8))) + (5 + (m_T == null ? 0 : (int)(m_T.Length * 8))) + (8 + (m_UUID == null ? 0 : (int)(m_UUID.Length * 8))) + 27 + 12;
			sbXml.Reserve((uint)p__local_max_capacity__);
			sbXml.Append('<');
			sbXml.Append(sTag);
			if( sType != "ROOT-SW-COMPONENT-PROTOTYPE" ) sbXml.Append(" xsi:type=\"ROOT-SW-COMPONENT-PROTOTYPE\"");
            
			// Each attribute is written only when its value is non-null, with the value passed
			// through AppendEscaped; a null value leaves the attribute out instead of writing it
			// empty.
			if( m_S != null ) {
				sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }

			if( m_T != null ) {
				sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
			}

			if( m_UUID != null ) {
				sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\"');
            }

            // The start tag is closed with a line break; children follow in the order ScanXml
            // looks for them, and each null child is skipped.
            sbXml.Append('>', '\r', '\n');
			// ScanXml throws ExpectedRequired when SHORT-NAME is missing, so a null short name
			// gives output that FromXml will not read back.
			if( m_SHORT_NAME != null ) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            
			if( m_SHORT_NAME_FRAGMENTS != null ) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");

            if( m_LONG_NAME != null ) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

			if( m_DESC != null ) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            
			if( m_CATEGORY != null ) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

            if( m_ADMIN_DATA != null ) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

            if( m_INTRODUCTION != null ) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            
			if( m_ANNOTATIONS != null ) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

			if( m_APPLICATION_TYPE_TREF != null ) m_APPLICATION_TYPE_TREF.ToXml(sbXml, "APPLICATION-TYPE-TREF", "ROOT-SW-COMPONENT-PROTOTYPEAPPLICATION-TYPE-TREF");

            // Closes the element with the same sTag used for the start tag.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses one whole element from sXml: require() is called first, the scanner is disposed
        /// by the using block even when scanning throws, and the bScanEndTag result is not used
        /// here.
        /// </summary>
        public static new ROOT_SW_COMPONENT_PROTOTYPE FromXml(string sXml)
        {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ROOT-SW-COMPONENT-PROTOTYPE", false))
			{
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
        }
		
		/// <summary>
		/// Entered with the scanner just past the element name in the start tag. bScanEndTag tells
		/// the caller whether an end tag follows to be checked, the same way this method uses
		/// bNoError from each child it scans.
		/// </summary>
		internal static unsafe ROOT_SW_COMPONENT_PROTOTYPE ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ROOT_SW_COMPONENT_PROTOTYPE ret = new ROOT_SW_COMPONENT_PROTOTYPE();
			// These flags make a second S, T or UUID attribute throw AttributeRepeated instead of
			// overwriting the first value.
			bool __s_defined__ = false;
			bool __t_defined__ = false;
			bool __UUID_defined__ = false;

			while(true)
			{
				// Reserve(5) covers the widest span any attribute test below reads, five
				// characters for the UUID test.
				s.SkipWhitespace();
				s.Reserve(5);
				// CurrentAttribute names the attribute being tried at each test and is cleared to
				// null once the loop ends.
				s.CurrentAttribute = "S";
				
				// The buffer holds UTF-16 code units, so a character index is doubled to get a
				// byte offset; two characters are read as one uint and compared with a packed
				// constant, and on a match Position moves 2 before ReadAttributeValue.
				if(*(uint*)((nint)s.Buffer + (nint)(s.Position*2)) == 3997779u)
				{
					s.Position += 2;
	
					if(__s_defined__) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepeated, "S", s.Location);
					ret.m_S = s.ReadAttributeValue();
					__s_defined__ = true;
				}
				else
				{
					s.CurrentAttribute = "T";
					if(*(uint*)((nint)s.Buffer + (nint)(s.Position*2)) == 3997780u)
					{
						s.Position += 2;
		
						if(__t_defined__) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepeated, "T", s.Location);
						ret.m_T = s.ReadAttributeValue();
						__t_defined__ = true;
					}
					else
					{
						s.CurrentAttribute = "UUID";
						// One character is checked alone, then packed constants are subtracted
						// from a long over four characters and from the fifth character; OR-ing
						// the differences gives zero only when every part matches.
						if(*(ushort*)((nint)s.Buffer + (nint)(s.Position*2)) == 85 && (*(long*)((nint)s.Buffer+(nint)(s.Position*2)) - 19140611954507861L | (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer+(nint)((s.Position+4)*2)) - (int)(ushort)'=')) == 0L)
						{
							s.Position += 5;
			
							if(__UUID_defined__) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeRepeated, "UUID", s.Location);
							ret.m_UUID = s.ReadAttributeValue();
							__UUID_defined__ = true;
						}
						else
						{
							// When no known attribute matches, the current character or character
							// pair is tested against the fixed codes that end the loop; anything
							// else goes to SkipAttribute and the loop goes on.
							if(*(ushort*)((nint)s.Buffer + (nint)(s.Position*2)) == 62 || (*(ushort*)((nint)s.Buffer + (nint)(s.Position*2)) == 47 && *(ushort*)((nint)s.Buffer + (nint)((s.Position+1)*2)) == 62)) break;
							s.SkipAttribute();
						}
					}
				}
			}

			s.CurrentAttribute = null;

			// bScanEndTag starts true; a single matching character is consumed directly, otherwise
			// ScanStartTagEnd decides it, and when it is false no children are read and only the
			// attributes are set.
			bScanEndTag = true;
			if(*(ushort*)((nint)s.Buffer + (nint)(s.Position*2)) == 62)
			{
				s.Position += 1;
			}
			else bScanEndTag = s.ScanStartTagEnd();
			
			if( bScanEndTag )
			{
				s.SkipWhitespace();

				// Every child slot follows one pattern: raise Depth, record the child name in
				// TagStack, reserve room, test for the start tag, scan the child, check its end
				// tag, lower Depth.
				s.Depth += 1;
				// SHORT-NAME is the one required child: without its start tag here
				// ExpectedRequired is thrown, while each later child is optional and its slot is
				// passed over when absent.
				s.TagStack[s.Depth] = "SHORT-NAME";
				// SHORT-NAME has 10 characters, so the start match spans 11 (one leading character
				// plus the name) and Reserve(12) keeps one more for IsNameEnd; the end match spans
				// 12 and Reserve(13) keeps one more for the closing check.
				s.Reserve(12);
				// Two single characters are checked first, then the remaining name is compared
				// with packed constants whose differences are OR-ed to zero; IsNameEnd(11) is
				// asked about the character just past the 11 matched ones.
				if(*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == 60 && *(ushort*)((nint)s.Buffer+(nint)((s.Position+2)*2)) == 72 && (*(long*)((nint)s.Buffer+(nint)((s.Position+1)*2)) - 23081287397408851L | *(long*)((nint)s.Buffer+(nint)((s.Position+5)*2)) - 18296208496590932L | (long)(ulong)(*(uint*)((nint)s.Buffer+(nint)((s.Position+9)*2)) - 4522061u)) == 0L && s.IsNameEnd(11))
				{
					s.Position += 11;
	
					bool bNoError;
					// The child's bNoError decides whether its end tag is checked at this level;
					// when false, the end-tag check and skip below are passed over.
					ret.m_SHORT_NAME = IDENTIFIER.ScanXml(s, out bNoError);

					if(bNoError)
					{
						s.Reserve(13);
						// The end tag is compared the same way, with a two-character prefix read
						// as one uint; any difference throws through ThrowEndTagMismatch with the
						// expected tag name.
						if((*(uint*)((nint)s.Buffer+(nint)(s.Position*2)) - 3080252u | *(long*)((nint)s.Buffer+(nint)((s.Position+2)*2)) - 23081287397408851L | *(long*)((nint)s.Buffer+(nint)((s.Position+6)*2)) - 18296208496590932L | (long)(ulong)(*(uint*)((nint)s.Buffer+(nint)((s.Position+10)*2)) - 4522061u)) != 0L)
						{
							s.ThrowEndTagMismatch("SHORT-NAME");
						}
						s.Position += 12;
			
						// One matching character is consumed directly; otherwise SkipToTagClose
						// moves the position on.
						if(*(ushort*)((nint)s.Buffer + (nint)(s.Position*2)) == 62)
						{
							s.Position += 1;
						}
						else s.SkipToTagClose();
					}
				}
				else throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ExpectedRequired, "SHORT-NAME", s.Location);
				// Depth is lowered after the child whether or not it had content, keeping it
				// balanced with the raise above.
				s.Depth -= 1;

				s.SkipWhitespace();

				s.Depth += 1;
				s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
				s.Reserve(22);
				// SHORT-NAME-FRAGMENTS has 20 characters: start span 21 with Reserve(22), end span
				// 22 with Reserve(23). On no match nothing is consumed and the field stays null.
				if(*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == 60 && *(ushort*)((nint)s.Buffer+(nint)((s.Position+2)*2)) == 72 && (*(long*)((nint)s.Buffer+(nint)((s.Position+1)*2)) - 23081287397408851L | *(long*)((nint)s.Buffer+(nint)((s.Position+5)*2)) - 18296208496590932L | *(long*)((nint)s.Buffer+(nint)((s.Position+9)*2)) - 19703441647796301L | *(long*)((nint)s.Buffer+(nint)((s.Position+13)*2)) - 21673878153658450L | *(long*)((nint)s.Buffer+(nint)((s.Position+17)*2)) - 23362783849349189L) == 0L && s.IsNameEnd(21))
				{
					s.Position += 21;

					bool bNoError;
					ret.m_SHORT_NAME_FRAGMENTS = ROOT_SW_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS.ScanXml(s, out bNoError);

					if(bNoError)
					{
						s.Reserve(23);
						if((*(uint*)((nint)s.Buffer+(nint)(s.Position*2)) - 3080252u | *(long*)((nint)s.Buffer+(nint)((s.Position+2)*2)) - 23081287397408851L | *(long*)((nint)s.Buffer+(nint)((s.Position+6)*2)) - 18296208496590932L | *(long*)((nint)s.Buffer+(nint)((s.Position+10)*2)) - 19703441647796301L | *(long*)((nint)s.Buffer+(nint)((s.Position+14)*2)) - 21673878153658450L | *(long*)((nint)s.Buffer+(nint)((s.Position+18)*2)) - 23362783849349189L) != 0L)
						{
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
						}
						s.Position += 22;
			
						if(*(ushort*)((nint)s.Buffer + (nint)(s.Position*2)) == 62)
						{
							s.Position += 1;
						}
						else s.SkipToTagClose();
					}
				}
				// Same balancing as for SHORT-NAME; an absent optional child leaves Position where
				// it was.
				s.Depth -= 1;

				s.SkipWhitespace();

                s.Depth += 1;
                s.TagStack[s.Depth] = "LONG-NAME";
                s.Reserve(11);
                // LONG-NAME has 9 characters; two longs after the first character cover eight of
                // them, so the last is compared alone, giving start span 10 and end span 11.
                if(*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == 60 && *(ushort*)((nint)s.Buffer+(nint)((s.Position+2)*2)) == 79 && (*(long*)((nint)s.Buffer+(nint)((s.Position+1)*2)) - 19985058359083084L | *(long*)((nint)s.Buffer+(nint)((s.Position+5)*2)) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer+(nint)((s.Position+9)*2)) - (int)(ushort)'E')) == 0L && s.IsNameEnd(10))
                {
                	s.Position += 10;
        
                    bool bNoError;
                    ret.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanXml(s, out bNoError);

                    if(bNoError)
                    {
                        s.Reserve(12);
						if((*(uint*)((nint)s.Buffer+(nint)(s.Position*2)) - 3080252u | *(long*)((nint)s.Buffer+(nint)((s.Position+2)*2)) - 19985058359083084L | *(long*)((nint)s.Buffer+(nint)((s.Position+6)*2)) - 21673852384706605L | (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer+(nint)((s.Position+10)*2)) - (int)(ushort)'E')) != 0L)
						{
							s.ThrowEndTagMismatch("LONG-NAME");
						}
						s.Position += 11;
        
                        if(*(ushort*)((nint)s.Buffer + (nint)(s.Position*2)) == 62)
                        {
                            s.Position += 1;
                        }
                        else s.SkipToTagClose();
                    }
                }
                s.Depth -= 1;

                s.SkipWhitespace();

                s.Depth += 1;
                s.TagStack[s.Depth] = "DESC";
                s.Reserve(6);
                // DESC has four characters, which one long after the leading character covers in
                // full, giving start span 5 and end span 6.
                if(*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == 60 && *(ushort*)((nint)s.Buffer+(nint)((s.Position+2)*2)) == 69 && *(long*)((nint)s.Buffer+(nint)((s.Position+1)*2)) - 18859179926421572L == 0L && s.IsNameEnd(5))
                {
                	s.Position += 5;

                    bool bNoError;
                    ret.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanXml(s, out bNoError);

                    if(bNoError)
                    {
                        s.Reserve(7);
						if((*(uint*)((nint)s.Buffer+(nint)(s.Position*2)) - 3080252u | *(long*)((nint)s.Buffer+(nint)((s.Position+2)*2)) - 18859179926421572L) != 0L)
						{
							s.ThrowEndTagMismatch("DESC");
						}
						s.Position += 6;
        
                        if(*(ushort*)((nint)s.Buffer + (nint)(s.Position*2)) == 62)
                        {
                            s.Position += 1;
                        }
                        else s.SkipToTagClose();
                    }
                }
                s.Depth -= 1;

                s.SkipWhitespace();

                s.Depth += 1;
                s.TagStack[s.Depth] = "CATEGORY";
                s.Reserve(10);
                // CATEGORY has eight characters, covered by two longs, giving start span 9 and end
                // span 10.
                if(*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == 60 && *(ushort*)((nint)s.Buffer+(nint)((s.Position+2)*2)) == 65 && (*(long*)((nint)s.Buffer+(nint)((s.Position+1)*2)) - 19422134174548035L | *(long*)((nint)s.Buffer+(nint)((s.Position+5)*2)) - 25051625119744071L) == 0L && s.IsNameEnd(9))
                {
                	s.Position += 9;

                    bool bNoError;
                    ret.m_CATEGORY = CATEGORY_STRING.ScanXml(s, out bNoError);

                    if(bNoError)
                    {
                        s.Reserve(11);
						if((*(uint*)((nint)s.Buffer+(nint)(s.Position*2)) - 3080252u | *(long*)((nint)s.Buffer+(nint)((s.Position+2)*2)) - 19422134174548035L | *(long*)((nint)s.Buffer+(nint)((s.Position+6)*2)) - 25051625119744071L) != 0L)
						{
							s.ThrowEndTagMismatch("CATEGORY");
						}
						s.Position += 10;
        
                        if(*(ushort*)((nint)s.Buffer + (nint)(s.Position*2)) == 62)
                        {
                            s.Position += 1;
                        }
                        else s.SkipToTagClose();
                    }
                }
                s.Depth -= 1;

                s.SkipWhitespace();

                s.Depth += 1;
                s.TagStack[s.Depth] = "ADMIN-DATA";
                s.Reserve(12);
                // ADMIN-DATA has 10 characters: two longs plus a trailing uint, start span 11, end
                // span 12.
                if(*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == 60 && *(ushort*)((nint)s.Buffer+(nint)((s.Position+2)*2)) == 68 && (*(long*)((nint)s.Buffer+(nint)((s.Position+1)*2)) - 20548004016816193L | *(long*)((nint)s.Buffer+(nint)((s.Position+5)*2)) - 18296165546917966L | (long)(ulong)(*(uint*)((nint)s.Buffer+(nint)((s.Position+9)*2)) - 4259924u)) == 0L && s.IsNameEnd(11))
                {
                	s.Position += 11;

                    bool bNoError;
                    ret.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.ScanXml(s, out bNoError);

                    if(bNoError)
                    {
                        s.Reserve(13);
						if((*(uint*)((nint)s.Buffer+(nint)(s.Position*2)) - 3080252u | *(long*)((nint)s.Buffer+(nint)((s.Position+2)*2)) - 20548004016816193L | *(long*)((nint)s.Buffer+(nint)((s.Position+6)*2)) - 18296165546917966L | (long)(ulong)(*(uint*)((nint)s.Buffer+(nint)((s.Position+10)*2)) - 4259924u)) != 0L)
						{
							s.ThrowEndTagMismatch("ADMIN-DATA");
						}
						s.Position += 12;
        
                        if(*(ushort*)((nint)s.Buffer + (nint)(s.Position*2)) == 62)
                        {
                            s.Position += 1;
                        }
                        else s.SkipToTagClose();
                    }
                }
                s.Depth -= 1;

                s.SkipWhitespace();

                s.Depth += 1;
                s.TagStack[s.Depth] = "INTRODUCTION";
                s.Reserve(14);
                // INTRODUCTION has 12 characters, covered by three longs, start span 13, end span
                // 14.
                if(*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == 60 && *(ushort*)((nint)s.Buffer+(nint)((s.Position+2)*2)) == 78 && (*(long*)((nint)s.Buffer+(nint)((s.Position+1)*2)) - 23081308872638537L | *(long*)((nint)s.Buffer+(nint)((s.Position+5)*2)) - 18859188516290639L | *(long*)((nint)s.Buffer+(nint)((s.Position+9)*2)) - 21955387490631764L) == 0L && s.IsNameEnd(13))
                {
                	s.Position += 13;

                    bool bNoError;
                    ret.m_INTRODUCTION = DOCUMENTATION_BLOCK.ScanXml(s, out bNoError);

                    if(bNoError)
                    {
                        s.Reserve(15);
						if((*(uint*)((nint)s.Buffer+(nint)(s.Position*2)) - 3080252u | *(long*)((nint)s.Buffer+(nint)((s.Position+2)*2)) - 23081308872638537L | *(long*)((nint)s.Buffer+(nint)((s.Position+6)*2)) - 18859188516290639L | *(long*)((nint)s.Buffer+(nint)((s.Position+10)*2)) - 21955387490631764L) != 0L)
						{
							s.ThrowEndTagMismatch("INTRODUCTION");
						}
						s.Position += 14;
        
                        if(*(ushort*)((nint)s.Buffer + (nint)(s.Position*2)) == 62)
                        {
                            s.Position += 1;
                        }
                        else s.SkipToTagClose();
                    }
                }
                s.Depth -= 1;

                s.SkipWhitespace();

                s.Depth += 1;
                s.TagStack[s.Depth] = "ANNOTATIONS";
                s.Reserve(13);
                // ANNOTATIONS has 11 characters: two longs, a uint and a single character, start
                // span 12, end span 13.
                if(*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == 60 && *(ushort*)((nint)s.Buffer+(nint)((s.Position+2)*2)) == 78 && (*(long*)((nint)s.Buffer+(nint)((s.Position+1)*2)) - 22236858172702785L | *(long*)((nint)s.Buffer+(nint)((s.Position+5)*2)) - 20548034081390676L | (long)(ulong)(*(uint*)((nint)s.Buffer+(nint)((s.Position+9)*2)) - 5111887u) | (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer+(nint)((s.Position+11)*2)) - (int)(ushort)'S')) == 0L && s.IsNameEnd(12))
                {
                	s.Position += 12;

                    bool bNoError;
                    ret.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.ScanXml(s, out bNoError);

                    if(bNoError)
                    {
                        s.Reserve(14);
						if((*(uint*)((nint)s.Buffer+(nint)(s.Position*2)) - 3080252u | *(long*)((nint)s.Buffer+(nint)((s.Position+2)*2)) - 22236858172702785L | *(long*)((nint)s.Buffer+(nint)((s.Position+6)*2)) - 20548034081390676L | (long)(ulong)(*(uint*)((nint)s.Buffer+(nint)((s.Position+10)*2)) - 5111887u) | (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer+(nint)((s.Position+12)*2)) - (int)(ushort)'S')) != 0L)
						{
							s.ThrowEndTagMismatch("ANNOTATIONS");
						}
						s.Position += 13;
        
                        if(*(ushort*)((nint)s.Buffer + (nint)(s.Position*2)) == 62)
                        {
                            s.Position += 1;
                        }
                        else s.SkipToTagClose();
                    }
                }
                s.Depth -= 1;

				s.SkipWhitespace();

                s.Depth += 1;
                s.TagStack[s.Depth] = "APPLICATION-TYPE-TREF";
                s.Reserve(23);
                // Last child slot; APPLICATION-TYPE-TREF has 21 characters, start span 22 with
                // Reserve(23), end span 23 with Reserve(24).
                if(*(ushort*)((nint)s.Buffer+(nint)(s.Position*2)) == 60 && *(ushort*)((nint)s.Buffer+(nint)((s.Position+2)*2)) == 80 && (*(long*)((nint)s.Buffer+(nint)((s.Position+1)*2)) - 21392441832636481L | *(long*)((nint)s.Buffer+(nint)((s.Position+5)*2)) - 23644177220960329L | *(long*)((nint)s.Buffer+(nint)((s.Position+9)*2)) - 12666708964606025L | *(long*)((nint)s.Buffer+(nint)((s.Position+13)*2)) - 19422116996251732L | *(long*)((nint)s.Buffer+(nint)((s.Position+17)*2)) - 19422125585858605L | (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer+(nint)((s.Position+21)*2)) - (int)(ushort)'F')) == 0L && s.IsNameEnd(22))
                {
                	s.Position += 22;

                    bool bNoError;
                    ret.m_APPLICATION_TYPE_TREF = ROOT_SW_COMPONENT_PROTOTYPEAPPLICATION_TYPE_TREF.ScanXml(s, out bNoError);

                    if(bNoError)
                    {
                        s.Reserve(24);
						if((*(uint*)((nint)s.Buffer+(nint)(s.Position*2)) - 3080252u | *(long*)((nint)s.Buffer+(nint)((s.Position+2)*2)) - 21392441832636481L | *(long*)((nint)s.Buffer+(nint)((s.Position+6)*2)) - 23644177220960329L | *(long*)((nint)s.Buffer+(nint)((s.Position+10)*2)) - 12666708964606025L | *(long*)((nint)s.Buffer+(nint)((s.Position+14)*2)) - 19422116996251732L | *(long*)((nint)s.Buffer+(nint)((s.Position+18)*2)) - 19422125585858605L | (long)(ulong)(uint)(*(ushort*)((nint)s.Buffer+(nint)((s.Position+22)*2)) - (int)(ushort)'F')) != 0L)
						{
							s.ThrowEndTagMismatch("APPLICATION-TYPE-TREF");
						}
						s.Position += 23;
        
                        if(*(ushort*)((nint)s.Buffer + (nint)(s.Position*2)) == 62)
                        {
                            s.Position += 1;
                        }
                        else s.SkipToTagClose();
                    }
                }
                s.Depth -= 1;

				// Only whitespace is skipped after the last slot, so any content that did not
				// match a slot in order is left at Position for the caller.
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();

			// Returns with Position after the children, or after a start tag with no content,
			// leaving this element's own end tag to the caller.
			return ret;
		}
    }
}
