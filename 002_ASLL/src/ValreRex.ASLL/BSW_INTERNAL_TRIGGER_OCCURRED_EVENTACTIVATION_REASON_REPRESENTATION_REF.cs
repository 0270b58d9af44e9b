/*
 * Writes and reads one reference element that has a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and text content held in Value. ToXml calls
 * ToXmlInternal, which writes the start tag, the attributes, the text and the end tag to an
 * XmlStreamWriter. The string FromXml opens an XmlLoad scanner on the input and passes it to the
 * scanner-based FromXml. That method reads attributes in a loop until the start tag ends, rejects
 * duplicate attributes and a missing DEST, and then reads the text. The S, T, BASE,
 * BLUEPRINT-VALUE and INDEX fields are inherited through ARRefBase.
 */
using XmlLoad = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL 
{
	//CLASS
	public class BSW_INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase 
    {
		//FIELDS
		protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Text content of the element; it stays null after parsing a self-closing tag, and when it
		/// is null no text is written.
		/// </summary>
		protected string m_Value;
		//END OF FIELDS

		//PROPERTIES
		public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST 
        {
			get { return m_DEST; }
			set { m_DEST = value; }
		}

		public string Value 
        {
			get { return m_Value; }
			set { m_Value = value; }
		}
		//END OF PROPERTIES

		//METHODS
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Verify runs before any output is produced.
			LibraryGuard.Verify();
			ToXmlInternal(sbXml, sTag, sType);
			// The CR LF pair is written only here, so a caller that uses ToXmlInternal directly
			// gets no trailing line break.
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}
		//END OF METHODS

		//INTERNAL METHODS
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed amounts plus eight times the length of each non-null optional string. For
			// example, with sTag "X", m_S of 3 characters and every other string null: 178 + 24 =
			// 202.
			int nSize = 5 + sTag.Length + 8 + 35 + 5 + (m_S == null ? 0 : m_S.Length << 3) + 5 + (m_T == null ? 0 : m_T.Length << 3) + 8 + (m_BASE == null ? 0 : m_BASE.Length << 3) +
				19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3) + 9 + (m_INDEX == null ? 0 : m_INDEX.Length << 3) + 71 + 12;

            // The count is handed to the writer before the first character of the element.
            sbXml.__n25847212264bcb4a2fbc2383((uint)nSize);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

			// xsi:type is added only when the caller's sType differs from this element's own type
			// name. Passing that exact name leaves the attribute out.
			if (sType != "BSW-INTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF")
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"BSW-INTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");

			// DEST is written on every call, because FromXml rejects an element that lacks it.
			sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
			if (m_DEST < (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)1)
                sbXml.__nb34cdb7d35bdf9c33b336216(EnumStrings.ExecutableEntityActivationReasonSubtypes[(int)m_DEST]);
            sbXml.__n34ba19e9bfdbd1b774bd8080('"');

			// Each optional attribute is written only when its value is non-null. An empty string
			// still produces S="".
			if (m_S != null) 
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

			if (m_T != null) 
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

			if (m_BASE != null) 
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BASE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

			if (m_BLUEPRINT_VALUE != null) 
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
                sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

			if (m_INDEX != null) 
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
                sbXml.__n3a49d911419a67196df561c9(m_INDEX);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            sbXml.__n34ba19e9bfdbd1b774bd8080('>');
			
			// No text is written when m_Value is null, which gives an empty element with an open
			// and close tag.
			if (m_Value != null)
                sbXml.__n3a49d911419a67196df561c9(m_Value);

            sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		//END OF INTERNAL METHODS

		//STATIC METHODS
		public static BSW_INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
		{
			LibraryGuard.Verify();

			bool bScanEndTag;

            // The using block disposes the scanner once parsing ends. The end-tag flag from the
            // inner call is discarded.
            using (XmlLoad s = new XmlLoad(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
            {
                return FromXml(s, out bScanEndTag);
            }
		}

		internal static unsafe BSW_INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(XmlLoad s, out bool bScanEndTag)
		{
			BSW_INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF oObj = new BSW_INTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF();
			
			// One flag per attribute, used to detect duplicates. Only DEST's flag is checked after
			// the loop.
			bool DEST_IsDef = false;
			bool S_IsDef = false;
			bool T_IsDef = false;
			bool BASE_IsDef = false;
			bool BLUEPRINT_VALUE_IsDef = false;
			bool INDEX_IsDef = false;
			while (true) 
            {
				s.__n5e747b5623309ecb8547ce49();
				// These two scanner calls run before each attribute test in the loop.
				s.__n25847212264bcb4a2fbc2383(16);

				// aClassAttrName is set to each candidate name before that candidate is tested,
				// and it is cleared after the loop.
				s.aClassAttrName = "DEST";

				// A one-character check comes first. The subtract-and-OR expression is zero only
				// when every wide read equals its constant, so several characters are compared at
				// once.
				if (*(char*)(s.iXml + ((s.iCursor + 1) << 1)) == 'E' && (*(long*)(s.iXml + (s.iCursor << 1)) - 23644254530502724L | *(short*)(s.iXml + ((s.iCursor + 4) << 1)) - 61) == 0) 
                {
					// Moves past the four-letter name plus one more character: 4 + 1 = 5.
					s.iCursor += 5;

					// A second DEST throws DupAttr at iCursorStart, so the first value is never
					// overwritten.
					if (DEST_IsDef)
						throw new XmlScanException(Error.DupAttr, "DEST", s.iCursorStart);

					// The scanner call returns an integer that is matched against the same
					// EnumStrings table that ToXml indexes.
					oObj.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(EnumStrings.ExecutableEntityActivationReasonSubtypes);

					DEST_IsDef = true;
				} else 
                {
					s.aClassAttrName = "S";

					// A single int read covers two UTF-16 characters, which is enough for the
					// one-letter name and the character after it.
					if (*(int*)(s.iXml + (s.iCursor << 1)) == 3997779) 
                    {
						s.iCursor += 2;

						if (S_IsDef)
							throw new XmlScanException(Error.DupAttr, "S", s.iCursorStart);

						oObj.m_S = s.__n895a7a184db74916e849a5ff();

						S_IsDef = true;
					} else 
                    {
						s.aClassAttrName = "T";

						if (*(int*)(s.iXml + (s.iCursor << 1)) == 3997780) 
                        {
							s.iCursor += 2;

							if (T_IsDef)
								throw new XmlScanException(Error.DupAttr, "T", s.iCursorStart);

							oObj.m_T = s.__n895a7a184db74916e849a5ff();

							T_IsDef = true;
						} else 
                        {
							s.aClassAttrName = "BASE";

							if (*(char*)(s.iXml + ((s.iCursor + 1) << 1)) == 'A' && (*(long*)(s.iXml + (s.iCursor << 1)) - 19422129879580738L | *(short*)(s.iXml + ((s.iCursor + 4) << 1)) - 61) == 0) 
                            {
								s.iCursor += 5;

								if (BASE_IsDef)
									throw new XmlScanException(Error.DupAttr, "BASE", s.iCursorStart);

								oObj.m_BASE = s.__n895a7a184db74916e849a5ff();

								BASE_IsDef = true;
							} else 
                            {
								s.aClassAttrName = "BLUEPRINT-VALUE";

								// Four long reads cover 16 characters, which is the 15 letters of
								// BLUEPRINT-VALUE plus one.
								if (*(char*)(s.iXml + ((s.iCursor + 1) << 1)) == 'L' && (*(long*)(s.iXml + (s.iCursor << 1)) - 19422138470236226L | *(long*)(s.iXml + ((s.iCursor + 4) << 1)) - 21955361721417808L | *(long*)(s.iXml + ((s.iCursor + 8) << 1)) - 18296242856329300L | *(long*)(s.iXml + ((s.iCursor + 12) << 1)) - 17170269937664076L) == 0) 
                                {
									s.iCursor += 16;

									if (BLUEPRINT_VALUE_IsDef)
										throw new XmlScanException(Error.DupAttr, "BLUEPRINT-VALUE", s.iCursorStart);

									oObj.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();

									BLUEPRINT_VALUE_IsDef = true;
								} else 
                                {
									s.aClassAttrName = "INDEX";

									// One long read covers four characters and the int read covers
									// two, matching the 5 + 1 = 6 cursor step.
									if (*(char*)(s.iXml + ((s.iCursor + 1) << 1)) == 'N' && (*(long*)(s.iXml + (s.iCursor << 1)) - 19422065455923273L | (long)(ulong)(*(int*)(s.iXml + ((s.iCursor + 4) << 1)) - 3997784)) == 0) 
                                    {
										s.iCursor += 6;

										if (INDEX_IsDef)
											throw new XmlScanException(Error.DupAttr, "INDEX", s.iCursorStart);

										oObj.m_INDEX = s.__n895a7a184db74916e849a5ff();

										INDEX_IsDef = true;
									} else 
                                    {

										// A '>' or "/>" at the cursor ends the attribute loop.
										// Anything else goes to the next call, and the attribute
										// it belongs to is not stored.
										if (*(char*)(s.iXml + (s.iCursor << 1)) == '>' || (*(char*)(s.iXml + (s.iCursor << 1)) == '/' && *(char*)(s.iXml + ((s.iCursor + 1) << 1)) == '>')) break;

										s.__n81a45d805e05f83160c284ff();

									}

								}

							}

						}

					}

				}

			}

			s.aClassAttrName = null;
			
			// Of all the attributes, only DEST is required.
			if (!DEST_IsDef)
				throw new XmlScanException(Error.MissingAttr, "BSW-INTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.iCursorStart);

			bScanEndTag = true;
			// A bare '>' is consumed and content follows. Otherwise the scanner call decides
			// whether there is content to read.
			if (*(char*)(s.iXml + (s.iCursor << 1)) != '>') 
				bScanEndTag = s.__nfe493f531edc16447b242354();
			else s.iCursor++;

			if (bScanEndTag)
			{

				string sText = s.__n07a82d4871b7af9b64a27f37();

				// The text is assembled from two scanner reads that are concatenated into m_Value.
				oObj.m_Value = sText + s.__n2b556f842dd784d15915e97c();

				s.__n5e747b5623309ecb8547ce49();
			}
			else
				s.__n5e747b5623309ecb8547ce49();

			return oObj;
		}
		//END OF STATIC METHODS

	}
	//END OF CLASS

}
