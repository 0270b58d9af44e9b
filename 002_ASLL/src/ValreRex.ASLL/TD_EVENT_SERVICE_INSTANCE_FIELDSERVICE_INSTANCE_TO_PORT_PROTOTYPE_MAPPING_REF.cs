/*
 * Writes and reads one reference element whose required DEST attribute is an enum used as an index
 * into Const.ServiceInstanceToPortPrototypeMappingSubtypes, with optional string attributes S, T,
 * BASE, BLUEPRINT-VALUE and INDEX and optional text content. ToXml calls Schutz.Pruefen, lets
 * aedInhalt write the start tag, attributes, escaped text and end tag, and then adds a line break.
 * FromXml opens an XmlScanner on the text and hands it to mwa. mwa reads the attributes in any
 * order in a pointer-based loop, rejects a repeated attribute or a missing DEST, and then reads
 * the text. Through bScanEndTag it reports whether a separate closing tag still follows.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF;
namespace ValreRex.ASLL 
{
	/// <summary>
	/// TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF stellt ein XML-Element TD-EVENT-SERVICE-INSTANCE-FIELDSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF 
	/// dar, d.h. eine eigenstaendige Komplexstruktur mit XML-Marshalling und Unmarshalling.
	///
	/// Regeln aufgrund der Schema-Definition: 
	/// - besteht aus folgender ALL-Gruppe von 1:1-Enumvariablen: 
	/// -- DEST
	/// - besteht aus folgender ALL-Gruppe von 0:1-String-Variablen: 
	/// -- S
	/// -- T
	/// -- BASE
	/// -- BLUEPRINT_VALUE
	/// -- INDEX
	/// 
	/// Grundstruktur des XML-Elementes TD-EVENT-SERVICE-INSTANCE-FIELDSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF:
	/// - Tag-Name: SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF
	/// - 1:1-1 Attribute vom Typ SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM, Tag-Name: DEST 
	/// - 0:1-5 Attribute vom Typ STRING, Tag-Name: S, T, BASE, BLUEPRINT-VALUE, INDEX 
	/// </summary>
	
	///////////////////////////////////////////////////////////////////////////////////////////////////////////////////
	
	public partial class TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF : ValreRex.ASLL.ARRefBase
	{
		#region Protected Attributes
		/// <summary>
		/// Index into Const.ServiceInstanceToPortPrototypeMappingSubtypes. Writing looks it up in
		/// that table, and parsing passes the same table to mSubtypsFunktor.
		/// </summary>
		protected SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM m_DEST;  // 1:1, Pflichtattribut Nr. 0
		/// <summary>
		/// Text content of the element. When it is null, aedInhalt writes no body. mwa sets it only
		/// when the start tag is not the empty-element form.
		/// </summary>
		protected System.String m_Value;  // 0:1
		#endregion
		
		#region Public Properties
		public SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM DEST
			{
				get { return m_DEST; }
				set { m_DEST = value; }
			}
			public System.String Value
			{
				get { return m_Value; }
				set { m_Value = value; }
			}
		#endregion

		///////////////////////////////////////////////////////////////////////////////////////////////////////////////
		// ToXml()

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			Schutz.Pruefen();
			aedInhalt(sbXml, sTag, sType);
			sbXml.AppendGeaendert('\r', '\n');
		}
		internal void aedInhalt(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Aus Performance-Gruenden wird die Groesse des zu erreichenden StringBuilders
			// abgeschaetzt und sichergestellt!
			int iAbschaetzung = 5 + sTag.Length + 8 +
				42 +
				5 + (m_S != null ? m_S.Length*8 : 0) +
				5 + (m_T != null ? m_T.Length*8 : 0) +
				8 + (m_BASE != null ? m_BASE.Length*8 : 0) +
				19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) +
				9 + (m_INDEX != null ? m_INDEX.Length*8 : 0) +
				77 + 12 ;
			// The estimate is fixed text plus eight per string char. With the tag
			// SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF (46 chars) and all strings null, it
			// gives 236; an S of 3 chars adds 24, giving 260.
			sbXml.AbschaetzungVergroessern((System.UInt32)iAbschaetzung);

			sbXml.AppendGeaendert('<');
			sbXml.AppendGeaendert(sTag);
			// Adds xsi:type, naming this element's own type, when the caller passed a different
			// expected type name.
			if(sType != "TD-EVENT-SERVICE-INSTANCE-FIELDSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF")
				sbXml.AppendGeaendert(" xsi:type=\"TD-EVENT-SERVICE-INSTANCE-FIELDSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF\"");
			sbXml.AppendGeaendert(" DEST=\"");
			// Only enum value 0 is looked up in the table. For any other value, DEST is written
			// with empty quotes.
			if((int)m_DEST < 1)
				sbXml.AppendKonstant(ValreRex.ASLL.Const.ServiceInstanceToPortPrototypeMappingSubtypes[(int)m_DEST]);
			sbXml.AppendGeaendert('\"');
			// Each optional attribute is written only when its string is non-null and is escaped
			// by AppendMaskiert. An empty string still produces the attribute with empty quotes.
			if(m_S != null)
			{
				sbXml.AppendGeaendert(" S=\"");
				sbXml.AppendMaskiert(m_S);
				sbXml.AppendGeaendert('\"');
			}
			if(m_T != null)
			{
				sbXml.AppendGeaendert(" T=\"");
				sbXml.AppendMaskiert(m_T);
				sbXml.AppendGeaendert('\"');
			}
			if(m_BASE != null)
			{
				sbXml.AppendGeaendert(" BASE=\"");
				sbXml.AppendMaskiert(m_BASE);
				sbXml.AppendGeaendert('\"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.AppendGeaendert(" BLUEPRINT-VALUE=\"");
				sbXml.AppendMaskiert(m_BLUEPRINT_VALUE);
				sbXml.AppendGeaendert('\"');
			}
			if(m_INDEX != null)
			{
				sbXml.AppendGeaendert(" INDEX=\"");
				sbXml.AppendMaskiert(m_INDEX);
				sbXml.AppendGeaendert('\"');
			}
			sbXml.AppendGeaendert('>');

			// A null Value still gives a separate end tag, with an empty body.
			if(m_Value != null)
			{
				sbXml.AppendMaskiert(m_Value);
			}
			sbXml.AppendEndTag(sTag);
		}
		///////////////////////////////////////////////////////////////////////////////////////////////////////////////
		// Von XML-Text einlesen
		
		public static TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF FromXml(System.String sXml)
		{
			Schutz.Pruefen();
			// The using block disposes the scanner even when mwa throws. The end-tag flag that mwa
			// returns is ignored here.
			using (XmlScanner s = new XmlScanner(sXml, "SERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", false))
			{
				System.Boolean bScanEndTag;
				return mwa(s, out bScanEndTag);
			}
		}

		/// <summary>
		/// Reads attributes until the start tag ends, then the text content, and finishes with
		/// ScanWeiter. bScanEndTag is true when the start tag ended with '&gt;', otherwise it takes
		/// the result of EmptyElementTagTestWert.
		/// </summary>
		internal unsafe static TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF mwa(XmlScanner s, out System.Boolean bScanEndTag)
		{
			TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF u =
				new TD_EVENT_SERVICE_INSTANCE_FIELDSERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING_REF();

			#region Lokale Variablen fuer die 1:1-Elemente
			// Set when DEST is read. It makes a second DEST throw, and it makes a missing DEST
			// throw after the loop.
			System.Boolean bSubTag1 = false;  // DEST
			#endregion
			#region Lokale Variablen fuer die 0:1-Elemente
			// These flags make a repeated optional attribute throw IllegalAttribut instead of
			// overwriting the first value.
			System.Boolean haveS = false;  // S
			System.Boolean haveT = false;  // T
			System.Boolean haveBASE = false;  // BASE
			System.Boolean haveBLUEPRINT_VALUE = false;  // BLUEPRINT_VALUE
			System.Boolean haveINDEX = false;  // INDEX
			#endregion

			//Attribut-Schleife:
			for(;;)
			{
				s.ScanWeiter();
				// At least 16 chars must be readable from s.i. The longest test, for
				// BLUEPRINT-VALUE=, reads an Int64 at offset 12 and so covers chars 12 to 15.
				s.EnsureCapacity(16);
				// zMerker names the attribute being tested and is reset to null once the loop
				// ends.
				s.zMerker = "DEST";

				// "DEST="
				if(*(s.pszScanner+s.i+1) == 69 &&
				*((System.Int64*)(s.pszScanner+s.i)) == 23644254530502724L &&
				*(s.pszScanner+s.i+4) == 61)
				{
					// The single-char test at offset 1 rejects most other names before the wider
					// compare. On a match, the cursor skips the four name chars and the equals
					// sign.
					s.i += 5;

					if(bSubTag1)
					{
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.IllegalAttribut, "DEST", s.dringend);
					}
					
					// The int that mSubtypsFunktor returns for this table is cast straight to the
					// enum, so the stored value is the table index.
					u.m_DEST = (SERVICE_INSTANCE_TO_PORT_PROTOTYPE_MAPPING__SUBTYPES_ENUM)s.mSubtypsFunktor(ValreRex.ASLL.Const.ServiceInstanceToPortPrototypeMappingSubtypes);
					bSubTag1 = true;
				}
				else
				{
					s.zMerker = "S";
					// "S="
					if(*((System.UInt32*)(s.pszScanner+s.i)) == 3997779U)
					{
						// The four-byte compare checks two chars, the name and the equals sign, so
						// two chars are skipped.
						s.i += 2;

						if(haveS)
						{
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.IllegalAttribut, "S", s.dringend);
						}
					
						u.m_S = s.mScanText();
						haveS = true;
					}
					else
					{
						s.zMerker = "T";
						// "T="
						if(*((System.UInt32*)(s.pszScanner+s.i)) == 3997780U)
						{
							s.i += 2;

							if(haveT)
							{
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.IllegalAttribut, "T", s.dringend);
							}
					
							u.m_T = s.mScanText();
							haveT = true;
						}
						else
						{
							s.zMerker = "BASE";
							// "BASE="
							if(*(s.pszScanner+s.i+1) == 65 &&
							*((System.Int64*)(s.pszScanner+s.i)) == 19422129879580738L &&
							*(s.pszScanner+s.i+4) == 61)
							{
								s.i += 5;

								if(haveBASE)
								{
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.IllegalAttribut, "BASE", s.dringend);
								}
					
								u.m_BASE = s.mScanText();
								haveBASE = true;
							}
							else
							{
								s.zMerker = "BLUEPRINT-VALUE";
								// "BLUEPRINT-VALUE="
								if(*(s.pszScanner+s.i+1) == 76 &&
								*((System.Int64*)(s.pszScanner+s.i)) == 19422138470236226L &&
								*((System.Int64*)(s.pszScanner+s.i+4)) == 21955361721417808L &&
								*((System.Int64*)(s.pszScanner+s.i+8)) == 18296242856329300L &&
								*((System.Int64*)(s.pszScanner+s.i+12)) == 17170269937664076L)
								{
									// Skips all 16 chars that the four Int64 reads at offsets 0,
									// 4, 8 and 12 have checked.
									s.i += 16;

									if(haveBLUEPRINT_VALUE)
									{
										throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.IllegalAttribut, "BLUEPRINT-VALUE", s.dringend);
									}
					
									u.m_BLUEPRINT_VALUE = s.mScanText();
									haveBLUEPRINT_VALUE = true;
								}
								else
								{
									s.zMerker = "INDEX";
									// "INDEX="
									if(*(s.pszScanner+s.i+1) == 78 &&
									        *((System.Int64*)(s.pszScanner+s.i)) == 19422065455923273L &&
									        *((System.UInt32*)(s.pszScanner+s.i+4)) == 3997784U)
									{
										// Skips six chars: the Int64 covers chars 0 to 3, and the
										// UInt32 covers chars 4 and 5.
										s.i += 6;

										if(haveINDEX)
										{
											throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.IllegalAttribut, "INDEX", s.dringend);
										}
					
										u.m_INDEX = s.mScanText();
										haveINDEX = true;
									}
										
									// Abbruchsbedingungen fuer die Attribut-Schleife:
									else if(*(s.pszScanner+s.i) == 62
										|| (*(s.pszScanner+s.i) == 47 &&
										*(s.pszScanner+s.i+1) == 62))
										break;
									else
									    s.UnbekanntesAttribut();
								}
							}
						}
					}
				}
			}

			// Apart from exceptions, the loop is left only through the break at the end of the
			// start tag. An unknown name goes to UnbekanntesAttribut.
			s.zMerker = null;
			// DEST is required, so a start tag without it is rejected with MissingAttribut and
			// this element's type name.
			if(!bSubTag1)
			{
				throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingAttribut, "TD-EVENT-SERVICE-INSTANCE-FIELDSERVICE-INSTANCE-TO-PORT-PROTOTYPE-MAPPING-REF", s.dringend);
			}

			// Assumes content follows. EmptyElementTagTestWert is asked only when the start tag
			// did not end with '>'.
			bScanEndTag = true;
			// Erster Test auf EMPTY-Element-Tag:
			if(*(s.pszScanner + s.i) == 62) // '>'
				++s.i;
			else
				bScanEndTag = s.EmptyElementTagTestWert();

			if(bScanEndTag)
			{
				//die eigene Value der i.d.R. einzeiligen, simplen Klasse einlesen:
				System.String sValue1 = s.ZusGrenzenImport();
				// The stored text is the result of ZusGrenzenImport followed by Rest.
				u.m_Value = sValue1 + s.Rest();
			
				s.ScanWeiter();
			}
			else
			{
				s.ScanWeiter();
			}
					
			// Attributes that were absent stay null, so aedInhalt leaves them out again when the
			// object is written.
			return u;
		}
	}
}
