using FromXmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OPTIONSType;
namespace ValreRex.MDXLL
{
	using System;
	using System.Collections.Generic;

	using ValreRex.Xml.Helper;

	/// <remarks/>
	public class OPTIONSType
	{

		/// <remarks/>
		protected string m_S;

		/// <remarks/>
		protected string m_SI;

		/// <remarks/>
		protected string m_T;

		/// <remarks/>
		protected string m_VIEW;

		/// <remarks/>
		protected System.Collections.Generic.List<OPTIONType> m_OPTION;

		/// <remarks/>
		public string S
		{
			get
			{
				return this.m_S;
			}
			set
			{
				this.m_S = value;
			}
		}

		/// <remarks/>
		public string SI
		{
			get
			{
				return this.m_SI;
			}
			set
			{
				this.m_SI = value;
			}
		}

		/// <remarks/>
		public string T
		{
			get
			{
				return this.m_T;
			}
			set
			{
				this.m_T = value;
			}
		}

		/// <remarks/>
		public string VIEW
		{
			get
			{
				return this.m_VIEW;
			}
			set
			{
				this.m_VIEW = value;
			}
		}

		/// <remarks/>
		public System.Collections.Generic.List<OPTIONType> OPTION
		{
			get
			{
				return this.m_OPTION;
			}
			set
			{
				this.m_OPTION = value;
			}
		}

	#region XmlSplit methods

		/// <summary>Write the class OPTIONSType to a XML tag. Must be in the given &lt;sTag&gt;&lt;/sTag&gt; tags. The sTag is normally the class name, but given to String.Empty the starting and ending tags are skipped.</summary>
		/// <param name="sbXml">The XML stream. Must be open</param>
		/// <param name="sTag">The starting &lt;StartTag&gt; and ending &lt;/EndTag&gt; tags</param>
		public void ToXml( XmlStreamWriter sbXml , string sTag)
		{
			this.lf( sbXml, sTag);
			sbXml.Write("\r\n");
		}


		internal void lf( XmlStreamWriter sbXml, string sTag)
		{
			{ // Length of tag
				int iLen = (5 + sTag.Length + 5)
				+ (( this.m_S == null ) ? 0 : this.m_S.Length * 2 * 4) + 6
				+ (( this.m_SI == null ) ? 0 : this.m_SI.Length * 2 * 4) + 5
				+ (( this.m_T == null ) ? 0 : this.m_T.Length * 2 * 4) + 8
				+ (( this.m_VIEW == null ) ? 0 : this.m_VIEW.Length * 2 * 4);
				sbXml.WriteTagLength( ( uint ) iLen );
			}
			// Attribute S
			sbXml.Write('<');
			sbXml.Write(sTag);
			if ( this.m_S != null )
			{
				sbXml.Write(" S=\"");
				sbXml.AppendWithEscapeAttribute(this.m_S);
				sbXml.Write('"');
			}
			// Attribute SI
			if ( this.m_SI != null )
			{
				sbXml.Write(" SI=\"");
				sbXml.AppendWithEscapeAttribute(this.m_SI);
				sbXml.Write('"');
			}
			// Attribute T
			if ( this.m_T != null )
			{
				sbXml.Write(" T=\"");
				sbXml.AppendWithEscapeAttribute(this.m_T);
				sbXml.Write('"');
			}
			// Attribute VIEW
			if ( this.m_VIEW != null )
			{
				sbXml.Write(" VIEW=\"");
				sbXml.AppendWithEscapeAttribute(this.m_VIEW);
				sbXml.Write('"');
			}
			sbXml.Write(">\r\n");
			// Class OPTION
			if ( this.m_OPTION != null )
			{
				foreach ( var v in this.m_OPTION )
				{
					if ( v != null )
					{
						v.ToXml(sbXml, "OPTION");
					}
				} // foreach
			} // if class
			sbXml.WriteEndTag(sTag);
		}

		/// <summary>Deserialize the class OPTIONSType given in a XML tag</summary>
		/// <param name="sXml">The XML string. Must contain the OPTIONSType class</param>
		/// <returns>The read class</returns>
		public static OPTIONSType FromXml( string sXml )
		{
			using ( FromXmlStream s = new FromXmlStream( sXml , "OPTIONSType" , false ) )
			{
				bool bScanEndTag;
				return lg( s , out bScanEndTag );
			}
		}

