/*
 * Reads and writes one XML element that has a required enum attribute DEST, optional S, T, BASE,
 * BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml checks the toolbox, delegates to
 * _ToXml and then ends the line. _ToXml reserves buffer space, writes the start tag with its
 * attributes, writes the escaped text and closes the tag. FromXml opens a scanner on a string and
 * passes it to _FromXml, which parent elements also call directly once their scanner sits just
 * after this element's name. The string attributes are not declared in this non-partial class, so
 * they come from ARRefBase and are shared by the reading and writing paths.
 */
using XmlScanStruct = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONALSUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_U;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// U-Class for SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONALSUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF
	/// </summary>
	public class SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONALSUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF : ARRefBase
	{
		/// <summary>
		/// SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONALSUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF elements
		/// </summary>
		protected SUPERVISED_ENTITY_CHECKPOINT_NEEDS__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONALSUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF characters
		/// </summary>
		protected string m_Value;

		/// <summary>
		/// SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONALSUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF elements
		/// </summary>
		public SUPERVISED_ENTITY_CHECKPOINT_NEEDS__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		/// <summary>
		/// SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONALSUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF charcters
		/// </summary>
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}

		/// <summary>
		/// Create XML from U-Class
		/// </summary>
		/// <param name="sbXml">Reference to xml file/param>
		/// <param name="sTag">Tag</param>
		/// <param name="sType">Type</param>
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			_ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		/// <summary>
		/// Create XML from U-Class
		/// </summary>
		/// <param name="sbXml">Reference to xml file/param>
		/// <param name="sTag">Tag</param>
		/// <param name="sType">Type</param>
		internal void _ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The length estimate adds a fixed overhead for each attribute plus eight per
			// character of its value, so escaped text still fits; for example S="ab" adds 5 + 2*8
			// = 21, and a null attribute adds only its fixed part.
			int l=5 + sTag.Length+8;
			l+=34; // SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONALSUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF
			l+=5+(m_S!=null ? m_S.Length*8 : 0) ;			// S
			l+=5+(m_T!=null ? m_T.Length*8 : 0) ;			// T
			l+=8+(m_BASE!=null ? m_BASE.Length*8 : 0) ;			// BASE
			l+=19+(m_BLUEPRINT_VALUE!=null ? m_BLUEPRINT_VALUE.Length*8 : 0) ;			// BLUEPRINT-VALUE
			l+=9+(m_INDEX!=null ? m_INDEX.Length*8 : 0) ;		/// INDEX
			l+=88; // PROPERTIES for construction
			l+=12;
			// Space is reserved once, before any Append, so the appends that follow are sized by
			// this single estimate.
			sbXml.PrefetchPage((uint)l);
			sbXml.Append('<');
			sbXml.Append(sTag);
			// xsi:type is written only when the caller's expected type differs from this element's
			// own type name; parents that pass this exact name get a plain tag.
			if(sType != "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONALSUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF")
				sbXml.Append(" xsi:type=\"SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONALSUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF\"");
			sbXml.Append(" DEST=\"");
			if((int)m_DEST<1)sbXml.AppendConstant(SUPERVISED_ENTITY_CHECKPOINT_NEEDS__SUBTYPES_ENUM_PROXY.m_pxaConstants[(int)m_DEST]);
			sbXml.Append('"');
			if(m_S!=null)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped(m_S);
				sbXml.Append('\"');
			}
			if(m_T!=null)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped(m_T);
				sbXml.Append('\"');
			}
			if(m_BASE!=null)
			{
				sbXml.Append(" BASE=\"");
				sbXml.AppendEscaped(m_BASE);
				sbXml.Append('\"');
			}
			if(m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Append(" BLUEPRINT-VALUE=\"");
				sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
				sbXml.Append('\"');
			}
			if(m_INDEX!=null)
			{
				sbXml.Append(" INDEX=\"");
				sbXml.AppendEscaped(m_INDEX);
				sbXml.Append('\"');
			}
			sbXml.Append('>');
			// A null Value writes nothing between the start tag and the close tag, so the element
			// is emitted as empty content rather than being left out.
			if(m_Value!=null)
				sbXml.AppendEscaped(m_Value);
			sbXml.CloseTag(sTag);
		}

		/// <summary>
		/// Create U-Class from XML
		/// </summary>
		/// <param name="sXml">XML-Document String</param>
		/// <returns>Class</returns>
		public static SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONALSUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The scanner is disposed when _FromXml returns, and the end-tag flag is not used at
			// this top level.
			using(XmlScanStruct scan=new XmlScanStruct(sXml, "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF", false))
			{
				bool bScanEndTag;
				return _FromXml(scan, out bScanEndTag);
			}
		}
		internal unsafe static SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONALSUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF _FromXml(XmlScanStruct s, out bool bScanEndTag)
		{
			// _FromXml expects the scanner to sit inside the start tag, right after the element
			// name. Each loop pass skips blanks, buffers enough characters for the longest name
			// test, and then tries the names in a fixed order: DEST, S, T, BASE, BLUEPRINT-VALUE
			// and INDEX.
			SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONALSUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF o = new SUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF_CONDITIONALSUPERVISED_ENTITY_CHECKPOINT_NEEDS_REF();
			// One flag per attribute turns a repeated attribute into an XmlEntityAlreadyScanned
			// error, and the DEST flag also serves the required-attribute check after the loop.
			bool bDEST=false;
			bool bS=false;
			bool bT=false;
			bool bBASE=false;
			bool bBLUEPRINT_VALUE=false;
			bool bINDEX=false;
			{
			do
			{
				s._ScanBlanks();
				s.WaitingForChars(16);
				s._Tag	// DEST
				=	"DEST";
				// Each test compares the characters at _m_index with the attribute name followed
				// by '=' using wide reads. On a match the index moves past the name and the '=',
				// here 4 + 1 = 5 characters.
				if( *(UInt16*)(&s._m_pcXml[s._m_index+1])==69
					 && (*(ulong*)(&s._m_pcXml[s._m_index])^0x0054005300450044)==0
					 && *(UInt16*)(&s._m_pcXml[s._m_index+4])==61)
				{
					s._m_index+=5;
					if(bDEST)
						throw new XmlScanException(Error.XmlEntityAlreadyScanned, "DEST", s.m_sDocument);
					// The enum value is the position of the scanned text in the proxy constant
					// table.
					o.m_DEST = (SUPERVISED_ENTITY_CHECKPOINT_NEEDS__SUBTYPES_ENUM)s._ScanEnum(SUPERVISED_ENTITY_CHECKPOINT_NEEDS__SUBTYPES_ENUM_PROXY.m_pxaConstants);
					bDEST=true;					// DEST
				}
				else				// S
				{
					s._Tag
					=	"S";
					if( *(uint*)(&s._m_pcXml[s._m_index])==3997779)
					{
						// The name S plus '=' is two characters.
						s._m_index+=2;
						if(bS)
							throw new XmlScanException(Error.XmlEntityAlreadyScanned, "S", s.m_sDocument);
						o.m_S = s._ScanText();
						bS=true;					// S
					}
					else				// T
					{
					s._Tag
					=	"T";
					if( *(uint*)(&s._m_pcXml[s._m_index])==3997780)
					{
						s._m_index+=2;
						if(bT)
							throw new XmlScanException(Error.XmlEntityAlreadyScanned, "T", s.m_sDocument);
						o.m_T = s._ScanText();
						bT=true;					// T
					}
					else				// BASE
					{
					s._Tag
					=	"BASE";
					if( *(UInt16*)(&s._m_pcXml[s._m_index+1])==65
						 && (*(ulong*)(&s._m_pcXml[s._m_index])^0x0045005300410042)==0
						 && *(UInt16*)(&s._m_pcXml[s._m_index+4])==61)
					{
						s._m_index+=5;
						if(bBASE)
							throw new XmlScanException(Error.XmlEntityAlreadyScanned, "BASE", s.m_sDocument);
						o.m_BASE = s._ScanText();
						bBASE=true;					// BASE
					}
					else				// BLUEPRINT-VALUE
					{
					s._Tag
					=	"BLUEPRINT-VALUE";
					if( *(UInt16*)(&s._m_pcXml[s._m_index+1])==76
						 && (*(ulong*)(&s._m_pcXml[s._m_index])^0x00450055004C0042)==0
						 && (*(ulong*)(&s._m_pcXml[s._m_index+4])^0x004E004900520050)==0
						 && (*(ulong*)(&s._m_pcXml[s._m_index+8])^0x00410056002D0054)==0
						 && (*(ulong*)(&s._m_pcXml[s._m_index+12])^0x003D00450055004C)==0)
					{
						// BLUEPRINT-VALUE has 15 characters, so adding the '=' gives an advance of
						// 16, the same count that was buffered at the top of the loop.
						s._m_index+=16;
						if(bBLUEPRINT_VALUE)
							throw new XmlScanException(Error.XmlEntityAlreadyScanned, "BLUEPRINT-VALUE", s.m_sDocument);
						o.m_BLUEPRINT_VALUE = s._ScanText();
						bBLUEPRINT_VALUE=true;					// BLUEPRINT-VALUE
					}
					else				// INDEX
					{
					// If no known name matches, the loop ends at the end of the start tag;
					// anything else is skipped as an unknown attribute, so unrecognised attributes
					// are tolerated rather than rejected.
					s._Tag
					=	"INDEX";
					if( *(UInt16*)(&s._m_pcXml[s._m_index+1])==78
						 && (*(ulong*)(&s._m_pcXml[s._m_index])^0x00450044004E0049)==0
						 && (*(uint*)(&s._m_pcXml[s._m_index+4])^0x003D0058)==0)
					{
						s._m_index+=6;
						if(bINDEX)
							throw new XmlScanException(Error.XmlEntityAlreadyScanned, "INDEX", s.m_sDocument);
						o.m_INDEX = s._ScanText();
						bINDEX=true;					/// INDEX
					}
					else if( *(UInt16*)(&s._m_pcXml[s._m_index])==62 || *(uint*)(&s._m_pcXml[s._m_index])==4063279)		/// ">"
						break;
					else
						s._ScanSkipUnknownAttribute();
					}					// INDEX
					}					// BLUEPRINT-VALUE
					}					// BASE
				}					// T
				}					// S
			}
			while(true);
			}
			s._Tag
			=	null;
			// DEST is the only required attribute, and its absence throws only after every
			// attribute has been read.
			if(!bDEST)
				throw new XmlScanException(Error.XmlEntityNotInitialized, "SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF-CONDITIONALSUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF", s.m_sDocument);
			// The flag stays true when the tag ends with '>' or when _ScanEndOfElement returns
			// true. The parent reads a false value to mean that it has no closing tag to match.
			bScanEndTag=true;
			// scan start-of-element: SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF
			if( *(UInt16*)(&s._m_pcXml[s._m_index])==62)		/// ">"
				s._m_index++;
			else if(!s._ScanEndOfElement())
				bScanEndTag=false;
			if(bScanEndTag)
			{
				// The text content is built from _ScanValue followed by _Scan; C# evaluates these
				// in that order, so the second call continues from where the first stopped.
				string sValue = s._ScanValue();
				o.m_Value= sValue
				+ s._Scan();// scan end-of-element: SUPERVISED-ENTITY-CHECKPOINT-NEEDS-REF
				s._ScanBlanks();
			} else {
				s._ScanBlanks();
			}
			// The closing tag of this element is left for the caller to verify when bScanEndTag is
			// true.
			return o;
		}
	} // Class
} // Namespace
