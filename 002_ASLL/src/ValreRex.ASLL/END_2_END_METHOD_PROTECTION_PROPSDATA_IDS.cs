using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_END_2_END_METHOD_PROTECTION_PROPSDATA_IDS;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class END_2_END_METHOD_PROTECTION_PROPSDATA_IDS  
   {
		protected List<POSITIVE_INTEGER> m_DATA_ID;

        /// <summary>
        /// Collection of POSITIVE-INTEGER
        /// </summary> 
		public List<POSITIVE_INTEGER> DATA_ID
		{
		    get
		    {
		        return m_DATA_ID;
		    }
		    set
		    {
		        m_DATA_ID = value;
		    }
		}
		public void ToXml(XmlStreamWriter sbXml,String sTag)
		{
		    sbXml.EnableBufferCheck(false);
		    ToXmlHelper(sbXml, sTag);
			sbXml.Append("\r\n");
		} // ToXml()
		internal void ToXmlHelper(XmlStreamWriter sbXml,String sTag)
		{
		    int LengthCheck = 5 + sTag.Length;
		    sbXml.Reserve( (UInt32) LengthCheck);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append( '>', '\r', '\n');
			if (m_DATA_ID != null) {
                foreach( POSITIVE_INTEGER X in m_DATA_ID )
				{
				    if(X!=null)X.ToXml(sbXml,"DATA-ID", "POSITIVE-INTEGER" );
				} // foreach()
			} // if
			sbXml.Append2("</", sTag );
		} // ToXmlHelper()
		public static END_2_END_METHOD_PROTECTION_PROPSDATA_IDS FromXml( string sXml )
        {
            unsafe
            {
                using(XmlScanner s = new XmlScanner(sXml,"DATA-IDS",false))
                {
                    bool bScanEndTag;
				    return FromXml(s,out bScanEndTag );
				  } // using()
			  } // unsafe
        } // FromXml()
		internal static unsafe END_2_END_METHOD_PROTECTION_PROPSDATA_IDS FromXml(XmlScanner s, out bool bScanEndTag)
        {
 			END_2_END_METHOD_PROTECTION_PROPSDATA_IDS O  = new  END_2_END_METHOD_PROTECTION_PROPSDATA_IDS();
            bool bX;
			bScanEndTag = true;
			if( *(UInt16*) ((byte*) s.m_pXml+(s.m_CurPos*2)) == '>' )
				s.m_CurPos++;
			else bScanEndTag = s.UcsNeedTagEndRare();
			if( bScanEndTag )
			{
#if DEBUG
				s.SetScope( "DATA-ID");
#else
                ++s.m_iScope;
                s.m_asScope[s.m_iScope] = "DATA-ID";
#endif
                while (true)
				{
					s.UcsSkipWsRare();
					s.UcsNeedBytes(9);//  '<DATA-ID>'
                    //!!! Next XML tag is BAD optimzed, we do not check the closing '>' of the tag name
                    if (*(UInt16*)((byte*)s.m_pXml + (s.m_CurPos * 2)) == '<' &&
                        *(UInt16*)((byte*)s.m_pXml + (s.m_CurPos + 1) * 2) == 'D' &&
                        *(UInt64*)((byte*)s.m_pXml + (s.m_CurPos + 1) * 2) == 0x0041005400410044 &&          // DATA
                        *(UInt32*)((byte*)s.m_pXml + (s.m_CurPos + 5) * 2) == 0x0049002D &&                  // -I
                        *(UInt16*)((byte*)s.m_pXml + (s.m_CurPos + 7) * 2) == 'D' &&
                        s.BuffCheck(8)
                    )
                    {
                        s.m_CurPos += 8;
#pragma warning disable IDE0029
                        if (O.m_DATA_ID == null) O.m_DATA_ID = new List<POSITIVE_INTEGER>();
#pragma warning restore IDE0029
                        O.m_DATA_ID.Add(POSITIVE_INTEGER.FromXml(s, out bX));
                        if (bX)
                        {
                            s.UcsNeedBytes(10); // '</DATA-ID>'
                            if ((*(UInt32*)((byte*)s.m_pXml + (s.m_CurPos * 2)) != (UInt32)0x002F003C) ||
                                *(UInt64*)((byte*)s.m_pXml + (s.m_CurPos + 2) * 2) != 0x0041005400410044 ||          // </DATA-ID
                                *(UInt32*)((byte*)s.m_pXml + (s.m_CurPos + 6) * 2) != 0x0049002D ||
                                *(UInt16*)((byte*)s.m_pXml + (s.m_CurPos + 8) * 2) != 'D'
                                ) s.TagEndRareError("DATA-ID");
                            s.m_CurPos += 9;
                            if (*(UInt16*)((byte*)s.m_pXml + (s.m_CurPos * 2)) == '>') s.m_CurPos++;
                            else s.UcsNeedTagEndRare();
                        }
                    }
                    else break;
				} // while()
#pragma warning disable IDE0029
                if (O.m_DATA_ID != null) O.m_DATA_ID.TrimExcess();
#pragma warning restore IDE0029
#if DEBUG
                s.ResetScope();
#else
                --s.m_iScope;
#endif
                s.UcsSkipWsRare();
			}
			else s.UcsSkipWsRare();
			return O;
		}  // FromXml
    } // END_2_END_METHOD_PROTECTION_PROPSDATA_IDS 
} // ValreRex.ASLL
