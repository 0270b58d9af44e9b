/*
 * Writes and reads three nested XML element types: a SHORT-NAME-FRAGMENTS wrapper holding a list
 * of SHORT-NAME-FRAGMENT children, a SERVICE-INTERFACE-REF element with attributes and a text
 * value, and a SERVICE-INTERFACE-REFS wrapper holding a list of those refs. Each type writes
 * itself to an XmlStreamWriter through ToXml and a SAVE method, and reads itself from an
 * XmlStreamScanner through FromXml and a static READ method. All READ methods share one scanner
 * cursor (pcCur, iCur). A wrapper's READ consumes '<' and the child's name, calls the child's READ
 * for its attributes and content, and then matches the child's closing tag itself. While its loop
 * runs, a wrapper pushes the expected child name onto sreTags and pops it afterwards.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_INTERFACE_PEDIGREESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	// SERVICE-INTERFACE-PEDIGREE -> SHORT-NAME-FRAGMENTS
	public class SERVICE_INTERFACE_PEDIGREESHORT_NAME_FRAGMENTS
	{

		/// <summary>
		/// Null until the reader finds a first child or a caller assigns a list; the writer skips a
		/// null list and null items, so null and empty both write an empty wrapper.
		/// </summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return this.m_SHORT_NAME_FRAGMENT; }
			set { this.m_SHORT_NAME_FRAGMENT = value; }
		}

		// Serializer of SERVICE-INTERFACE-PEDIGREESHORT_NAME_FRAGMENTS
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			{ Diag.Check(); }
			// Writes the element, then a CR LF after its closing tag.
			this.__MT_SHORT_NAME_FRAGMENTS_SAVE(sbXml, sTag);
			sbXml.Append((char)13,(char)10);
		}

		internal void __MT_SHORT_NAME_FRAGMENTS_SAVE(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CR LF (4 plus the tag length), plus one;
			// e.g. the tag SHORT-NAME-FRAGMENTS (20 chars) reserves 25.
			int iAlloc=5 + sTag.Length;
			sbXml.AllocAppend((uint)iAlloc);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>',(char)13,(char)10);
			if ( this.m_SHORT_NAME_FRAGMENT != null )
			{
				foreach ( var _SHORT_NAME_FRAGMENTItem in this.m_SHORT_NAME_FRAGMENT )
				{
					if ( _SHORT_NAME_FRAGMENTItem != null )
					{
						// Each child is written with both tag and type set to SHORT-NAME-FRAGMENT.
						_SHORT_NAME_FRAGMENTItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.Close(sTag);
		}

		/// <summary>
		/// Deserializer of SERVICE-INTERFACE-PEDIGREESHORT_NAME_FRAGMENTS
		/// </summary>
		/// <param name="sXml">XML to deserialize</param>
		/// <returns>An instance of SERVICE-INTERFACE-PEDIGREESHORT_NAME_FRAGMENTS</returns>
		public static ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			{ Diag.Check(); }
			// The scanner gets the whole string and the expected root name and is disposed when
			// parsing ends; the end-tag flag from READ is not needed at top level and is dropped.
			using ( var scan=new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false) )
			{
				return __MT_SHORT_NAME_FRAGMENTS_READ(scan, out bool __MT_junk_bScanEndTag);
			}
		}

		unsafe internal static ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESHORT_NAME_FRAGMENTS __MT_SHORT_NAME_FRAGMENTS_READ(XmlScan scan, out bool bScanEndTag)
		{
			// A new instance is returned even when the element has no content, and then its list
			// stays null.
			ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESHORT_NAME_FRAGMENTS result=new ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			char * pcT=(char *)scan.pcCur;
            // The caller has already consumed '<' and the tag name. A '>' here means the start tag
            // ends and content follows; otherwise ScanEndTagChk examines the rest of the tag, and
            // its result decides whether children are read at all.
            if (pcT[scan.iCur]=='>')
            {
                scan.iCur++;
            }
            else
            {
				bScanEndTag = scan.ScanEndTagChk();
            }
			if ( bScanEndTag )
			{
				// Pushes the expected child name at the next depth; the decrement after the loop
				// pops it, so every exit from the loop must reach that line.
				scan.sreTags[++scan.iTagDepth]="SHORT-NAME-FRAGMENT";

				while ( true )
				{
					scan.CheckUninitilizedStreamingAlloc();

					var iAlloc=21;
					// 21 characters cover the 20-character open tag '<SHORT-NAME-FRAGMENT'
					// compared below, plus one more.
					scan.AllocAppend(iAlloc);

                    pcT=(char *)scan.pcCur;

					// The '<' and 'S' tests reject most text cheaply. Each ulong then compares
					// four UTF-16 chars at once (shifts of 0x10 put one char in each 16 bits),
					// e.g. offsets 1..4 must hold 'SHOR'; a uint and a last char cover 'EN' and
					// 'T'. Any mismatch, such as the parent's closing tag, ends the loop and
					// consumes nothing. A failing AllocSpace(20) ends it too.
					if ( pcT[scan.iCur]!='<' || pcT[scan.iCur+1]!='S' || ( *(ulong *)(&pcT[scan.iCur+1])!=(ulong)('S'|((ulong)'H'<<0x10)|((ulong)'O'<<0x20)|((ulong)'R'<<0x30)) || *(ulong *)(&pcT[scan.iCur+5])!=(ulong)('T'|((ulong)'-'<<0x10)|((ulong)'N'<<0x20)|((ulong)'A'<<0x30)) || *(ulong *)(&pcT[scan.iCur+9])!=(ulong)('M'|((ulong)'E'<<0x10)|((ulong)'-'<<0x20)|((ulong)'F'<<0x30)) || *(ulong *)(&pcT[scan.iCur+13])!=(ulong)('R'|((ulong)'A'<<0x10)|((ulong)'G'<<0x20)|((ulong)'M'<<0x30)) || *((uint *)(&pcT[scan.iCur+17]))!=(uint)('E'|((uint)'N'<<0x10)) || pcT[scan.iCur+19]!='T') || !scan.AllocSpace(20) )
					{
						break;
					}

					// Skips the 20 matched characters, leaving the cursor on the child's
					// attributes or '>'.
					scan.iCur+=20;

					// The list is created only when a child is found, so an element with no
					// children keeps a null list.
					if ( result.m_SHORT_NAME_FRAGMENT==null )
					{
						result.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
					}
					// The child's READ parses its attributes and content and reports whether a
					// separate closing tag follows; when it reports false, there is no closing tag
					// to match here.
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__MT_SHORT_NAME_FRAGMENT_READ(scan, out bool __MT_m_SHORT_NAME_FRAGMENT_junk_bScanEndTag));
					if ( __MT_m_SHORT_NAME_FRAGMENT_junk_bScanEndTag )
					{

						// 22 characters cover '</SHORT-NAME-FRAGMENT' (21 chars) plus the
						// character tested for '>'.
						scan.AllocAppend(22);

                        pcT=(char *)scan.pcCur;

						// Compares the 21-character closing tag the same packed way, with the '<'
						// '/' pair read as one uint.
						if ( *(uint *)(&pcT[scan.iCur])!=(uint)('<'|((uint)'/'<<0x10)) || *(ulong *)(&pcT[scan.iCur+2])!=(ulong)('S'|((ulong)'H'<<0x10)|((ulong)'O'<<0x20)|((ulong)'R'<<0x30)) || *(ulong *)(&pcT[scan.iCur+6])!=(ulong)('T'|((ulong)'-'<<0x10)|((ulong)'N'<<0x20)|((ulong)'A'<<0x30)) || *(ulong *)(&pcT[scan.iCur+10])!=(ulong)('M'|((ulong)'E'<<0x10)|((ulong)'-'<<0x20)|((ulong)'F'<<0x30)) || *(ulong *)(&pcT[scan.iCur+14])!=(ulong)('R'|((ulong)'A'<<0x10)|((ulong)'G'<<0x20)|((ulong)'M'<<0x30)) || *(uint *)(&pcT[scan.iCur+18])!=(uint)('E'|((uint)'N'<<0x10)) || pcT[scan.iCur+20]!='T' )
						{
							// A mismatch goes to CheckClose with the expected name; the cursor
							// still advances by 21 afterwards.
							scan.CheckClose("SHORT-NAME-FRAGMENT");
						}
						scan.iCur+=21;
						// A '>' right after the name is consumed at once; anything else, such as
						// whitespace before '>', goes through SkipToTagEnd.
						if ( pcT[scan.iCur]=='>' )
						{
							scan.iCur++;
						}
						else
						{
							scan.SkipToTagEnd();
						}
					}
				}

				if ( result.m_SHORT_NAME_FRAGMENT!=null )
				{
					// Drops the list's unused capacity once all children are read.
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				scan.iTagDepth--;
                scan.CheckUninitilizedStreamingAlloc();
			}
			else
			{
                scan.CheckUninitilizedStreamingAlloc();
			}

			return result;
		}

	}  // End of the class SERVICE_INTERFACE_PEDIGREESHORT_NAME_FRAGMENTS
	// End of the member class

	// SERVICE-INTERFACE-PEDIGREE -> SERVICE-INTERFACE-REFS -> SERVICE-INTERFACE-REF
	public class SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFSSERVICE_INTERFACE_REF : ARRefBase
	{

		/// <summary>
		/// Required when reading: a start tag without DEST throws MissingRequiredAttribute.
		/// </summary>
		protected ValreRex.ASLL.SERVICE_INTERFACE__SUBTYPES_ENUM m_DEST;
		public ValreRex.ASLL.SERVICE_INTERFACE__SUBTYPES_ENUM DEST
		{
			get { return this.m_DEST; }
			set { this.m_DEST = value; }
		}

		/// <summary>
		/// The element's text content; it stays null when the element has no value section.
		/// </summary>
		protected string m_Value;
		public string Value
		{
			get { return this.m_Value; }
			set { this.m_Value = value; }
		}

		// Serializer of SERVICE-INTERFACE-PEDIGREESERVICE-INTERFACE-REFSSERVICE-INTERFACE-REF
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			{ Diag.Check(); }
			this.__MT_SERVICE_INTERFACE_REF_SAVE(sbXml, sTag, sType);
			sbXml.Append((char)13,(char)10);
		}

		internal void __MT_SERVICE_INTERFACE_REF_SAVE(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Reserves space before writing: fixed constants plus, for each non-null attribute
			// value, eight characters per value character. E.g. tag SERVICE-INTERFACE-REF (21
			// chars) with only S set to "ab" gives 5+21+8+17+5+16+5+8+19+9+69+12 = 194.
			int iAlloc=5 + sTag.Length + 8+17 + 5+(this.m_S != null ? this.m_S.Length * 8 : 0) +5+(this.m_T != null ? this.m_T.Length * 8 : 0) +8+(this.m_BASE != null ? this.m_BASE.Length * 8 : 0) +19+(this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) +9+(this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0) +69 +12;
			sbXml.AllocAppend((uint)iAlloc);

			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's declared type differs from this class's
			// schema name; the REFS writer passes exactly that name, so its items carry no
			// xsi:type.
			if ( sType != "SERVICE-INTERFACE-PEDIGREESERVICE-INTERFACE-REFSSERVICE-INTERFACE-REF" )
			{
				sbXml.Append(" xsi:type=\"SERVICE-INTERFACE-PEDIGREESERVICE-INTERFACE-REFSSERVICE-INTERFACE-REF\"");
			}
			sbXml.Append(" DEST=\"");
			// DEST is always written, but its text is looked up only for an enum value below 1;
			// any other value writes DEST="".
			if ( (int)this.m_DEST < 1 )
			{
				sbXml.AppendAscii(EnumNames.Texts.SERVICE_INTERFACE__SUBTYPES_ENUM[(int)this.m_DEST]);
			}
			sbXml.Append('"');
			// Optional attributes are written only when non-null, each value escaped, in the fixed
			// order S, T, BASE, BLUEPRINT-VALUE, INDEX.
			if ( this.m_S != null )
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(this.m_S);
				sbXml.Append('"');
			}
			if ( this.m_T != null )
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(this.m_T);
				sbXml.Append('"');
			}
			if ( this.m_BASE != null )
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(this.m_BASE);
				sbXml.Append('"');
			}
			if ( this.m_BLUEPRINT_VALUE != null )
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
				sbXml.Append('"');
			}
			if ( this.m_INDEX != null )
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(this.m_INDEX);
				sbXml.Append('"');
			}
			sbXml.Append('>');
			// A null Value writes nothing between the start tag and the closing tag.
			if ( this.m_Value != null )
			{
				sbXml.AppendEscaped(this.m_Value);
			}
			sbXml.Close(sTag);
		}

		/// <summary>
		/// Deserializer of SERVICE-INTERFACE-PEDIGREESERVICE-INTERFACE-REFSSERVICE-INTERFACE-REF
		/// </summary>
		/// <param name="sXml">XML to deserialize</param>
		/// <returns>An instance of SERVICE-INTERFACE-PEDIGREESERVICE-INTERFACE-REFSSERVICE-INTERFACE-REF</returns>
		public static ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFSSERVICE_INTERFACE_REF FromXml(string sXml)
		{
			{ Diag.Check(); }
			using ( var scan=new XmlScan(sXml, "SERVICE-INTERFACE-REF", false) )
			{
				return __MT_SERVICE_INTERFACE_REF_READ(scan, out bool __MT_junk_bScanEndTag);
			}
		}

		unsafe internal static ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFSSERVICE_INTERFACE_REF __MT_SERVICE_INTERFACE_REF_READ(XmlScan scan, out bool bScanEndTag)
		{
			ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFSSERVICE_INTERFACE_REF result=new ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFSSERVICE_INTERFACE_REF();
			// One flag per attribute catches duplicates, and for DEST also a missing required
			// attribute.
			bool bHaveDEST=false;
			bool bHaveS=false;
			bool bHaveT=false;
			bool bHaveBASE=false;
			bool bHaveBLUEPRINT_VALUE=false;
			bool bHaveINDEX=false;
			// Each pass tests the cursor against each known name followed by '=' and takes the
			// first match, or else skips forward; the loop ends at '>' or '/>'.
			while ( true )
			{
				scan.CheckUninitilizedStreamingAlloc();

				// 16 characters cover the longest name tested, 'BLUEPRINT-VALUE=' (16 chars).
				scan.AllocAppend(16);
				// sAttrName holds the attribute now being tested; it is cleared after the loop.
				scan.sAttrName="DEST";

				// The char test at offset 1 rejects cheaply before the ulong compares 'DEST'; the
				// '=' required at offset 4 keeps a longer name that starts with DEST from
				// matching.
				if ( scan.pcCur[scan.iCur+1]=='E' && *(ulong *)(&scan.pcCur[scan.iCur])==(ulong)('D'|((ulong)'E'<<0x10)|((ulong)'S'<<0x20)|((ulong)'T'<<0x30)) && scan.pcCur[scan.iCur+4]=='=' )
				{
					scan.iCur+=5;
					if ( bHaveDEST )
					{
						throw new XmlScanException(Error.DuplicateAttribute, "DEST", scan.sttScope);
					}
					// GetEnum maps the quoted text through the same name table the writer uses.
					result.m_DEST=(ValreRex.ASLL.SERVICE_INTERFACE__SUBTYPES_ENUM)scan.GetEnum(EnumNames.Texts.SERVICE_INTERFACE__SUBTYPES_ENUM);
					bHaveDEST=true;
				}
				else
				{
					scan.sAttrName="S";
					// 'S=' is two UTF-16 chars, so one uint compare covers the name and the '='.
					if ( *(uint *)(&scan.pcCur[scan.iCur])==(uint)('S'|((uint)'='<<0x10)) )
					{
						scan.iCur+=2;
						if ( bHaveS )
						{
							throw new XmlScanException(Error.DuplicateAttribute, "S", scan.sttScope);
						}
						result.m_S=scan.GetString();
						bHaveS=true;
					}
					else
					{
						scan.sAttrName="T";
						if ( *(uint *)(&scan.pcCur[scan.iCur])==(uint)('T'|((uint)'='<<0x10)) )
						{
							scan.iCur+=2;
							if ( bHaveT )
							{
								throw new XmlScanException(Error.DuplicateAttribute, "T", scan.sttScope);
							}
							result.m_T=scan.GetString();
							bHaveT=true;
						}
						else
						{
							scan.sAttrName="BASE";
							if ( scan.pcCur[scan.iCur+1]=='A' && *(ulong *)(&scan.pcCur[scan.iCur])==(ulong)('B'|((ulong)'A'<<0x10)|((ulong)'S'<<0x20)|((ulong)'E'<<0x30)) && scan.pcCur[scan.iCur+4]=='=' )
							{
								scan.iCur+=5;
								if ( bHaveBASE )
								{
									throw new XmlScanException(Error.DuplicateAttribute, "BASE", scan.sttScope);
								}
								result.m_BASE=scan.GetString();
								bHaveBASE=true;
							}
							else
							{
								scan.sAttrName="BLUEPRINT-VALUE";
								// Matches all 16 chars of 'BLUEPRINT-VALUE=' with four ulong
								// compares.
								if ( scan.pcCur[scan.iCur+1]=='L' && *(ulong *)(&scan.pcCur[scan.iCur])==(ulong)('B'|((ulong)'L'<<0x10)|((ulong)'U'<<0x20)|((ulong)'E'<<0x30)) && *(ulong *)(&scan.pcCur[scan.iCur+4])==(ulong)('P'|((ulong)'R'<<0x10)|((ulong)'I'<<0x20)|((ulong)'N'<<0x30)) && *(ulong *)(&scan.pcCur[scan.iCur+8])==(ulong)('T'|((ulong)'-'<<0x10)|((ulong)'V'<<0x20)|((ulong)'A'<<0x30)) && *(ulong *)(&scan.pcCur[scan.iCur+12])==(ulong)('L'|((ulong)'U'<<0x10)|((ulong)'E'<<0x20)|((ulong)'='<<0x30)) )
								{
									scan.iCur+=16;
									if ( bHaveBLUEPRINT_VALUE )
									{
										throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", scan.sttScope);
									}
									result.m_BLUEPRINT_VALUE=scan.GetString();
									bHaveBLUEPRINT_VALUE=true;
								}
								else
								{
									scan.sAttrName="INDEX";
									// 'INDE' is matched by the ulong and 'X=' by the uint, 6 chars
									// in all.
									if ( scan.pcCur[scan.iCur+1]=='N' && *(ulong *)(&scan.pcCur[scan.iCur])==(ulong)('I'|((ulong)'N'<<0x10)|((ulong)'D'<<0x20)|((ulong)'E'<<0x30)) && *((uint *)(&scan.pcCur[scan.iCur+4]))==(uint)('X'|((uint)'='<<0x10)) )
									{
										scan.iCur+=6;
										if ( bHaveINDEX )
										{
											throw new XmlScanException(Error.DuplicateAttribute, "INDEX", scan.sttScope);
										}
										result.m_INDEX=scan.GetString();
										bHaveINDEX=true;
									}
									else
									{
										// No known name matched. '>' or '/>' ends the attribute
										// list and leaves the cursor on it; anything else, such as
										// an unknown attribute, is passed over by SkipForward
										// before the loop tries again.
										if (scan.pcCur[scan.iCur] == '>' || (scan.pcCur[scan.iCur] == '/' && scan.pcCur[scan.iCur + 1] == '>'))
										{
											break;
										}
										scan.SkipForward();
									}
								}
							}
						}
					}
				}
			}
			scan.sAttrName=null;
			// The exception names the type, not the missing attribute.
			if ( !bHaveDEST )
			{
				throw new XmlScanException(Error.MissingRequiredAttribute, "SERVICE-INTERFACE-PEDIGREESERVICE-INTERFACE-REFSSERVICE-INTERFACE-REF", scan.sttScope);
			}
			bScanEndTag = true;
			char * pcT=(char *)scan.pcCur;
            // '>' means content follows; otherwise ScanEndTagValueChk decides from the rest of the
            // tag, and its result also tells the caller whether to match a closing tag.
            if (pcT[scan.iCur]=='>')
            {
                scan.iCur++;
            }
            else
            {
				bScanEndTag = scan.ScanEndTagValueChk();
            }
			if ( bScanEndTag )
			{
				{
				// Value is the string GetUnchangedPosition returns, joined with whatever
				// ExternDataBlockWrittenHelper returns.
				string sValue=scan.GetUnchangedPosition();
				result.m_Value= sValue + scan.ExternDataBlockWrittenHelper();
				}

                scan.CheckUninitilizedStreamingAlloc();
			}
			else
			{
                scan.CheckUninitilizedStreamingAlloc();
			}

			return result;
		}

	}  // End of the class SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFSSERVICE_INTERFACE_REF
	// End of the member class

	// SERVICE-INTERFACE-PEDIGREE -> SERVICE-INTERFACE-REFS
	public class SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFS
	{

		/// <summary>
		/// Null until the reader finds a first SERVICE-INTERFACE-REF or a caller assigns a list.
		/// </summary>
		protected System.Collections.Generic.List<ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFSSERVICE_INTERFACE_REF> m_SERVICE_INTERFACE_REF;
		public System.Collections.Generic.List<ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFSSERVICE_INTERFACE_REF> SERVICE_INTERFACE_REF
		{
			get { return this.m_SERVICE_INTERFACE_REF; }
			set { this.m_SERVICE_INTERFACE_REF = value; }
		}

		// Serializer of SERVICE-INTERFACE-PEDIGREESERVICE_INTERFACE_REFS
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			{ Diag.Check(); }
			this.__MT_SERVICE_INTERFACE_REFS_SAVE(sbXml, sTag);
			sbXml.Append((char)13,(char)10);
		}

		internal void __MT_SERVICE_INTERFACE_REFS_SAVE(XmlStreamWriter sbXml, string sTag)
		{
			// Same reservation as the other wrapper: 4 plus the tag length, plus one; e.g.
			// SERVICE-INTERFACE-REFS (22 chars) reserves 27.
			int iAlloc=5 + sTag.Length;
			sbXml.AllocAppend((uint)iAlloc);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>',(char)13,(char)10);
			if ( this.m_SERVICE_INTERFACE_REF != null )
			{
				foreach ( var _SERVICE_INTERFACE_REFItem in this.m_SERVICE_INTERFACE_REF )
				{
					if ( _SERVICE_INTERFACE_REFItem != null )
					{
						// Items are written with the exact schema type name, so they carry no
						// xsi:type attribute.
						_SERVICE_INTERFACE_REFItem.ToXml(sbXml, "SERVICE-INTERFACE-REF", "SERVICE-INTERFACE-PEDIGREESERVICE-INTERFACE-REFSSERVICE-INTERFACE-REF");
					}
				}
			}
			sbXml.Close(sTag);
		}

		/// <summary>
		/// Deserializer of SERVICE-INTERFACE-PEDIGREESERVICE_INTERFACE_REFS
		/// </summary>
		/// <param name="sXml">XML to deserialize</param>
		/// <returns>An instance of SERVICE-INTERFACE-PEDIGREESERVICE_INTERFACE_REFS</returns>
		public static ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFS FromXml(string sXml)
		{
			{ Diag.Check(); }
			using ( var scan=new XmlScan(sXml, "SERVICE-INTERFACE-REFS", false) )
			{
				return __MT_SERVICE_INTERFACE_REFS_READ(scan, out bool __MT_junk_bScanEndTag);
			}
		}

		unsafe internal static ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFS __MT_SERVICE_INTERFACE_REFS_READ(XmlScan scan, out bool bScanEndTag)
		{
			ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFS result=new ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFS();
			bScanEndTag = true;
			char * pcT=(char *)scan.pcCur;
            if (pcT[scan.iCur]=='>')
            {
                scan.iCur++;
            }
            else
            {
				bScanEndTag = scan.ScanEndTagChk();
            }
			if ( bScanEndTag )
			{
				// Pushes the child name while the loop runs; it is popped below.
				scan.sreTags[++scan.iTagDepth]="SERVICE-INTERFACE-REF";

				while ( true )
				{
					scan.CheckUninitilizedStreamingAlloc();

					var iAlloc=23;
					// 23 is the 22-character '<SERVICE-INTERFACE-REF' plus one.
					scan.AllocAppend(iAlloc);

                    pcT=(char *)scan.pcCur;

					// Same packed matching as the fragments loop: offsets 1..4 must hold 'SERV',
					// 5..8 'ICE-', 9..12 'INTE', 13..16 'RFAC', 17..20 'E-RE', and offset 21 'F'.
					if ( pcT[scan.iCur]!='<' || pcT[scan.iCur+1]!='S' || ( *(ulong *)(&pcT[scan.iCur+1])!=(ulong)('S'|((ulong)'E'<<0x10)|((ulong)'R'<<0x20)|((ulong)'V'<<0x30)) || *(ulong *)(&pcT[scan.iCur+5])!=(ulong)('I'|((ulong)'C'<<0x10)|((ulong)'E'<<0x20)|((ulong)'-'<<0x30)) || *(ulong *)(&pcT[scan.iCur+9])!=(ulong)('I'|((ulong)'N'<<0x10)|((ulong)'T'<<0x20)|((ulong)'E'<<0x30)) || *(ulong *)(&pcT[scan.iCur+13])!=(ulong)('R'|((ulong)'F'<<0x10)|((ulong)'A'<<0x20)|((ulong)'C'<<0x30)) || *(ulong *)(&pcT[scan.iCur+17])!=(ulong)('E'|((ulong)'-'<<0x10)|((ulong)'R'<<0x20)|((ulong)'E'<<0x30)) || pcT[scan.iCur+21]!='F') || !scan.AllocSpace(22) )
					{
						break;
					}

					scan.iCur+=22;

					if ( result.m_SERVICE_INTERFACE_REF==null )
					{
						result.m_SERVICE_INTERFACE_REF=new System.Collections.Generic.List<ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFSSERVICE_INTERFACE_REF>();
					}
					// Each ref parses its own attributes and value; its flag says whether a
					// closing tag must be matched here.
					result.m_SERVICE_INTERFACE_REF.Add(ValreRex.ASLL.SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFSSERVICE_INTERFACE_REF.__MT_SERVICE_INTERFACE_REF_READ(scan, out bool __MT_m_SERVICE_INTERFACE_REF_junk_bScanEndTag));
					if ( __MT_m_SERVICE_INTERFACE_REF_junk_bScanEndTag )
					{

						// 24 is '</SERVICE-INTERFACE-REF' (23 chars) plus the character tested for
						// '>'.
						scan.AllocAppend(24);

                        pcT=(char *)scan.pcCur;

						if ( *(uint *)(&pcT[scan.iCur])!=(uint)('<'|((uint)'/'<<0x10)) || *(ulong *)(&pcT[scan.iCur+2])!=(ulong)('S'|((ulong)'E'<<0x10)|((ulong)'R'<<0x20)|((ulong)'V'<<0x30)) || *(ulong *)(&pcT[scan.iCur+6])!=(ulong)('I'|((ulong)'C'<<0x10)|((ulong)'E'<<0x20)|((ulong)'-'<<0x30)) || *(ulong *)(&pcT[scan.iCur+10])!=(ulong)('I'|((ulong)'N'<<0x10)|((ulong)'T'<<0x20)|((ulong)'E'<<0x30)) || *(ulong *)(&pcT[scan.iCur+14])!=(ulong)('R'|((ulong)'F'<<0x10)|((ulong)'A'<<0x20)|((ulong)'C'<<0x30)) || *(ulong *)(&pcT[scan.iCur+18])!=(ulong)('E'|((ulong)'-'<<0x10)|((ulong)'R'<<0x20)|((ulong)'E'<<0x30)) || pcT[scan.iCur+22]!='F' )
						{
							scan.CheckClose("SERVICE-INTERFACE-REF");
						}
						// Moves past the 23-character closing name whether or not it matched.
						scan.iCur+=23;
						if ( pcT[scan.iCur]=='>' )
						{
							scan.iCur++;
						}
						else
						{
							scan.SkipToTagEnd();
						}
					}
				}

				if ( result.m_SERVICE_INTERFACE_REF!=null )
				{
					// Drops the list's unused capacity once all refs are read.
					result.m_SERVICE_INTERFACE_REF.TrimExcess();
				}
				// Pops the child name pushed before the loop.
				scan.iTagDepth--;
                scan.CheckUninitilizedStreamingAlloc();
			}
			else
			{
                scan.CheckUninitilizedStreamingAlloc();
			}

			return result;
		}

	}  // End of the class SERVICE_INTERFACE_PEDIGREESERVICE_INTERFACE_REFS
	// End of the member class
}
