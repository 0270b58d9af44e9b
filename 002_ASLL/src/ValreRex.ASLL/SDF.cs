/*
 * Serializes and parses three XML element types: SDF, which has S, T and GID attributes and an
 * optional VALUE child, and two wrappers that each hold a repeated child list. ToXml writes the
 * element and then a line break, while ToXmlRef writes only the element, so parents can nest it.
 * FromXml wraps a string in an XmlScanner that is given the expected root tag and hands it to
 * _FromXml. _FromXml reads the scanner's UTF-16 buffer through unsafe pointer reads at the cursor
 * s.i. Child types parse at the same shared cursor, so each step must leave s.i just past what it
 * consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDF;
using System.Collections.Generic;
using System.Xml.Serialization;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
    public partial class SDF: ARObjectBase 
    {
        /// <summary>
        /// Null means no GID attribute is written, and none was seen while parsing.
        /// </summary>
        protected string m_GID = null;
        /// <summary>
        /// Null means no VALUE element is written, and none was found while parsing.
        /// </summary>
        protected NUMERICAL_VALUE_VARIATION_POINT m_VALUE = null;

        public  string GID
        {
            get { return m_GID; }
            set { m_GID = value;}
        }
        public  NUMERICAL_VALUE_VARIATION_POINT VALUE
        {
            get { return m_VALUE; }
            set { m_VALUE = value;}
        }
        #region ToXml()
        /// <summary>
        /// sType is the type the caller expects; ToXmlRef compares it with "SDF" to decide whether
        /// to emit xsi:type.
        /// </summary>
        public  override void ToXml (XmlStreamWriter sbXml, string sTag, string sType)
        {
    d.h.oop.__n27e57941036901c1dd22e0d4();
			ToXmlRef (sbXml, sTag, sType);
			sbXml.Append_CRLF ();
		}
		internal void 
		ToXmlRef (XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The reservation is a size estimate that counts each present string at eight times
			// its length. Example: tag "SDF", no S or T, GID "ab": 5+3+5+0+5+0+7+16+3+12 = 56.
			uint _Xs = 
				(uint) (5 + sTag.Length  + 5 + (m_S == null ? 0 : m_S.Length<<3) +
				5 + (m_T == null ? 0 : m_T.Length<<3) 
				+7 + (m_GID == null ? 0 : m_GID.Length<<3) +3
				+ 12 );
			
			sbXml.ReserveMemory (_Xs);
			sbXml.Append ((char)'<');
			sbXml.Append (sTag); 
			// A caller that declares another type name gets an explicit xsi:type="SDF", so the
			// element can be read back as SDF.
			if (sType != "SDF")
			{
				sbXml.Append(" xsi:type=\"SDF\"");
			}
            // Attributes are written in the order S, T, GID, each with its value passed through
            // AppendEscape.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscape(m_S);
                sbXml.Append((char)'\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscape(m_T);
                sbXml.Append((char)'\"');
            }
			if (m_GID != null)
			{
				sbXml.Append(" GID=\"");
				sbXml.AppendEscape (m_GID);
				sbXml.Append((char)'\"');
			}
			
			// The start tag is always closed with '>', even when VALUE is null, so this writer
			// never produces a self-closed SDF element.
			sbXml.Append((char)'>');
            sbXml.Append_CRLF ();
			 
			if (m_VALUE != null )
            {
				m_VALUE.ToXml (sbXml, "VALUE", "NUMERICAL-VALUE-VARIATION-POINT");
            }
			sbXml.AppendCloseTag (sTag);
		}

        #endregion


        #region FromXml()

        /// <summary>
        /// The end-tag flag is discarded because nothing follows the root element in a standalone
        /// string.
        /// </summary>
        public static SDF FromXml(string sXml)
        {
    d.h.oop.__n27e57941036901c1dd22e0d4();
			using  (XmlScanner  scanner = new XmlScanner (sXml, "SDF", false) )
			{
                bool b;
				return _FromXml (scanner, out b );
			}
		 }

 		 /// <summary>
 		 /// Expects s.i just after the tag name. Reads attributes in any order and then an optional
 		 /// VALUE child. bScanEndTag tells the caller whether element content was scanned.
 		 /// </summary>
 		 unsafe internal static SDF _FromXml(XmlScanner s, out bool bScanEndTag )
		{
			SDF _Xo = new SDF ();
			// There is one flag per attribute, so that a repeated S, T or GID throws
			// ItemOccuredTwoTimes.
			bool _Xs1=false, _Xs2=false, _Xn=false;
			while (true)
			{
				s.SkipBlanks(); 
				// Byte offset s.i*2 addresses UTF-16 code units. A uint read therefore compares
				// two characters at once, so enough input must be available before the read.
				s.CheckItemCount (4);
				s.ItemName = "S";
				// Attribute name and '=' are matched as one 32-bit value; s.i+=2 skips both so
				// ScanAttributValue starts at the value.
				if (*(uint*)((byte*)s.startpointer + s.i*2) == 61*65536+83)
				{
					s.i+=2;
					if (_Xs1) throw new XmlScanException(Error.ItemOccuredTwoTimes, "S", s.DebugInfo);
					_Xo.S = s.ScanAttributValue ();
					_Xs1=true;
				}
				else 
				{
                    s.ItemName = "T";
					if (*(uint*)((byte*)s.startpointer + s.i*2) == 61*65536+84)
					{
						s.i+=2;
						if (_Xs2) throw new XmlScanException(Error.ItemOccuredTwoTimes, "T", s.DebugInfo);
						_Xo.T = s.ScanAttributValue ();
						_Xs2=true;
					}
					else 
					{
                        s.ItemName = "GID";
						// The 16-bit check on the first character cheaply rejects other names
						// before the 64-bit compare of four characters. s.i+=4 then skips past the
						// matched characters.
						if (*(ushort*)((byte*)s.startpointer + s.i*2) == 71 && (*(long*) ((byte*)s.startpointer + s.i*2)) - (17170265641910343) == 0)
							// G I D "="
						{
							s.i+=4; 
							if (_Xn) throw new XmlScanException(Error.ItemOccuredTwoTimes, "GID", s.DebugInfo);
							_Xo.GID = s.ScanAttributValue ();
							_Xn=true;
						}
						else 
                        if 
                        // end of attributes:  > />
			            (*(ushort*)((byte*)s.startpointer + s.i*2) == 62 || //2bytes
			             ((*(ushort*)((byte*)s.startpointer + s.i*2) == 47) && (*(ushort*)((byte*)s.startpointer + (s.i+1)*2) == 62)))
			                  break;
                        else s.SkipToElementStart ();
					}
				}
			}
			// ItemName is cleared so that later errors are not reported against the last attribute
			// tried.
			s.ItemName = null;		

			bScanEndTag = true;
			// A plain '>' means content follows; otherwise IsScanEndTag decides.
			if (*(ushort*)((byte*)s.startpointer + s.i*2) == 62)
			    s.i++;
			else
				bScanEndTag = s.IsScanEndTag();
				
			if (bScanEndTag)
			{
				s.SkipBlanks();
				s.PushItem ("VALUE");
				s.CheckItemCount (7);
				// Each subtraction is zero only on an exact match, so OR-ing them gives zero only
				// when every compared chunk matches. One test thus checks the whole start tag. If
				// it does not match, VALUE stays null and no error is raised.
				if (*(ushort*)((byte*)s.startpointer + s.i*2+0) == 60	// <
					&& *(ushort*)((byte*)s.startpointer + (s.i+1)*2) == 86
					&& ((*(long*)((byte*)s.startpointer + (s.i+1)*2)) - (23925699442180182) | ((*(ushort*)((byte*)s.startpointer + (s.i+5)*2))-69)) == 0
					&& s.CheckItemCount2 (6))
				{
					// Skips '<' and the tag name, so the child's _FromXml starts at its
					// attributes.
					s.i += 6;
					bool bScanEndTag1;
					_Xo.VALUE = NUMERICAL_VALUE_VARIATION_POINT._FromXml (s, out bScanEndTag1 );
					// The child scanned content, so its closing tag must follow here. A mismatch
					// goes to CheckItemCountError; otherwise s.i moves past the tag and '>' is
					// required.
					if (bScanEndTag1)
					{
						s.CheckItemCount (8);
						if (((*(uint*)((byte*)s.startpointer + s.i*2+0) - 3080252)
						    |(*(long*)((byte*)s.startpointer + (s.i+2)*2)) - 23925699442180182
							|((*(ushort*)((byte*)s.startpointer + (s.i+6)*2))-69)
						    ) != 0)
						     
						    s.CheckItemCountError("VALUE");
						s.i+=7;
						if (*(ushort*)((byte*)s.startpointer + s.i*2) == 62 )
							s.i++;
						else
							s.IsScanEndTagError();
					}
				}
		
				// PopItem balances the PushItem above on the path where content was scanned.
				s.PopItem ();
				s.SkipBlanks();
			}
			else
				s.SkipBlanks();
			
			return _Xo;                               
		}

        #endregion

	}

    public partial class SDG_AGGREGATION_WITH_VARIATIONSHORT_NAME_FRAGMENTS 
    {
        /// <summary>
        /// Stays null until the first child is parsed, so "no children" and "empty list" are
        /// different states in memory.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

        public  List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value;}
        }
        #region ToXml()
        public  void ToXml (XmlStreamWriter sbXml, string sTag)
        {
    d.h.oop.__n27e57941036901c1dd22e0d4();
			ToXmlRef (sbXml, sTag);
			sbXml.Append_CRLF ();
		}
		internal void 
		ToXmlRef (XmlStreamWriter sbXml, string sTag)
		{
			// Reserves only the tag and brackets; each child reserves its own space.
			uint _Xs = (uint) (5 + sTag.Length );
			
			sbXml.ReserveMemory (_Xs);
			sbXml.Append ((char)'<');
			sbXml.Append (sTag); 
			sbXml.Append((char)'>');
            sbXml.Append_CRLF ();
			
			// Null entries are skipped. A null or empty list still produces an open and close tag
			// pair with nothing between.
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (SHORT_NAME_FRAGMENT _Xel in m_SHORT_NAME_FRAGMENT )
                if (_Xel != null)
			{
                _Xel.ToXml (sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
			sbXml.AppendCloseTag (sTag);
		}

        #endregion


        #region FromXml()

        public static SDG_AGGREGATION_WITH_VARIATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
    d.h.oop.__n27e57941036901c1dd22e0d4();
			using  (XmlScanner  scanner = new XmlScanner (sXml, "SHORT-NAME-FRAGMENTS", false) )
			{
                bool b;
				return _FromXml (scanner, out b );
			}
		 }

 		 /// <summary>
 		 /// Attributes on the wrapper are skipped without being stored. Children are read until the
 		 /// next element is not a SHORT-NAME-FRAGMENT start tag.
 		 /// </summary>
 		 unsafe internal static SDG_AGGREGATION_WITH_VARIATIONSHORT_NAME_FRAGMENTS _FromXml(XmlScanner s, out bool bScanEndTag )
		{
			SDG_AGGREGATION_WITH_VARIATIONSHORT_NAME_FRAGMENTS _Xo = new SDG_AGGREGATION_WITH_VARIATIONSHORT_NAME_FRAGMENTS ();
			


			bScanEndTag = true;
			if (*(ushort*)((byte*)s.startpointer + s.i*2) == 62)
			    s.i++;
			else
				bScanEndTag = s.SkipAttributesIsScanEndTag();
				
			if (bScanEndTag)
			{
            s.PushItem ("SHORT-NAME-FRAGMENT");
				// Each pass takes one child element. The first non-matching element, or too little
				// input, ends the loop without an error.
				while (true)
			{
				s.SkipBlanks();
				s.CheckItemCount (21);
				if (*(ushort*)((byte*)s.startpointer + s.i*2+0) != 60	// <
					|| *(ushort*)((byte*)s.startpointer + (s.i+1)*2) != 83
					|| ((*(long*)((byte*)s.startpointer + (s.i+1)*2)) - 23081287397408851 
						| (*(long*)((byte*)s.startpointer + (s.i+5)*2)) - 18296208496590932
						| (*(long*)((byte*)s.startpointer + (s.i+9)*2)) - 19703441647796301
						| (*(long*)((byte*)s.startpointer + (s.i+13)*2)) - 21673878153658450
						| (*(uint*)((byte*)s.startpointer + (s.i+17)*2)-5111877)
						| ((*(ushort*)((byte*)s.startpointer + (s.i+19)*2))-84)) != 0
					|| !s.CheckItemCount2 (20))
					 
					break;
				s.i+=20;
				// The list is created lazily, so a wrapper with no children leaves the property
				// null.
				if (_Xo.SHORT_NAME_FRAGMENT == null ) 
					_Xo.SHORT_NAME_FRAGMENT = new List< SHORT_NAME_FRAGMENT>();

								
				bool bScanEndTag1;
				_Xo.SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._FromXml (s, out bScanEndTag1 ));
				if (bScanEndTag1)
				{
					s.CheckItemCount (22);
					// Verifies the child's closing tag with the same subtract-and-OR test before
					// s.i skips it.
					if (((*(uint*)((byte*)s.startpointer + s.i*2+0) - 3080252)
						|(*(long*)((byte*)s.startpointer + (s.i+2)*2)) - 23081287397408851
						|(*(long*)((byte*)s.startpointer + (s.i+6)*2)) - 18296208496590932
						|(*(long*)((byte*)s.startpointer + (s.i+10)*2)) - 19703441647796301
						|(*(long*)((byte*)s.startpointer + (s.i+14)*2)) - 21673878153658450
						|(*(uint*)((byte*)s.startpointer + (s.i+18)*2)-5111877)
						|((*(ushort*)((byte*)s.startpointer + (s.i+20)*2))-84)
						) != 0)
						     
						s.CheckItemCountError("SHORT-NAME-FRAGMENT");


					s.i+=21;
					if (*(ushort*)((byte*)s.startpointer + s.i*2) == 62 )
						s.i++;
					else
						s.IsScanEndTagError();
				}
	
			}
		// Releases the unused capacity left by growing the list one Add at a time.
		if(_Xo.SHORT_NAME_FRAGMENT != null)
		_Xo.SHORT_NAME_FRAGMENT.TrimExcess();
			


			s.PopItem ();
				s.SkipBlanks();
			}
			else
			    s.SkipBlanks();
			
			return _Xo;                               
		}

        #endregion

	}

    public partial class SDG_AGGREGATION_WITH_VARIATIONVALID_BINDING_TIMES 
    {
        protected List<FULL_BINDING_TIME_ENUM> m_VALID_BINDING_TIME = null;

        public  List<FULL_BINDING_TIME_ENUM> VALID_BINDING_TIME
        {
            get { return m_VALID_BINDING_TIME; }
            set { m_VALID_BINDING_TIME = value;}
        }
        #region ToXml()
        public  void ToXml (XmlStreamWriter sbXml, string sTag)
        {
    d.h.oop.__n27e57941036901c1dd22e0d4();
			ToXmlRef (sbXml, sTag);
			sbXml.Append_CRLF ();
		}
		internal void 
		ToXmlRef (XmlStreamWriter sbXml, string sTag)
		{
			// As with the fragments wrapper, only the wrapper tag itself is reserved here.
			uint _Xs = (uint) (5 + sTag.Length );
			
			sbXml.ReserveMemory (_Xs);
			sbXml.Append ((char)'<');
			sbXml.Append (sTag); 
			sbXml.Append((char)'>');
            sbXml.Append_CRLF ();
			
			if (m_VALID_BINDING_TIME != null)
				foreach (FULL_BINDING_TIME_ENUM _Xel in m_VALID_BINDING_TIME )
                if (_Xel != null)
			{
                _Xel.ToXml (sbXml, "VALID-BINDING-TIME", "FULL-BINDING-TIME-ENUM");
			}
			sbXml.AppendCloseTag (sTag);
		}

        #endregion


        #region FromXml()

        public static SDG_AGGREGATION_WITH_VARIATIONVALID_BINDING_TIMES FromXml(string sXml)
        {
    d.h.oop.__n27e57941036901c1dd22e0d4();
			using  (XmlScanner  scanner = new XmlScanner (sXml, "VALID-BINDING-TIMES", false) )
			{
                bool b;
				return _FromXml (scanner, out b );
			}
		 }

 		 unsafe internal static SDG_AGGREGATION_WITH_VARIATIONVALID_BINDING_TIMES _FromXml(XmlScanner s, out bool bScanEndTag )
		{
			// Mirrors the SHORT-NAME-FRAGMENTS parser, with VALID-BINDING-TIME children parsed by
			// FULL_BINDING_TIME_ENUM._FromXml.
			SDG_AGGREGATION_WITH_VARIATIONVALID_BINDING_TIMES _Xo = new SDG_AGGREGATION_WITH_VARIATIONVALID_BINDING_TIMES ();
			


			bScanEndTag = true;
			if (*(ushort*)((byte*)s.startpointer + s.i*2) == 62)
			    s.i++;
			else
				bScanEndTag = s.SkipAttributesIsScanEndTag();
				
			if (bScanEndTag)
			{
            s.PushItem ("VALID-BINDING-TIME");
				while (true)
			{
				s.SkipBlanks();
				s.CheckItemCount (20);
				// Matches '<' and the child tag name, which spans 19 characters including '<', as
				// shown by s.i+=19. The closing check then spans 20 characters.
				if (*(ushort*)((byte*)s.startpointer + s.i*2+0) != 60	// <
					|| *(ushort*)((byte*)s.startpointer + (s.i+1)*2) != 86
					|| ((*(long*)((byte*)s.startpointer + (s.i+1)*2)) - 20547999721652310
						| (*(long*)((byte*)s.startpointer + (s.i+5)*2)) - 20547956770668612
						| (*(long*)((byte*)s.startpointer + (s.i+9)*2)) - 21955361720500302
						| (*(long*)((byte*)s.startpointer + (s.i+13)*2)) - 20548034080079943
						| (*(uint*)((byte*)s.startpointer + (s.i+17)*2)-4522061)
						) != 0
					|| !s.CheckItemCount2 (19))
					 
					break;
				s.i+=19;
				// The list is created only on the first match, so an empty wrapper leaves
				// VALID_BINDING_TIME null.
				if (_Xo.VALID_BINDING_TIME == null ) 
					_Xo.VALID_BINDING_TIME = new List< FULL_BINDING_TIME_ENUM>();

								
				bool bScanEndTag1;
				_Xo.VALID_BINDING_TIME.Add(FULL_BINDING_TIME_ENUM ._FromXml (s, out bScanEndTag1 ));
				if (bScanEndTag1)
				{
					s.CheckItemCount (21);
					if (((*(uint*)((byte*)s.startpointer + s.i*2+0) - 3080252)
						|(*(long*)((byte*)s.startpointer + (s.i+2)*2)) - 20547999721652310
						|(*(long*)((byte*)s.startpointer + (s.i+6)*2)) - 20547956770668612
						|(*(long*)((byte*)s.startpointer + (s.i+10)*2)) - 21955361720500302
						|(*(long*)((byte*)s.startpointer + (s.i+14)*2)) - 20548034080079943
						|(*(uint*)((byte*)s.startpointer + (s.i+18)*2)-4522061)
						) != 0)
						     
						s.CheckItemCountError("VALID-BINDING-TIME");


					s.i+=20;
					if (*(ushort*)((byte*)s.startpointer + s.i*2) == 62 )
						s.i++;
					else
						s.IsScanEndTagError();
				}
	
			}
		// TrimExcess runs only when at least one child was read.
		if(_Xo.VALID_BINDING_TIME != null)
		_Xo.VALID_BINDING_TIME.TrimExcess();
			


			s.PopItem ();
				s.SkipBlanks();
			}
			else
			    s.SkipBlanks();
			
			return _Xo;                               
		}

        #endregion

	}

}
