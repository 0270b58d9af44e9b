using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPE_g;
namespace ValreRex.ASLL
{
	using static d.h.oop;
	using ValreRex.Xml.Helper;

using Scanner = global::Native.XmlStreamScanner;
    public class IMPLEMENTATION_DATA_TYPE: ValreRex.ASLL.ARATPBluePrint
	{
        protected ValreRex.ASLL.IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public ValreRex.ASLL.IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get => m_SHORT_NAME_FRAGMENTS;
            set => m_SHORT_NAME_FRAGMENTS = value;
        }
        protected ValreRex.ASLL.IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        public ValreRex.ASLL.IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS {
            get => m_BLUEPRINT_POLICYS;
            set => m_BLUEPRINT_POLICYS = value;
        }
        protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
        public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT {
            get => m_VARIATION_POINT;
            set => m_VARIATION_POINT = value;
        }
        protected ValreRex.ASLL.SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;
        public ValreRex.ASLL.SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS {
            get => m_SW_DATA_DEF_PROPS;
            set => m_SW_DATA_DEF_PROPS = value;
        }
        protected ValreRex.ASLL.STRING m_DYNAMIC_ARRAY_SIZE_PROFILE;
        public ValreRex.ASLL.STRING DYNAMIC_ARRAY_SIZE_PROFILE {
            get => m_DYNAMIC_ARRAY_SIZE_PROFILE;
            set => m_DYNAMIC_ARRAY_SIZE_PROFILE = value;
        }
        protected ValreRex.ASLL.BOOLEAN m_IS_STRUCT_WITH_OPTIONAL_ELEMENT;
        public ValreRex.ASLL.BOOLEAN IS_STRUCT_WITH_OPTIONAL_ELEMENT {
            get => m_IS_STRUCT_WITH_OPTIONAL_ELEMENT;
            set => m_IS_STRUCT_WITH_OPTIONAL_ELEMENT = value;
        }
        protected ValreRex.ASLL.IMPLEMENTATION_DATA_TYPESUB_ELEMENTS m_SUB_ELEMENTS;
        public ValreRex.ASLL.IMPLEMENTATION_DATA_TYPESUB_ELEMENTS SUB_ELEMENTS {
            get => m_SUB_ELEMENTS;
            set => m_SUB_ELEMENTS = value;
        }
        protected ValreRex.ASLL.SYMBOL_PROPS m_SYMBOL_PROPS;
        public ValreRex.ASLL.SYMBOL_PROPS SYMBOL_PROPS {
            get => m_SYMBOL_PROPS;
            set => m_SYMBOL_PROPS = value;
        }
        protected ValreRex.ASLL.NMTOKEN_STRING m_TYPE_EMITTER;
        public ValreRex.ASLL.NMTOKEN_STRING TYPE_EMITTER {
            get => m_TYPE_EMITTER;
            set => m_TYPE_EMITTER = value;
        }

		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
		    __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType );
		    sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
		}
		internal void __n2db1beb22c24b1d2b270bcc3( XmlStreamWriter sbXml, string sTag, string sType )
		{

		    int nC=5+sTag.Length+5+(m_S==null?0:m_S.Length*8)+5+(m_T==null?0:m_T.Length*8)+8+(m_UUID==null?0:m_UUID.Length*8)+24+12;
		    sbXml.__n25847212264bcb4a2fbc2383((uint)nC);
		    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			if( sType != "IMPLEMENTATION-DATA-TYPE" )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"IMPLEMENTATION-DATA-TYPE\"");
			}
			if( m_S!=null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
				sbXml.__n3a49d911419a67196df561c9(m_S);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if( m_T!=null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
				sbXml.__n3a49d911419a67196df561c9(m_T);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			if( m_UUID!=null )
			{
				sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
				sbXml.__n3a49d911419a67196df561c9(m_UUID);
				sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
			}
			sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');
			if( m_SHORT_NAME!=null )
			{
				m_SHORT_NAME.ToXml(sbXml,"SHORT-NAME", "IDENTIFIER");
			}  
			if( m_SHORT_NAME_FRAGMENTS!=null )
			{
				m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
			}  
			if( m_LONG_NAME!=null )
			{
				m_LONG_NAME.ToXml(sbXml,"LONG-NAME", "MULTILANGUAGE-LONG-NAME");
			}  
			if( m_DESC!=null )
			{
				m_DESC.ToXml(sbXml,"DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
			}  
			if( m_CATEGORY!=null )
			{
				m_CATEGORY.ToXml(sbXml,"CATEGORY", "CATEGORY-STRING");
			}  
			if( m_ADMIN_DATA!=null )
			{
				m_ADMIN_DATA.ToXml(sbXml,"ADMIN-DATA", "ADMIN-DATA");
			}  
			if( m_INTRODUCTION!=null )
			{
				m_INTRODUCTION.ToXml(sbXml,"INTRODUCTION", "DOCUMENTATION-BLOCK");
			}  
			if( m_ANNOTATIONS!=null )
			{
				m_ANNOTATIONS.ToXml(sbXml,"ANNOTATIONS");
			}  
			if( m_BLUEPRINT_POLICYS!=null )
			{
				m_BLUEPRINT_POLICYS.ToXml(sbXml,"BLUEPRINT-POLICYS");
			}  
			if( m_SHORT_NAME_PATTERN!=null )
			{
				m_SHORT_NAME_PATTERN.ToXml(sbXml,"SHORT-NAME-PATTERN", "STRING");
			}  
			if( m_VARIATION_POINT!=null )
			{
				m_VARIATION_POINT.ToXml(sbXml,"VARIATION-POINT", "VARIATION-POINT");
			}  
			if( m_SW_DATA_DEF_PROPS!=null )
			{
				m_SW_DATA_DEF_PROPS.ToXml(sbXml,"SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");
			}  
			if( m_DYNAMIC_ARRAY_SIZE_PROFILE!=null )
			{
				m_DYNAMIC_ARRAY_SIZE_PROFILE.ToXml(sbXml,"DYNAMIC-ARRAY-SIZE-PROFILE", "STRING");
			}  
			if( m_IS_STRUCT_WITH_OPTIONAL_ELEMENT!=null )
			{
				m_IS_STRUCT_WITH_OPTIONAL_ELEMENT.ToXml(sbXml,"IS-STRUCT-WITH-OPTIONAL-ELEMENT", "BOOLEAN");
			}  
			if( m_SUB_ELEMENTS!=null )
			{
				m_SUB_ELEMENTS.ToXml(sbXml,"SUB-ELEMENTS");
			}  
			if( m_SYMBOL_PROPS!=null )
			{
				m_SYMBOL_PROPS.ToXml(sbXml,"SYMBOL-PROPS", "SYMBOL-PROPS");
			}  
			if( m_TYPE_EMITTER!=null )
			{
				m_TYPE_EMITTER.ToXml(sbXml,"TYPE-EMITTER", "NMTOKEN-STRING");
			}  
			
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}
		public static IMPLEMENTATION_DATA_TYPE FromXml( string sXml ) 
		{
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using( var s = new Scanner( sXml, "IMPLEMENTATION-DATA-TYPE", false ) )
			{
				bool bScanEndTag;
				return hoz(s, out bScanEndTag); 
			}
		}

		unsafe private static byte* At( Scanner s, uint nOffset )
		{
			return (byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (long)((s.__nfbf985a0b409cfd823ca7453 + nOffset) * 2ul);
		}
		unsafe private static ushort CharAt( Scanner s, uint nOffset )
		{
			return *(ushort*)At(s, nOffset);
		}
		unsafe private static uint UIntAt( Scanner s, uint nOffset )
		{
			return *(uint*)At(s, nOffset);
		}
		unsafe private static long LongAt( Scanner s, uint nOffset )
		{
			return *(long*)At(s, nOffset);
		}

		unsafe internal static IMPLEMENTATION_DATA_TYPE hoz( Scanner s, out bool bScanEndTag )
		{
			bool bHasS = false;
			bool bHasT = false;
			bool bHasUUID = false;
			IMPLEMENTATION_DATA_TYPE t = new IMPLEMENTATION_DATA_TYPE();
			while( true )
			{
			  s.__n5e747b5623309ecb8547ce49();
			  s.__n25847212264bcb4a2fbc2383(5);
			  s.__n24ab43d3dfc57203cd8291af = "S";
			  if( UIntAt(s,0) == 3997779u )
			  {
			    s.__nfbf985a0b409cfd823ca7453 +=2;
			    if(bHasS)
			    {
			 	  throw new XmlScanException(Error.DoubleAttribute,"S",s.__nc56c8504fd170a4b9af90909);
			    }
			    t.m_S = s.__n895a7a184db74916e849a5ff();
				bHasS = true;
			  }
			  else
			  {
			    s.__n24ab43d3dfc57203cd8291af = "T";
			    if( UIntAt(s,0) == 3997780u )
			    {
			      s.__nfbf985a0b409cfd823ca7453 +=2;
			      if(bHasT)
			      {
			 	    throw new XmlScanException(Error.DoubleAttribute,"T",s.__nc56c8504fd170a4b9af90909);
			      }
			      t.m_T = s.__n895a7a184db74916e849a5ff();
				  bHasT = true;
			    }
			    else
			    {
			      s.__n24ab43d3dfc57203cd8291af = "UUID";
			      if( CharAt(s,0) == 85 && LongAt(s,0) == 19140611954507861L && CharAt(s,4) == 61 )
			      {
			        s.__nfbf985a0b409cfd823ca7453 +=5;
			        if(bHasUUID)
			        {
			 	      throw new XmlScanException(Error.DoubleAttribute,"UUID",s.__nc56c8504fd170a4b9af90909);
			        }
			        t.m_UUID = s.__n895a7a184db74916e849a5ff();
				    bHasUUID = true;
			      }
			      else
			      {
				    if( CharAt(s,0) == 62 ||
				        CharAt(s,0) == 47 && CharAt(s,1) == 62 )
				    {
				      break;
				    }
				    s.__n81a45d805e05f83160c284ff();
			      }
			    }
			  }
			}
			s.__n24ab43d3dfc57203cd8291af = null;
			bScanEndTag = true;
			if( CharAt(s,0) == 62 )
			{
			  s.__nfbf985a0b409cfd823ca7453+=1;
			}
			else
			{
			  bScanEndTag = s.__nfe493f531edc16447b242354();
			}
			if( bScanEndTag )
			{
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "SHORT-NAME";
			  s.__n25847212264bcb4a2fbc2383(12);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 72 &&
			      LongAt(s,1) == 23081287397408851L && LongAt(s,5) == 18296208496590932L && UIntAt(s,9) == 4522061u &&
			      s.__nc8d19c0233e2ff22d8e08c18(11) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 11;
			    t.m_SHORT_NAME =  IDENTIFIER.aed( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(13);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 23081287397408851L || LongAt(s,6) != 18296208496590932L || UIntAt(s,10) != 4522061u )
			      {
				    s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 12;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  else
			  {
			    throw new XmlScanException(Error.Element,"SHORT-NAME",s.__nc56c8504fd170a4b9af90909);
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "SHORT-NAME-FRAGMENTS";
			  s.__n25847212264bcb4a2fbc2383(22);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 72 &&
			      LongAt(s,1) == 23081287397408851L && LongAt(s,5) == 18296208496590932L && LongAt(s,9) == 19703441647796301L &&
			      LongAt(s,13) == 21673878153658450L && LongAt(s,17) == 23362783849349189L &&
			      s.__nc8d19c0233e2ff22d8e08c18(21) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 21;
			    t.m_SHORT_NAME_FRAGMENTS =  IMPLEMENTATION_DATA_TYPESHORT_NAME_FRAGMENTS.hou( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(23);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 23081287397408851L || LongAt(s,6) != 18296208496590932L ||
			          LongAt(s,10) != 19703441647796301L || LongAt(s,14) != 21673878153658450L || LongAt(s,18) != 23362783849349189L )
			      {
				    s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 22;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "LONG-NAME";
			  s.__n25847212264bcb4a2fbc2383(11);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 79 &&
			      LongAt(s,1) == 19985058359083084L && LongAt(s,5) == 21673852384706605L && CharAt(s,9) == 69 &&
			      s.__nc8d19c0233e2ff22d8e08c18(10) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 10;
			    t.m_LONG_NAME =  MULTILANGUAGE_LONG_NAME.aeo( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(12);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 19985058359083084L || LongAt(s,6) != 21673852384706605L || CharAt(s,10) != 69 )
			      {
				    s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 11;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "DESC";
			  s.__n25847212264bcb4a2fbc2383(6);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 69 &&
			      LongAt(s,1) == 18859179926421572L &&
			      s.__nc8d19c0233e2ff22d8e08c18(5) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 5;
			    t.m_DESC =  MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(7);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 18859179926421572L )
			      {
				    s.__ne0e72642323c3b9944a1ee93("DESC");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 6;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "CATEGORY";
			  s.__n25847212264bcb4a2fbc2383(10);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 65 &&
			      LongAt(s,1) == 19422134174548035L && LongAt(s,5) == 25051625119744071L &&
			      s.__nc8d19c0233e2ff22d8e08c18(9) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 9;
			    t.m_CATEGORY =  CATEGORY_STRING.afb( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(11);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 19422134174548035L || LongAt(s,6) != 25051625119744071L )
			      {
				    s.__ne0e72642323c3b9944a1ee93("CATEGORY");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 10;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "ADMIN-DATA";
			  s.__n25847212264bcb4a2fbc2383(12);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 68 &&
			      LongAt(s,1) == 20548004016816193L && LongAt(s,5) == 18296165546917966L && UIntAt(s,9) == 4259924u &&
			      s.__nc8d19c0233e2ff22d8e08c18(11) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 11;
			    t.m_ADMIN_DATA =  ValreRex.ASLL.ADMIN_DATA.agd( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(13);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 20548004016816193L || LongAt(s,6) != 18296165546917966L || UIntAt(s,10) != 4259924u )
			      {
				    s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 12;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "INTRODUCTION";
			  s.__n25847212264bcb4a2fbc2383(14);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 78 &&
			      LongAt(s,1) == 23081308872638537L && LongAt(s,5) == 18859188516290639L && LongAt(s,9) == 21955387490631764L &&
			      s.__nc8d19c0233e2ff22d8e08c18(13) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 13;
			    t.m_INTRODUCTION =  DOCUMENTATION_BLOCK.afx( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(15);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 23081308872638537L || LongAt(s,6) != 18859188516290639L || LongAt(s,10) != 21955387490631764L )
			      {
				    s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 14;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "ANNOTATIONS";
			  s.__n25847212264bcb4a2fbc2383(13);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 78 &&
			      LongAt(s,1) == 22236858172702785L && LongAt(s,5) == 20548034081390676L && UIntAt(s,9) == 5111887u && CharAt(s,11) == 83 &&
			      s.__nc8d19c0233e2ff22d8e08c18(12) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 12;
			    t.m_ANNOTATIONS =  ValreRex.ASLL.ANNOTATIONS.ohw( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(14);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 22236858172702785L || LongAt(s,6) != 20548034081390676L ||
			          UIntAt(s,10) != 5111887u || CharAt(s,12) != 83 )
			      {
				    s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 13;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "BLUEPRINT-POLICYS";
			  s.__n25847212264bcb4a2fbc2383(19);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 76 &&
			      LongAt(s,1) == 19422138470236226L && LongAt(s,5) == 21955361721417808L && LongAt(s,9) == 22236866760474708L &&
			      LongAt(s,13) == 25051560694841420L && CharAt(s,17) == 83 &&
			      s.__nc8d19c0233e2ff22d8e08c18(18) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 18;
			    t.m_BLUEPRINT_POLICYS =  IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS.how( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(20);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 19422138470236226L || LongAt(s,6) != 21955361721417808L ||
			          LongAt(s,10) != 22236866760474708L || LongAt(s,14) != 25051560694841420L || CharAt(s,18) != 83 )
			      {
				    s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICYS");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 19;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "SHORT-NAME-PATTERN";
			  s.__n25847212264bcb4a2fbc2383(20);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 72 &&
			      LongAt(s,1) == 23081287397408851L && LongAt(s,5) == 18296208496590932L && LongAt(s,9) == 22518191414902861L &&
			      LongAt(s,13) == 19422134175793217L && UIntAt(s,17) == 5111890u &&
			      s.__nc8d19c0233e2ff22d8e08c18(19) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 19;
			    t.m_SHORT_NAME_PATTERN =  STRING.aee( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(21);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 23081287397408851L || LongAt(s,6) != 18296208496590932L ||
			          LongAt(s,10) != 22518191414902861L || LongAt(s,14) != 19422134175793217L || UIntAt(s,18) != 5111890u )
			      {
				    s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-PATTERN");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 20;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "VARIATION-POINT";
			  s.__n25847212264bcb4a2fbc2383(17);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 65 &&
			      LongAt(s,1) == 20548025491456086L && LongAt(s,5) == 22236836698259521L && LongAt(s,9) == 22236866760474702L &&
			      UIntAt(s,13) == 5111881u && CharAt(s,15) == 84 &&
			      s.__nc8d19c0233e2ff22d8e08c18(16) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 16;
			    t.m_VARIATION_POINT =  ValreRex.ASLL.VARIATION_POINT.afy( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(18);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 20548025491456086L || LongAt(s,6) != 22236836698259521L ||
			          LongAt(s,10) != 22236866760474702L || UIntAt(s,14) != 5111881u || CharAt(s,16) != 84 )
			      {
				    s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 17;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "SW-DATA-DEF-PROPS";
			  s.__n25847212264bcb4a2fbc2383(19);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 87 &&
			      LongAt(s,1) == 19140491695554643L && LongAt(s,5) == 12666653130358849L && LongAt(s,9) == 12666674604212292L &&
			      LongAt(s,13) == 22518337444642896L && CharAt(s,17) == 83 &&
			      s.__nc8d19c0233e2ff22d8e08c18(18) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 18;
			    t.m_SW_DATA_DEF_PROPS =  ValreRex.ASLL.SW_DATA_DEF_PROPS.mbz( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(20);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 19140491695554643L || LongAt(s,6) != 12666653130358849L ||
			          LongAt(s,10) != 12666674604212292L || LongAt(s,14) != 22518337444642896L || CharAt(s,18) != 83 )
			      {
				    s.__ne0e72642323c3b9944a1ee93("SW-DATA-DEF-PROPS");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 19;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "DYNAMIC-ARRAY-SIZE-PROFILE";
			  s.__n25847212264bcb4a2fbc2383(28);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 89 &&
			      LongAt(s,1) == 18296208499474500L && LongAt(s,5) == 12666661719572557L && LongAt(s,9) == 18296225678884929L &&
			      LongAt(s,13) == 20548029785112665L && LongAt(s,17) == 22518191414902874L && LongAt(s,21) == 20547973952766034L &&
			      UIntAt(s,25) == 4522060u &&
			      s.__nc8d19c0233e2ff22d8e08c18(27) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 27;
			    t.m_DYNAMIC_ARRAY_SIZE_PROFILE =  STRING.aee( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(29);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 18296208499474500L || LongAt(s,6) != 12666661719572557L ||
			          LongAt(s,10) != 18296225678884929L || LongAt(s,14) != 20548029785112665L || LongAt(s,18) != 22518191414902874L ||
			          LongAt(s,22) != 20547973952766034L || UIntAt(s,26) != 4522060u )
				  {
				    s.__ne0e72642323c3b9944a1ee93("DYNAMIC-ARRAY-SIZE-PROFILE");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 28;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "IS-STRUCT-WITH-OPTIONAL-ELEMENT";
			  s.__n25847212264bcb4a2fbc2383(33);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 83 &&
			      LongAt(s,1) == 23362616345952329L && LongAt(s,5) == 18859188517208148L && LongAt(s,9) == 20548046964981844L &&
			      LongAt(s,13) == 22236716438388820L && LongAt(s,17) == 22236836698259536L && LongAt(s,21) == 12666700373753934L &&
			      LongAt(s,25) == 21673869564444741L && UIntAt(s,29) == 5111877u && CharAt(s,31) == 84 &&
			      s.__nc8d19c0233e2ff22d8e08c18(32) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 32;
			    t.m_IS_STRUCT_WITH_OPTIONAL_ELEMENT =  BOOLEAN.nvw( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(34);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 23362616345952329L || LongAt(s,6) != 18859188517208148L ||
			          LongAt(s,10) != 20548046964981844L || LongAt(s,14) != 22236716438388820L || LongAt(s,18) != 22236836698259536L ||
			          LongAt(s,22) != 12666700373753934L || LongAt(s,26) != 21673869564444741L || UIntAt(s,30) != 5111877u ||
			          CharAt(s,32) != 84 )
				  {
				    s.__ne0e72642323c3b9944a1ee93("IS-STRUCT-WITH-OPTIONAL-ELEMENT");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 33;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "SUB-ELEMENTS";
			  s.__n25847212264bcb4a2fbc2383(14);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 85 &&
			      LongAt(s,1) == 12666657425391699L && LongAt(s,5) == 21673869564444741L && LongAt(s,9) == 23362783849349189L &&
			      s.__nc8d19c0233e2ff22d8e08c18(13) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 13;
			    t.m_SUB_ELEMENTS =  IMPLEMENTATION_DATA_TYPESUB_ELEMENTS.hoy( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(15);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 12666657425391699L || LongAt(s,6) != 21673869564444741L || LongAt(s,10) != 23362783849349189L )
				  {
				    s.__ne0e72642323c3b9944a1ee93("SUB-ELEMENTS");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 14;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "SYMBOL-PROPS";
			  s.__n25847212264bcb4a2fbc2383(14);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 89 &&
			      LongAt(s,1) == 18577679181217875L && LongAt(s,5) == 22518191415361615L && LongAt(s,9) == 23362766669545554L &&
			      s.__nc8d19c0233e2ff22d8e08c18(13) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 13;
			    t.m_SYMBOL_PROPS =  ValreRex.ASLL.SYMBOL_PROPS.mli( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(15);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 18577679181217875L || LongAt(s,6) != 22518191415361615L || LongAt(s,10) != 23362766669545554L )
				  {
				    s.__ne0e72642323c3b9944a1ee93("SYMBOL-PROPS");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 14;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			  ++s.__n422bc3492ff34cb974613531;
			  s.__n47583fe7b7ca5a7c666238e6[ s.__n422bc3492ff34cb974613531 ] = "TYPE-EMITTER";
			  s.__n25847212264bcb4a2fbc2383(14);
			  if( CharAt(s,0) == 60 && CharAt(s,2) == 89 &&
			      LongAt(s,1) == 19422116996251732L && LongAt(s,5) == 20548004016881709L && LongAt(s,9) == 23081244448522324L &&
			      s.__nc8d19c0233e2ff22d8e08c18(13) )
			  {
			    bool bEndTag;
			    s.__nfbf985a0b409cfd823ca7453 += 13;
			    t.m_TYPE_EMITTER =  NMTOKEN_STRING.afg( s, out bEndTag );
			    if(bEndTag)
			    {
			      s.__n25847212264bcb4a2fbc2383(15);
			      if( UIntAt(s,0) != 3080252u || LongAt(s,2) != 19422116996251732L || LongAt(s,6) != 20548004016881709L || LongAt(s,10) != 23081244448522324L )
				  {
				    s.__ne0e72642323c3b9944a1ee93("TYPE-EMITTER");
			      }
			      s.__nfbf985a0b409cfd823ca7453 += 14;
			      if( CharAt(s,0) == 62 )
			      {
			        s.__nfbf985a0b409cfd823ca7453+=1;
			      }
			      else
			      {
			        s.__nf4a8642634f5dd9ed1159f35();
			      }
			    }  
			  }
			  --s.__n422bc3492ff34cb974613531;
			  s.__n5e747b5623309ecb8547ce49();
			}
			else
			{
			  s.__n5e747b5623309ecb8547ce49();
			}
			return t;
		}
	}
}
