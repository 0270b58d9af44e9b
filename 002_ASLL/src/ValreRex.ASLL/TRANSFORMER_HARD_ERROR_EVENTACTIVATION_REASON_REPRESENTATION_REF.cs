/*
 * Reads and writes one reference element: a required DEST attribute holding an enum value, the
 * optional string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content kept in
 * Value. ToXml hands the work to the internal writer, which emits the opening tag, the attributes
 * and the escaped text, then adds a line break after the end tag. FromXml wraps a string in a
 * scanner and calls ney. ney reads attributes until the tag closes, then collects the text.
 * Enclosing parsers can call ney directly with a scanner already placed at the element's
 * attributes, and it reports through bScanEndTag whether content followed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TRANSFORMER_HARD_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{ 
	 
	public partial class TRANSFORMER_HARD_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase 
	{
	  //---------------------------------------------------------------------------------------------------- 
	  //-- Members of the 'RefType' class are directly accessable as datamembers of declared 
	  //-- properties or their types must inherit from class 'ValreRex.Xml.Helper.XmlObject'. 
	  //------ 
		 
		protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST; 
		 
		/// <summary>
		/// DEST is mandatory on input, because ney throws MissingAttribute when it is absent. On
		/// output the DEST attribute is always written, even when its text is empty.
		/// </summary>
		public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST 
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
		 
		protected string m_Value; 
		 
		/// <summary>
		/// Element text. A null Value writes nothing between the tags. On parsing, it is built from
		/// ScanText followed by ScanStreamText.
		/// </summary>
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
		 
	  //-- ---------------------------- 
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Debug.Assert(sTag != null); 
			// sType may be null or the exact type name. Passing null makes the writer add an
			// xsi:type attribute.
			Debug.Assert(sType == null || sType == "TRANSFORMER-HARD-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF"); 
			__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType); 
			sbXml.AppendLine();
		} 
		 
	  //-- ---------------------------- 
		internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
		{
		  		  //-- 5 + sTag.Length + 8+35 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 64 + 12 
			sbXml.EnsureCapacityUnchecked( 
			5 + (uint) sTag.Length 
			+ 8 + 35 
			+ 5 + (m_S != null ? (uint) m_S.Length * 8 : 0) 
			+ 5 + (m_T != null ? (uint) m_T.Length * 8 : 0) 
			+ 8 + (m_BASE != null ? (uint) m_BASE.Length * 8 : 0) 
			+ 19 + (m_BLUEPRINT_VALUE != null ? (uint) m_BLUEPRINT_VALUE.Length * 8 : 0) 
			+ 9 + (m_INDEX != null ? (uint) m_INDEX.Length * 8 : 0) 
			+ 64 + 12 
			); 
			// For a one-character tag with every optional string null, the capacity reserved above
			// is 5+1+8+35+5+5+8+19+9+64+12 = 171. Each non-null string adds eight times its
			// length.
			sbXml.AppendChar('<');
			sbXml.AppendChars(sTag);
			// This runs for null or any other sType, so the concrete type is declared unless the
			// caller already names it.
			if (sType != "TRANSFORMER-HARD-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF") 
			{
				sbXml.AppendChars(" xsi:type=\"TRANSFORMER-HARD-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF\""); 
			} 
			sbXml.AppendChars(" DEST=\"");
			// The text comes from the shared enum lookup table, indexed by the integer value, and
			// only when that value is below 1. For any other value, DEST is written with empty
			// quotes.
			if ((int) m_DEST < 1)
			{ 
				sbXml.AppendChars(global::ValreRex.ASLL.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM_.m_aaTextLookup[(int) m_DEST]); 
			} 
			sbXml.AppendChar('"');
			// Each optional attribute is left out entirely when null. A non-null value, even an
			// empty one, is written through EncodeXmlValue.
			if (m_S != null)
			{
				sbXml.AppendChars(" S=\"");
				sbXml.EncodeXmlValue(m_S);
				sbXml.AppendChar('"');
			}
			if (m_T != null)
			{
				sbXml.AppendChars(" T=\"");
				sbXml.EncodeXmlValue(m_T);
				sbXml.AppendChar('"');
			}
			if (m_BASE != null)
			{
				sbXml.AppendChars(" BASE=\"");
				sbXml.EncodeXmlValue(m_BASE);
				sbXml.AppendChar('"');
			}
			if (m_BLUEPRINT_VALUE != null)
			{
				sbXml.AppendChars(" BLUEPRINT-VALUE=\"");
				sbXml.EncodeXmlValue(m_BLUEPRINT_VALUE);
				sbXml.AppendChar('"');
			}
			if (m_INDEX != null)
			{
				sbXml.AppendChars(" INDEX=\"");
				sbXml.EncodeXmlValue(m_INDEX);
				sbXml.AppendChar('"');
			}
			sbXml.AppendChar('>');
			if (m_Value != null)
			{ 
				sbXml.EncodeXmlValue(m_Value);
			} 
			// '>' has already been written, so the element always gets a separate end tag, even
			// when Value is null.
			sbXml.AppendEndTag(sTag);
		} 
		 
	  //-- ---------------------------- 
		public static TRANSFORMER_HARD_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
		{
			Debug.Assert(sXml != null); 
			// The scanner is disposed as soon as ney returns, so FromXml has no use for
			// bScanEndTag.
			using(XmlScanner s = new XmlScanner(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false)) 
			{ 
				bool bScanEndTag; 
				return ney(s, out bScanEndTag); 
			} 
		} 
		 
	  //-- ---------------------------- 
		internal static unsafe TRANSFORMER_HARD_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF ney( 
		XmlScanner s, 
		out bool bScanEndTag 
		)
		{ 
		  // One flag per attribute records whether it has been seen, so that a second occurrence
		  // can be rejected.
		  TRANSFORMER_HARD_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF pnobj = new TRANSFORMER_HARD_ERROR_EVENTACTIVATION_REASON_REPRESENTATION_REF();
		  //-- _Attribute: DEST 
		  bool bAttrSet_DEST = false; 
		  //-- _Attribute: S 
		  bool bAttrSet_S = false; 
		  //-- _Attribute: T 
		  bool bAttrSet_T = false; 
		  //-- _Attribute: BASE 
		  bool bAttrSet_BASE = false; 
		  //-- _Attribute: BLUEPRINT-VALUE 
		  bool bAttrSet_BLUEPRINT_VALUE = false; 
		  //-- _Attribute: INDEX 
		  bool bAttrSet_INDEX = false; 
		  // Each pass skips spaces, then tests the attribute names in a fixed order by comparing
		  // the next characters with constants packed into integer reads. acAttribute is set to
		  // the name being tried before each test.
		  for (;;) 
		  {
			s.SkipSpacesUnchecked(); 
			// 16 covers the furthest read in the loop: the BLUEPRINT-VALUE test's eight-byte read
			// at lPos + 12.
			s.EnsureUncheckedCapacity(16); 
			s.acAttribute = "DEST";
			// The one-character check at lPos + 1 rejects most other names before the wider test.
			// In that test the differences are OR-ed together, so the result is zero only when
			// every packed part matches.
			if (*(ushort *)(s.fpCur + (s.lPos + 1)) == (ushort) (char) 'E' && (*(long *)(s.fpCur + s.lPos) - (long)23644254530502724L | *(ushort *) (s.fpCur + (s.lPos + 4)) - 61) == 0) 
			{ 
				s.lPos = s.lPos + 5;
				if (bAttrSet_DEST) 
				{ 
					// A repeated attribute throws DoubleAttribute instead of overwriting the first
					// value.
					throw new XmlScanException(Error.DoubleAttribute, "DEST", s.pwosStart);
				} 
				// Parsing uses the same lookup table as writing, so the text-to-number mapping
				// stays the same in both directions.
				pnobj.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM) s.__n94e3eb4631c0de35e1c1c7c6(global::ValreRex.ASLL.EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM_.m_aaTextLookup);
				bAttrSet_DEST = true; 
			} else 
			{ 
			s.acAttribute = "S";
			// The one-letter names S and T each need only a single four-byte read, which covers
			// the letter and the following character. lPos then advances by 2.
			if (*(uint *)(s.fpCur + s.lPos) == (ulong) 3997779) 
			{ 
				s.lPos = s.lPos + 2;
				if (bAttrSet_S) 
				{ 
					throw new XmlScanException(Error.DoubleAttribute, "S", s.pwosStart);
				} 
				pnobj.m_S = s.ScanAttributeText();
				bAttrSet_S = true; 
			} else 
			{ 
			s.acAttribute = "T";
			if (*(uint *)(s.fpCur + s.lPos) == (ulong) 3997780) 
			{ 
				s.lPos = s.lPos + 2;
				if (bAttrSet_T) 
				{ 
					throw new XmlScanException(Error.DoubleAttribute, "T", s.pwosStart);
				} 
				pnobj.m_T = s.ScanAttributeText();
				bAttrSet_T = true; 
			} else 
			{ 
			s.acAttribute = "BASE";
			if (*(ushort *)(s.fpCur + (s.lPos + 1)) == (ushort) (char) 'A' && (*(long *)(s.fpCur + s.lPos) - (long)19422129879580738L | *(ushort *) (s.fpCur + (s.lPos + 4)) - 61) == 0) 
			{ 
				s.lPos = s.lPos + 5;
				if (bAttrSet_BASE) 
				{ 
					throw new XmlScanException(Error.DoubleAttribute, "BASE", s.pwosStart);
				} 
				pnobj.m_BASE = s.ScanAttributeText();
				bAttrSet_BASE = true; 
			} else 
			{ 
			s.acAttribute = "BLUEPRINT-VALUE";
			if (*(ushort *)(s.fpCur + (s.lPos + 1)) == (ushort) (char) 'L' && (*(long *)(s.fpCur + s.lPos) - (long)19422138470236226L | *(long *)(s.fpCur + (s.lPos + 4)) - (long)21955361721417808L | *(long *)(s.fpCur + (s.lPos + 8)) - (long)18296242856329300L | *(long *)(s.fpCur + (s.lPos + 12)) - (long)17170269937664076L) == 0) 
			{ 
				s.lPos = s.lPos + 16;
				if (bAttrSet_BLUEPRINT_VALUE) 
				{ 
					throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", s.pwosStart);
				} 
				pnobj.m_BLUEPRINT_VALUE = s.ScanAttributeText();
				bAttrSet_BLUEPRINT_VALUE = true; 
			} else 
			{ 
			s.acAttribute = "INDEX";
			if (*(ushort *)(s.fpCur + (s.lPos + 1)) == (ushort) (char) 'N' && (*(long *)(s.fpCur + s.lPos) - (long)19422065455923273L | *(uint *) (s.fpCur + (s.lPos + 4)) - 3997784) == 0) 
			{ 
				s.lPos = s.lPos + 6;
				if (bAttrSet_INDEX) 
				{ 
					throw new XmlScanException(Error.DoubleAttribute, "INDEX", s.pwosStart);
				} 
				pnobj.m_INDEX = s.ScanAttributeText();
				bAttrSet_INDEX = true; 
			} else 
			{ 
		// The loop exits on '>' or on '/' followed by character 62. Anything else unmatched goes
		// to SkipWordSpacesUnchecked and the loop repeats, so this loop itself raises no error for
		// an unknown name.
		if (*(ushort *)(s.fpCur + s.lPos) == (ushort) (char) '>' || *(ushort *)(s.fpCur + s.lPos) == (ushort) (char) '/' && *(ushort *)(s.fpCur + (s.lPos + 1)) == (ushort) (char)62) 
		{
		  break; 
		}
		  s.SkipWordSpacesUnchecked();
			} 
			} 
			} 
			} 
			} 
			} 
		  } 
		  s.acAttribute = null;
		  // The check comes after the loop so that DEST may appear in any position among the
		  // attributes.
		  if (!bAttrSet_DEST) 
		  { 
			throw new XmlScanException(Error.MissingAttribute, "TRANSFORMER-HARD-ERROR-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.pwosStart);
		  } 
		  bScanEndTag = true; 
				  // After the loop the scanner is at either '>' or '/'. At '>' the character is
				  // consumed and content follows. At '/' the else branch lets ScanXmlContentStart
				  // decide.
				  if (*(ushort *)(s.fpCur + s.lPos) == (ushort) (char) '>') 
				  { 
					s.lPos++; 
				  } else 
				  { 
		  bScanEndTag = s.ScanXmlContentStart();
				  } 
		  if (bScanEndTag) 
		  { 
			  string sText0 = s.ScanText(); 
			  // In C#, concatenating a null string acts like an empty one, so a null from ScanText
			  // still yields the streamed part.
			  pnobj.m_Value = sText0 + s.ScanStreamText(); 
		  s.SkipSpacesUnchecked(); 
		  } else 
		  { 
		  s.SkipSpacesUnchecked(); 
		  } 
		  return pnobj; 
		} 
	 
	} 
	 
} 
