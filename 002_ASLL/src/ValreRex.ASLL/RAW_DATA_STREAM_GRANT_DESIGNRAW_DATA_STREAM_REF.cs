/*
 * Converts a reference element to and from XML. The element has a DEST enumeration attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml and the
 * string FromXml are the public entry points: each starts a Meta pattern scope, then hands off to
 * WriteXml or the scanner-based FromXml, which callers holding a writer or scanner can use
 * directly. Reading accepts attributes in any order, matches names by comparing several characters
 * per pointer read, rejects repeats and requires DEST.
 */
using XmlScanner01 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF;
using System.Xml.XPath;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF : ARRefBase
	{

		/// <summary>
		/// Required when reading: FromXml throws MandatoryAttributeMissing if DEST is absent.
		/// </summary>
		protected RAW_DATA_STREAM_CLIENT_INTERFACE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public RAW_DATA_STREAM_CLIENT_INTERFACE__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}

			set
			{
				m_DEST = value;
			}
		}

		public string Value
		{
			get
			{
				return m_Value;
			}

			set
			{
				m_Value = value;
			}
		}

		/// <summary>
		/// WriteXml adds no line break of its own, so only this entry point ends the element with
		/// CR LF.
		/// </summary>
		public override void ToXml (XmlStreamWriter sbXml, string sTag, string sType) 
		{
		    Meta.StartPatternScope();
			WriteXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml (XmlStreamWriter sbXml, string sTag, string sType) 
		{
			// Size estimate for Ensure, with each optional string counted at eight units per
			// character. For example, sTag "REF" with every optional field null gives
			// 5+3+8+32+5+5+8+19+9+47+12 = 153.
			int iLength	=	5 	/*tagstart+newline+end*/
						+	sTag.Length
						+	8	/*terminalend+newline*/
						+ 	32	/*attribute-string-000*/
						+ 	5	/*attribute-string-001*/
						+	(m_S != null ? m_S.Length * 8 : 0)	/*attribute-string-000*/
						+ 	5	/*attribute-string-001*/
						+	(m_T != null ? m_T.Length * 8 : 0)	/*attribute-string-000*/
						+ 	8	/*attribute-string-001*/
						+	(m_BASE != null ? m_BASE.Length * 8 : 0)	/*attribute-string-000*/
						+ 	19	/*attribute-string-001*/
						+	(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)	/*attribute-string-000*/
						+ 	9	/*attribute-string-001*/
						+	(m_INDEX != null ? m_INDEX.Length * 8 : 0)	/*attribute-string-000*/
						+	47 +12;
			sbXml.Ensure ((uint) iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);			
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from this class's element type.
			if (sType != "RAW-DATA-STREAM-GRANT-DESIGNRAW-DATA-STREAM-REF")
			{
				sbXml.Append(" xsi:type=\"RAW-DATA-STREAM-GRANT-DESIGNRAW-DATA-STREAM-REF\"");				
			}
			sbXml.Append(" DEST=\"");
			if ((int) m_DEST < 1)
			{
				sbXml.Append(RAW_DATA_STREAM_CLIENT_INTERFACE__SUBTYPES_ENUMConvert.GetName(m_DEST));
			}
			sbXml.Append('\"');
			// Each optional attribute is written only when its field is non-null, always in the
			// order S, T, BASE, BLUEPRINT-VALUE, INDEX, and its value is appended as stored.
			if (m_S != null) 
			{
				sbXml.Append(" S=\"");
				sbXml.Append ((string) m_S);				
				sbXml.Append('\"');
			}
			if (m_T != null) 
			{
				sbXml.Append(" T=\"");
				sbXml.Append ((string) m_T);				
				sbXml.Append('\"');
			}
			if (m_BASE != null) 
			{
				sbXml.Append(" BASE=\"");
				sbXml.Append ((string) m_BASE);				
				sbXml.Append('\"');
			}
			if (m_BLUEPRINT_VALUE != null) 
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.Append ((string) m_BLUEPRINT_VALUE);				
				sbXml.Append('\"');
			}
			if (m_INDEX != null) 
			{
				sbXml.Append(" INDEX=\"");
				sbXml.Append ((string) m_INDEX);				
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			// A null m_Value produces an empty body between the start tag and the closing tags for
			// sTag.
			if (m_Value != null)
			{
				sbXml.Append (m_Value);
			}
			sbXml.AppendTags(sTag);
		}

		// Deserializing...
		public static RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF FromXml (string sXml)
		{
			Meta.StartPatternScope();
			// The scanner is disposed when parsing returns, and the end-tag flag is discarded.
			using (XmlScanner01  sXmlScanner = new XmlScanner01(sXml, "RAW-DATA-STREAM-REF", false))
			{
				bool bScanEndTag;
				return FromXml(sXmlScanner, out bScanEndTag);
			}
		}
		/// <summary>
		/// Starts at the scanner's Begin position and builds a new instance. Each has_ flag tracks
		/// whether its attribute has already been read.
		/// </summary>
		internal static unsafe RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF FromXml(XmlScanner01 sXmlScanner, out bool bScanEndTag) 
		{
			RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF that	= 	new RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF();
			bool has_DEST	=	false;
			bool has_S	=	false;
			bool has_T	=	false;
			bool has_BASE	=	false;
			bool has_BLUEPRINT_VALUE	=	false;
			bool has_INDEX	=	false;
			
			while (true)
			{
				sXmlScanner.SkipSpaces ();
				// The longest name test reads a long at offset 12, which reaches character 15, so
				// at least 16 characters must be available.
				sXmlScanner.Ensure (16);
				sXmlScanner.CurrentReadPosition = "DEST";				
				// The single-character test at offset 1 is a cheap pre-check. The long read then
				// compares four characters at once, and character 4 must be '='. Subtracting the
				// expected values and OR-ing the results gives zero only when everything matches.
				if ((sXmlScanner.PositionChar[(sXmlScanner.Begin + 0) + 1] == 'E')
				&& (((*(long*)(sXmlScanner.PositionChar + ((sXmlScanner.Begin + 0) + 0))) - 23644254530502724L) 
				| (((sXmlScanner.PositionChar[(sXmlScanner.Begin + 0) + 4] - '=')))) == 0L)
				{
					// Moves past the four-character name and its '=' so that value selection
					// starts at the value.
					sXmlScanner.Begin += 5;
					if (has_DEST)
					{
						// A repeated attribute is an error rather than overwriting the earlier
						// value.
						throw new XmlScanException (Error.AttributeMayOccurOnlyOnceWithinSet, "DEST", sXmlScanner.EssentialXmlCode);
					}
					that.m_DEST		=	(RAW_DATA_STREAM_CLIENT_INTERFACE__SUBTYPES_ENUM) sXmlScanner.SelectAttributeValue (RAW_DATA_STREAM_CLIENT_INTERFACE__SUBTYPES_ENUMConvert.GetTable());					
					has_DEST	=	true;
					continue;
				}
				sXmlScanner.CurrentReadPosition = "S";				
				// A one-letter name and the character after it are compared together in a single
				// uint read.
				if (( *(uint*)(sXmlScanner.PositionChar + ((sXmlScanner.Begin + 0) + 0)) == 3997779))
				{
					sXmlScanner.Begin += 2;
					if (has_S)
					{
						throw new XmlScanException (Error.AttributeMayOccurOnlyOnceWithinSet, "S", sXmlScanner.EssentialXmlCode);
					}
					that.m_S		=	sXmlScanner.SelectAttributeValueString ();					
					has_S	=	true;
					continue;
				}
				sXmlScanner.CurrentReadPosition = "T";				
				if (( *(uint*)(sXmlScanner.PositionChar + ((sXmlScanner.Begin + 0) + 0)) == 3997780))
				{
					sXmlScanner.Begin += 2;
					if (has_T)
					{
						throw new XmlScanException (Error.AttributeMayOccurOnlyOnceWithinSet, "T", sXmlScanner.EssentialXmlCode);
					}
					that.m_T		=	sXmlScanner.SelectAttributeValueString ();					
					has_T	=	true;
					continue;
				}
				sXmlScanner.CurrentReadPosition = "BASE";				
				if ((sXmlScanner.PositionChar[(sXmlScanner.Begin + 0) + 1] == 'A')
				&& (((*(long*)(sXmlScanner.PositionChar + ((sXmlScanner.Begin + 0) + 0))) - 19422129879580738L) 
				| (((sXmlScanner.PositionChar[(sXmlScanner.Begin + 0) + 4] - '=')))) == 0L)
				{
					sXmlScanner.Begin += 5;
					if (has_BASE)
					{
						throw new XmlScanException (Error.AttributeMayOccurOnlyOnceWithinSet, "BASE", sXmlScanner.EssentialXmlCode);
					}
					that.m_BASE		=	sXmlScanner.SelectAttributeValueString ();					
					has_BASE	=	true;
					continue;
				}
				sXmlScanner.CurrentReadPosition = "BLUEPRINT-VALUE";				
				if ((sXmlScanner.PositionChar[(sXmlScanner.Begin + 0) + 1] == 'L')
				&& (((*(long*)(sXmlScanner.PositionChar + ((sXmlScanner.Begin + 0) + 0))) - 19422138470236226L) 
				|  ((*(long*)(sXmlScanner.PositionChar + ((sXmlScanner.Begin + 0) + 4))) - 21955361721417808L) 
				|  ((*(long*)(sXmlScanner.PositionChar + ((sXmlScanner.Begin + 0) + 8))) - 18296242856329300L) 
				|  ((*(long*)(sXmlScanner.PositionChar + ((sXmlScanner.Begin + 0) + 12))) - 17170269937664076L)) == 0L)
				{
					sXmlScanner.Begin += 16;
					if (has_BLUEPRINT_VALUE)
					{
						throw new XmlScanException (Error.AttributeMayOccurOnlyOnceWithinSet, "BLUEPRINT-VALUE", sXmlScanner.EssentialXmlCode);
					}
					that.m_BLUEPRINT_VALUE		=	sXmlScanner.SelectAttributeValueString ();					
					has_BLUEPRINT_VALUE	=	true;
					continue;
				}
				sXmlScanner.CurrentReadPosition = "INDEX";				
				if ((sXmlScanner.PositionChar[(sXmlScanner.Begin + 0) + 1] == 'N')
				&& (((*(long*)(sXmlScanner.PositionChar + ((sXmlScanner.Begin + 0) + 0))) - 19422065455923273L) 
				|  ((*(uint*)(sXmlScanner.PositionChar + ((sXmlScanner.Begin + 0) + 4))) - 3997784)) == 0L)
				{
					sXmlScanner.Begin += 6;
					if (has_INDEX)
					{
						throw new XmlScanException (Error.AttributeMayOccurOnlyOnceWithinSet, "INDEX", sXmlScanner.EssentialXmlCode);
					}
					that.m_INDEX		=	sXmlScanner.SelectAttributeValueString ();					
					has_INDEX	=	true;
					continue;
				}
				// Reached only when no known name matched. Either '>' or "/>" ends the attribute
				// list; anything else is treated as an unknown attribute and skipped, not
				// rejected.
				if (sXmlScanner.PositionChar[sXmlScanner.Begin] == '>' 
				|| ((sXmlScanner.PositionChar[sXmlScanner.Begin] == '/' ) 
				&& sXmlScanner.PositionChar[(sXmlScanner.Begin + 1)] == '>'))
				{
					break;
				}
				sXmlScanner.SkipAttributeValue();
			}
			sXmlScanner.CurrentReadPosition = null;
			// DEST is checked only after the whole attribute list, so it may appear anywhere in
			// it.
			if (!has_DEST)
			{
				throw new XmlScanException (Error.MandatoryAttributeMissing, "RAW-DATA-STREAM-GRANT-DESIGNRAW-DATA-STREAM-REF", sXmlScanner.EssentialXmlCode);
			}
			bScanEndTag = true;
			// With '>', content follows and is read. Otherwise ScanEndTagClosure decides whether
			// there is content to read.
			if (sXmlScanner.PositionChar[sXmlScanner.Begin] == '>')
			{
				sXmlScanner.Begin++;
			}
			else
			{
               	bScanEndTag = sXmlScanner.ScanEndTagClosure();
            }
            if (bScanEndTag)
            {
            	string sDelimitedString = sXmlScanner.SelectDelimitedString ();
            	// The text content is the delimited string joined with the scanner's current
            	// string.
            	that.m_Value = sDelimitedString + sXmlScanner.CurrentString();
				sXmlScanner.SkipSpaces();
            }
            else 
            {
				sXmlScanner.SkipSpaces();
            }
            return that;
		}

	} // RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF
} // namespace ValreRex.ASLL
