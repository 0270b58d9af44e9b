/*
 * Reads and writes one reference element that carries a mandatory enumerated DEST attribute, five
 * optional string attributes and optional text content. ToXml writes the opening tag, then the
 * attributes, then the escaped text and the closing tag, into a buffer it has already grown.
 * FromXml reads attributes in any order until the tag terminator. It then requires DEST and reads
 * the text body only when the scanner reports one. DEST is kept as an enum index into a shared
 * name array, so writing and reading both go through that same array.
 */
using XmlCharStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF_PROT;
using ValreRex.Xml.Helper;

#pragma warning disable 1591, 3021

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF : ARRefBase
	{

        public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The public overload adds a CRLF after the element, so the internal variant can be
            // embedded inline by other writers.
            ToXmlImpl (sbXml, sTag, sType);
            sbXml.Write ("\r\n");
        }

        internal void ToXmlImpl (XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves a fixed overhead per attribute plus 8 units per string character. For
            // example, with a one-character tag and every string null this comes to 155, and a
            // three-character S adds 24 to make 179. Value is not counted in this sum.
            int _i = 5 + sTag.Length +8+ 28 + 5+(this.m_S==null?0:this.m_S.Length*8) + 5+(this.m_T==null?0:this.m_T.Length*8) + 8+(this.m_BASE==null?0:this.m_BASE.Length*8) + 19+(this.m_BLUEPRINT_VALUE==null?0:this.m_BLUEPRINT_VALUE.Length*8) + 9+(this.m_INDEX==null?0:this.m_INDEX.Length*8) + 55 + 12;

            sbXml.Ensure ((uint) _i);

            sbXml.Write ('<');
            sbXml.Write (sTag);
            // Any sType other than the element's own type name, null included, adds an xsi:type
            // attribute that names this type.
            if (sType!="DIAGNOSTIC-CUSTOM-SERVICE-INSTANCEACCESS-PERMISSION-REF") 
            {
                sbXml.Write (" xsi:type=\"DIAGNOSTIC-CUSTOM-SERVICE-INSTANCEACCESS-PERMISSION-REF\"");

            }
            sbXml.Write (" DEST=\"");

            // DEST is written as its name from the lookup array; an index past the array's end
            // leaves the attribute value empty (DEST="").
            if (((int) this.m_DEST) < c.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM__ARRAY.Length)
                sbXml.Write(c.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM__ARRAY [(int) this.m_DEST]);


            sbXml.Write ('"');
            // Null optional attributes are omitted entirely, and non-null ones are escaped.
            if (this.m_S != null)
            {
                sbXml.Write (" S=\"");
                sbXml.WriteEsc (this.m_S);

                sbXml.Write ('"');
            }
            if (this.m_T != null)
            {
                sbXml.Write (" T=\"");
                sbXml.WriteEsc (this.m_T);

                sbXml.Write ('"');
            }
            if (this.m_BASE != null)
            {
                sbXml.Write (" BASE=\"");
                sbXml.WriteEsc (this.m_BASE);

                sbXml.Write ('"');
            }
            if (this.m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write (" BLUEPRINT-VALUE=\"");
                sbXml.WriteEsc (this.m_BLUEPRINT_VALUE);

                sbXml.Write ('"');
            }
            if (this.m_INDEX != null)
            {
                sbXml.Write (" INDEX=\"");
                sbXml.WriteEsc (this.m_INDEX);

                sbXml.Write ('"');
            }


            sbXml.Write ('>');
            // A null Value still produces a separate closing tag, so the element is never
            // self-closed.
            if(this.m_Value!=null)
            {
                sbXml.WriteEsc (this.m_Value);
            }
            sbXml.Write ("</");
            sbXml.Write (sTag);
            sbXml.Write ('>');
	    }


		/// <summary>
		/// mandatory: yes
		/// </summary>
		protected DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM m_DEST ;

        /// <summary>
		/// mandatory: yes
		/// </summary>

        public DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM DEST
        {
            set { this.m_DEST = value; }
            get { return this.m_DEST; }
        }

		/// <summary>
		/// mandatory: no
		/// </summary>
		protected string m_Value;

        /// <summary>
		/// mandatory: no
		/// </summary>

        public string Value
        {
            set { this.m_Value = value; }
            get { return this.m_Value; }
        }

		public static DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF FromXml (string sXml)
		{
			// The scanner is disposed when the call returns, and the end-tag flag from the inner
			// parse is dropped.
			using (XmlCharStream Scan = new XmlCharStream (sXml, "ACCESS-PERMISSION-REF",false))

			{
				bool _bScanEndTag;
				return FromXml (Scan, out _bScanEndTag);

			}

		}

		internal unsafe static DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF FromXml (XmlCharStream s, out bool bScanEndTag)
		{
			DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF thisObject = new DIAGNOSTIC_CUSTOM_SERVICE_INSTANCEACCESS_PERMISSION_REF();
			bool bFlags0 = false;
			bool bFS = false;
			bool bFT = false;
			bool bFBASE = false;
			bool bFBLUEPRINT_VALUE = false;
			bool bFINDEX = false;

			// Each pass skips whitespace and then tests the attribute names in a fixed order by
			// comparing raw 2-, 4- and 8-byte reads of the char buffer against packed constants.
			// Any attribute may come first, and the loop exits only at the terminator test at the
			// bottom.
			while (true)
			{
				s.TrimEmpty ();

				// The longest comparison reads 16 characters ahead (BLUEPRINT-VALUE), so the
				// buffer must hold at least that many before the pointer reads.
				s.Ensure (16);
				// sCurRule records which rule is being matched and is reset to null once the loop
				// ends.
				s.sCurRule = "DEST";
				if (*(ushort*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+1)*2)==69
							&&*(long*)((bool*)s.pSourceCharBuffer+s.nCurIndex*2)==23644254530502724
							&&*(ushort*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+4)*2)==61)
				{
					s.nCurIndex +=5;

					// The duplicate check runs after the index has moved past the name, so the
					// reported line is the scanner's position at that point.
					if (bFlags0) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.LineNumber);
					
					// The parsed value is an index into the same array that ToXml uses to write
					// the name back.
					thisObject.m_DEST = (DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM) s.ParseEnumAttributeValue2 (c.DIAGNOSTIC_ACCESS_PERMISSION__SUBTYPES_ENUM__ARRAY);
					bFlags0 = true;

				}
				else 
				{
					s.sCurRule = "S";
					if (*(uint*)((bool*)s.pSourceCharBuffer+s.nCurIndex*2)==3997779)
					{
						s.nCurIndex +=2;

						if (bFS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.LineNumber);
						
						thisObject.m_S = s.ParseStringAttributeValue13244 ();
						bFS = true;

					}
					else 
					{
						s.sCurRule = "T";
						if (*(uint*)((bool*)s.pSourceCharBuffer+s.nCurIndex*2)==3997780)
						{
							s.nCurIndex +=2;

							if (bFT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.LineNumber);
							
							thisObject.m_T = s.ParseStringAttributeValue13244 ();
							bFT = true;

						}
						else 
						{
							s.sCurRule = "BASE";
							if (*(ushort*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+1)*2)==65
										&&*(long*)((bool*)s.pSourceCharBuffer+s.nCurIndex*2)==19422129879580738
										&&*(ushort*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+4)*2)==61)
							{
								s.nCurIndex +=5;

								if (bFBASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.LineNumber);
								
								thisObject.m_BASE = s.ParseStringAttributeValue13244 ();
								bFBASE = true;

							}
							else 
							{
								s.sCurRule = "BLUEPRINT-VALUE";
								if (*(ushort*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+1)*2)==76
											&&*(long*)((bool*)s.pSourceCharBuffer+s.nCurIndex*2)==19422138470236226
											&&*(long*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+4)*2)==21955361721417808
											&&*(long*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+8)*2)==18296242856329300
											&&*(long*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+12)*2)==17170269937664076)
								{
									s.nCurIndex +=16;

									if (bFBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.LineNumber);
									
									thisObject.m_BLUEPRINT_VALUE = s.ParseStringAttributeValue13244 ();
									bFBLUEPRINT_VALUE = true;

								}
								else 
								{
									s.sCurRule = "INDEX";
									if (*(ushort*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+1)*2)==78
												&&*(long*)((bool*)s.pSourceCharBuffer+s.nCurIndex*2)==19422065455923273
												&&*(uint*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+4)*2)==3997784)
									{
										s.nCurIndex +=6;

										if (bFINDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.LineNumber);
										
										thisObject.m_INDEX = s.ParseStringAttributeValue13244 ();
										bFINDEX = true;

									}
									else 
									{
										// Input that matches neither a known attribute nor one of
										// these terminators goes to the internal parsing error.
										if (*(ushort*)((bool*)s.pSourceCharBuffer+s.nCurIndex*2)==62
													||*(ushort*)((bool*)s.pSourceCharBuffer+s.nCurIndex*2)==47&&*(ushort*)((bool*)s.pSourceCharBuffer+(s.nCurIndex+1)*2)==62) break;

										s.INTERNAL_PARSING_ERROR1();

									}

								}

							}

						}

					}

				}
			}
			s.sCurRule = null;

			// DEST is the only mandatory attribute, and the error names the element rather than
			// the attribute.
			if (!bFlags0) throw new XmlScanException(Error.MissingMandatoryAttribute, "DIAGNOSTIC-CUSTOM-SERVICE-INSTANCEACCESS-PERMISSION-REF", s.LineNumber);
			
			bScanEndTag = true;
			// When this character is found it is consumed and the body is read directly; otherwise
			// ScanEndName decides whether a body follows.
			if (*(ushort*) ((bool*) s.pSourceCharBuffer + s.nCurIndex * 2) == (ushort) 62)
			{
				s.nCurIndex++;
			}
			else 
			{
				bScanEndTag = s.ScanEndName ();

			}
			if (bScanEndTag)
			{
				string pValue;
				// Value is assigned only when a body exists, so an element with no body leaves
				// Value null.
				pValue = s.ParseValueImpl ();
				thisObject.m_Value = pValue;
				s.TrimEmpty ();

			}
			else 
			{
				s.TrimEmpty ();

			}

			return thisObject;
		}

	}
}
#pragma warning restore 1591, 3021