		/// <summary>Internal method to deserialize the XML of class OPTIONSType which is a tagnamed OPTIONSType</summary>
		/// <param name="s">The XML string. Must contain the OPTIONSType class</param>
		/// <param name="bScanEndTag">If true we need to scan the closing tag of the class class OPTIONSType</param>
		/// <returns>The read class</returns>
		internal unsafe static OPTIONSType lg( FromXmlStream s , out bool bScanEndTag )
		{
			OPTIONSType t = new OPTIONSType();
			bool bS = false; // Flag for attribute &lt;tag S="..."/&gt;
			bool bSI = false; // Flag for attribute &lt;tag SI="..."/&gt;
			bool bT = false; // Flag for attribute &lt;tag T="..."/&gt;
			bool bXML_ReadOnly = false; // Flag for attribute &lt;tag VIEW="..."/&gt;
			// Open scanning of members. Only attributes for this class
			while ( true )
			{
				// Skip whitespace
				s.ScanWhiteSpace();
				// Scan maximum 5 more characters
				s.CheckLength( 5 );
				s.ScanTagName = "S";
				// Attribute "S"
				if ( *(uint*)(s.Buffer + s.ScanPos) == 3997779u )
				{
					s.ScanPos += 2;
					if ( bS )
					{
						throw new XmlScanException( Error.XML_DuplicateAttribute , "S" , s.ErrorInTag );
					}
					t.m_S = s.ScanAttributeValueQuotes();
					bS = true;
					continue;
				} // End attribute "S"
				s.ScanTagName = "SI";
				// Attribute "SI"
				if ( *(uint*)(s.Buffer + s.ScanPos) == 4784211u && s.Buffer[s.ScanPos + 2] == '=' )
				{
					s.ScanPos += 3;
					if ( bSI )
					{
						throw new XmlScanException( Error.XML_DuplicateAttribute , "SI" , s.ErrorInTag );
					}
					t.m_SI = s.ScanAttributeValueQuotes();
					bSI = true;
					continue;
				} // End attribute "SI"
				s.ScanTagName = "T";
				// Attribute "T"
				if ( *(uint*)(s.Buffer + s.ScanPos) == 3997780u )
				{
					s.ScanPos += 2;
					if ( bT )
					{
						throw new XmlScanException( Error.XML_DuplicateAttribute , "T" , s.ErrorInTag );
					}
					t.m_T = s.ScanAttributeValueQuotes();
					bT = true;
					continue;
				} // End attribute "T"
				s.ScanTagName = "VIEW";
				// Attribute "VIEW"
				if ( s.Buffer[s.ScanPos] == 'V' && *(long*)(s.Buffer + s.ScanPos) == 24488619331354710L && s.Buffer[s.ScanPos + 4] == '=' )
				{
					s.ScanPos += 5;
					if ( bXML_ReadOnly )
					{
						throw new XmlScanException( Error.XML_DuplicateAttribute , "VIEW" , s.ErrorInTag );
					}
					t.m_VIEW = s.ScanAttributeValueQuotes();
					bXML_ReadOnly = true;
					continue;
				} // End attribute "VIEW"
				if ( s.Buffer[s.ScanPos] == '>' || ( s.Buffer[s.ScanPos] == '/' && s.Buffer[s.ScanPos + 1] == '>' ) )
				{
					break; // End of attributes and no child &lt;/..&gt; but ">"
				}
				s.SkipToken();
			}
			s.ScanTagName = null;
			bScanEndTag = true;
			// Normal end tag ">"
			if ( s.Buffer[s.ScanPos] == '>' )
			{
				s.ScanPos += 1;
			}
			else
			{
				// Scan away the ending tag
				bScanEndTag = s.ScanForEndTag();
			}
			if ( bScanEndTag )
			{
				s.TagDepth++;
				s.TagStack[s.TagDepth] = "OPTION"; // OPTIONType
				while ( true )
				{
					// Skip whitespace and the &lt;OPTION ...&gt;
					s.ScanWhiteSpace();
					s.CheckLength( 8 );
					if ( s.Buffer[s.ScanPos] != '<' || s.Buffer[s.ScanPos + 1] != 'O' || *(long*)(s.Buffer + s.ScanPos + 1) != 20548034082373711L || *(uint*)(s.Buffer + s.ScanPos + 5) != 5111887u || s.CanScanTagName( 7 ) == false )
					{
						break; // Class end tag
					}
					s.ScanPos += 7;
					if ( t.m_OPTION == null )
					{
						t.m_OPTION = new System.Collections.Generic.List<OPTIONType>();
					}
					bool bOPTION;
					t.m_OPTION.Add(  OPTIONType.le( s , out bOPTION ) );
					if ( bOPTION )
					{
						s.CheckLength( 9 );
						if ( *(uint*)(s.Buffer + s.ScanPos) != 3080252u || *(long*)(s.Buffer + s.ScanPos + 2) != 20548034082373711L || *(uint*)(s.Buffer + s.ScanPos + 6) != 5111887u )
						{
							s.ScanErrorTagEnd( "OPTION" );
						}
						s.ScanPos += 8;
						// Attribute endtag ">"
						if ( s.Buffer[s.ScanPos] == '>' )
						{
							s.ScanPos += 1;
						}
						else
						{
							s.ScanErrorAttributeEndTag(); // Error: Missed > or />
						}
					}
				}
				// Trim the list to new length
				if ( t.m_OPTION != null )
				{
					t.m_OPTION.TrimExcess();
				}
				s.TagDepth--;
			}
			s.ScanWhiteSpace();
			// return the read, preloaded class
			return t;
		}


		#endregion

	}
}
