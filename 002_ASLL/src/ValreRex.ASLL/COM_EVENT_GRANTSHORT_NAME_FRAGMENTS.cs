/*
 * Reads and writes three XML element types. The first is a container holding a list of
 * SHORT_NAME_FRAGMENT children. The second is a reference element with a required DEST enum
 * attribute, optional string attributes from ARRefBase, and text content. The third is a container
 * holding a list of those references. Writing goes through ToXml, which calls __s_ToXml and then
 * appends CR LF; each container calls every child's ToXml in list order. Reading starts at
 * FromXml, which builds an XmlScanner over the string and calls _S_FromXml; the container parsers
 * advance the shared scanner index and depth, hand each matched child start tag to the child's
 * _S_FromXml, then check and consume its closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_EVENT_GRANTSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
#pragma warning disable CS0162, CS0168
#nullable disable
namespace ValreRex.ASLL
{
	public partial class COM_EVENT_GRANTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the parser meets the first child; when it is null, writing produces an
		/// element with no children.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		/// <summary>
		/// Public entry: ensures the runtime is initialised, writes the element, then ends the
		/// output line with CR LF.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.EnsureInitialized();
			__s_ToXml(sbXml, sTag);
			sbXml._Write_I2('\r', '\n');
			return;
		}
		/// <summary>
		/// Reserves room for the opening tag (5 plus the tag length) before writing it. It then
		/// writes each child under the fixed child tag, in list order, and closes with the end tag.
		/// Null list entries are skipped rather than written.
		/// </summary>
		internal void __s_ToXml(XmlStreamWriter sbXml, string sTag)
		{
			int iCntChar  = 5 + sTag.Length;
			sbXml._Allcote_Needbyte((uint)iCntChar);
			sbXml._Write_I1('<');
			sbXml._Write_String(sTag);
			sbXml._Write_I3('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT it in m_SHORT_NAME_FRAGMENT)
				{
					if( it == null)
						continue;
					it.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml._Write_EndTag(sTag);
			return;
		}
		public static COM_EVENT_GRANTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			XmlRuntime.EnsureInitialized();
			// The scanner is told the expected root element name and is disposed when parsing
			// returns or throws.
			using( XmlScanner s = new XmlScanner(sXml,"SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return _S_FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Called with the scanner just after the element name. A '&gt;' there means content
		/// follows. Otherwise EndParentTag decides, and its result is passed back through
		/// bScanEndTag so the caller knows whether a closing tag still has to be read.
		/// </summary>
		internal static unsafe COM_EVENT_GRANTSHORT_NAME_FRAGMENTS _S_FromXml(XmlScanner s, out bool bScanEndTag)
		{
			COM_EVENT_GRANTSHORT_NAME_FRAGMENTS me = new COM_EVENT_GRANTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if( *( ushort *)( (byte *)s.cpXml + s.iCurIndex*2 )  ==  (ushort)'>' )
			{
				s.iCurIndex++;
			}
			else
			{
				bScanEndTag = s.EndParentTag();
			}
			if( bScanEndTag)
			{
				// Depth goes up and the expected child name is recorded for that level; both are
				// undone after the loop, so the caller's level is restored.
				s.deep++;
				s.sFirstTag[s.deep] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					s.SkipWhitespace();
					// 21 code units cover the 20 compared below plus the position IsNameEnd(20)
					// examines.
					s.EnsureChars(21);
					// Matches '<' followed by 19 code units compared in 8-, 4- and 2-byte pieces,
					// then checks the position right after them. Anything else, such as the
					// parent's closing tag, ends the loop.
					if( (*(ushort *)( (byte *)s.cpXml + (s.iCurIndex)*2 )  ==  (ushort)'<')
						&&(*(long *)( (byte *)s.cpXml + (s.iCurIndex+1)*2 ) == 0x0052_004F_0048_0053 )
						&&(*(long *)( (byte *)s.cpXml + (s.iCurIndex+5)*2 ) == 0x0041_004E_002D_0054 )
						&&(*(long *)( (byte *)s.cpXml + (s.iCurIndex+9)*2 ) == 0x0046_002D_0045_004D )
						&&(*(long *)( (byte *)s.cpXml + (s.iCurIndex+13)*2 ) == 0x004D_0047_0041_0052 )
						&&( *( uint *)( (byte *)s.cpXml + (s.iCurIndex+17)*2 ) == 0x004E_0045)
						&&( *( ushort *)( (byte *)s.cpXml + (s.iCurIndex+19)*2 ) == (ushort)'T' )
						&&(s.IsNameEnd(20)))
					{
						s.iCurIndex += 20;
						if( me.m_SHORT_NAME_FRAGMENT == null)me.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bVcef;
						me.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._S_FromXml(s, out bVcef));
						// True from the child means its closing tag is still pending, so it is
						// matched here. That is 21 code units in all, read as a 4-byte pair and
						// then 8-, 4- and 2-byte pieces; any mismatch throws through
						// ThrowEndTagMismatch.
						if( bVcef)
						{
							// 22 covers the 21 compared units plus the character tested for '>'
							// after the advance.
							s.EnsureChars(22);
							if( (*(ushort *)( (byte *)s.cpXml + (s.iCurIndex)*2 )  !=  (ushort)'<')
								||( *( uint *)( (byte *)s.cpXml + s.iCurIndex*2 ) != 0x002F_003C)
								||(*(long *)( (byte *)s.cpXml + (s.iCurIndex+2)*2 ) != 0x0052_004F_0048_0053 )
								||(*(long *)( (byte *)s.cpXml + (s.iCurIndex+6)*2 ) != 0x0041_004E_002D_0054 )
								||(*(long *)( (byte *)s.cpXml + (s.iCurIndex+10)*2 ) != 0x0046_002D_0045_004D )
								||(*(long *)( (byte *)s.cpXml + (s.iCurIndex+14)*2 ) != 0x004D_0047_0041_0052 )
								||( *( uint *)( (byte *)s.cpXml + (s.iCurIndex+18)*2 ) != 0x004E_0045)
								||( *( ushort *)( (byte *)s.cpXml + (s.iCurIndex+20)*2 ) != (ushort)'T' )) 
								s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
							s.iCurIndex += 21;
							// A '>' directly after the name is consumed; otherwise SkipToTagClose
							// moves on to the tag's close.
							if( *( ushort *)( (byte *)s.cpXml + s.iCurIndex*2 )  ==  (ushort)'>' )
							{
								s.iCurIndex++;
							}
							else
							{
								s.SkipToTagClose();
							}
						}
					}
					else
						break;
				}
				// Releases spare list capacity once no more children can be added.
				if( me.m_SHORT_NAME_FRAGMENT != null)
					me.m_SHORT_NAME_FRAGMENT.TrimExcess(); 
				s.deep--;
				s.SkipWhitespace();
			}
			else
			{
				// The element had no content, so the list stays null.
				s.SkipWhitespace();
			}
			return me;
		}
	}
	/// <summary>
	/// Reference element. DEST is a required enum attribute and m_Value holds the text content. S,
	/// T, BASE, BLUEPRINT-VALUE and INDEX are optional string fields that are not declared here, so
	/// they come from ARRefBase.
	/// </summary>
	public class COM_EVENT_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF:
	ARRefBase
	{
		protected ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		
		public ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM DEST
		{
			get { return m_DEST; }
			set { m_DEST = value; }
		}
		public string Value
		{
			get { return m_Value; }
			set { m_Value = value; }
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlRuntime.EnsureInitialized();
			__s_ToXml(sbXml, sTag, sType);
			sbXml._Write_I2('\r', '\n');
			return;
		}
		internal void __s_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate: fixed overheads for the tag, the xsi:type text and the attribute
			// names and quotes, plus 8 per character of each non-null optional attribute via
			// (Length*2)<<2. Example: an S of 3 characters adds 5 + 24 = 29.
			int iCntChar  = 5 + sTag.Length
				 + 8 + 27 + 5 + (m_S != null ? (m_S.Length * 2 ) << 2 : 0)
				 + 5 + (m_T != null ? (m_T.Length * 2 ) << 2 : 0)
				 + 8 + (m_BASE != null ? (m_BASE.Length * 2 ) << 2 : 0)
				 + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length * 2 ) << 2 : 0)
				 + 9 + (m_INDEX != null ? (m_INDEX.Length * 2 ) << 2 : 0)
				 + 52 + 12;
			sbXml._Allcote_Needbyte((uint)iCntChar);
			sbXml._Write_I1('<');
			sbXml._Write_String(sTag);
			// xsi:type is written only when the caller's declared type differs from this class's
			// type name.
			if( sType != "COM-EVENT-GRANTREMOTE-SUBJECT-REFSREMOTE-SUBJECT-REF" )
				sbXml._Write_String(" xsi:type=\"COM-EVENT-GRANTREMOTE-SUBJECT-REFSREMOTE-SUBJECT-REF\"");
			sbXml._Write_String(" DEST=\"");
			// Only enum values below 4 are looked up in Names; any other value leaves DEST as an
			// empty quoted string.
			if( (int)m_DEST < 4)
			sbXml._Write_RawString(ValreRex.ASLL.ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM__S.Names[(int)m_DEST]);
			sbXml._Write_I1('"');
			// Optional attributes are written escaped and only when non-null, in the order S, T,
			// BASE, BLUEPRINT-VALUE, INDEX.
			if(m_S != null)
			{
				sbXml._Write_String(" S=\"");
				sbXml._Write_EscString(m_S);
				sbXml._Write_I1('"');
			}
			if(m_T != null)
			{
				sbXml._Write_String(" T=\"");
				sbXml._Write_EscString(m_T);
				sbXml._Write_I1('"');
			}
			if(m_BASE != null)
			{
				sbXml._Write_String(" BASE=\"");
				sbXml._Write_EscString(m_BASE);
				sbXml._Write_I1('"');
			}
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml._Write_String(" BLUEPRINT-VALUE=\"");
				sbXml._Write_EscString(m_BLUEPRINT_VALUE);
				sbXml._Write_I1('"');
			}
			if(m_INDEX != null)
			{
				sbXml._Write_String(" INDEX=\"");
				sbXml._Write_EscString(m_INDEX);
				sbXml._Write_I1('"');
			}
			sbXml._Write_I1('>');
			// A null value leaves the element body empty.
			if(m_Value != null)
				sbXml._Write_EscString(m_Value);
			sbXml._Write_EndTag(sTag);
			return;
		}
		public static COM_EVENT_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF FromXml(string sXml)
		{
			XmlRuntime.EnsureInitialized();
			using( XmlScanner s = new XmlScanner(sXml,"REMOTE-SUBJECT-REF", false))
			{
				bool bScanEndTag;
				return _S_FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Called with the scanner just after the element name. Each pass skips whitespace, ensures
		/// 16 code units (the widest compare, for BLUEPRINT-VALUE) and tries the known names in
		/// turn. Each compare covers the name plus the position right after it, so the index
		/// advances by name length plus one, e.g. 5 for DEST.
		/// </summary>
		internal static unsafe COM_EVENT_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF _S_FromXml(XmlScanner s, out bool bScanEndTag)
		{
			COM_EVENT_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF me = new COM_EVENT_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF();
			// One flag per attribute: a second occurrence throws NonUniqAttribut, and bDEST must
			// be set once the loop ends.
			bool bDEST = false, bS = false, bT = false, bBASE = false, bBLUEPRINT_VALUE = false, bINDEX = false;
			while(true)
			{
				s.SkipWhitespace();
				s.EnsureChars(16);
				// sAttribute names the attribute being tried at each step and is cleared to null
				// once the loop ends.
				s.sAttribute = "DEST";
				if( (*(long *)( (byte *)s.cpXml + (s.iCurIndex)*2) == 0x0054_0053_0045_0044) && ( *( ushort *)( (byte *)s.cpXml + (s.iCurIndex+4)*2)  == (ushort)'=') )
				{
						s.iCurIndex += 5;
						if(bDEST) throw new XmlScanException(Error.NonUniqAttribut, "DEST", s.cpStartworkXml);
						// ScanEnumValue reads the value against the same Names table the writer
						// uses, and the int result is cast to the enum.
						me.m_DEST = (ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM)s.ScanEnumValue(ValreRex.ASLL.ABSTRACT_IAM_REMOTE_SUBJECT__SUBTYPES_ENUM__S.Names);
						bDEST = true;
				}
				else 
				{
					s.sAttribute = "S";
					if( *( uint *)( (byte *)s.cpXml + (s.iCurIndex)*2) == 0x003D_0053) 
					{
						s.iCurIndex += 2;
						if(bS) throw new XmlScanException(Error.NonUniqAttribut, "S", s.cpStartworkXml);
						me.m_S = s.ScanAttributeValue();
						bS = true;
					}
					else 
					{
						s.sAttribute = "T";
						if( *( uint *)( (byte *)s.cpXml + (s.iCurIndex)*2) == 0x003D_0054) 
						{
							s.iCurIndex += 2;
							if(bT) throw new XmlScanException(Error.NonUniqAttribut, "T", s.cpStartworkXml);
							me.m_T = s.ScanAttributeValue();
							bT = true;
						}
						else 
						{
							s.sAttribute = "BASE";
							if( (*(long *)( (byte *)s.cpXml + (s.iCurIndex)*2) == 0x0045_0053_0041_0042) && ( *( ushort *)( (byte *)s.cpXml + (s.iCurIndex+4)*2)  == (ushort)'=') )
							{
									s.iCurIndex += 5;
									if(bBASE) throw new XmlScanException(Error.NonUniqAttribut, "BASE", s.cpStartworkXml);
									me.m_BASE = s.ScanAttributeValue();
									bBASE = true;
							}
							else 
							{
								s.sAttribute = "BLUEPRINT-VALUE";
								if( (*(long *)( (byte *)s.cpXml + (s.iCurIndex)*2) == 0x0045_0055_004C_0042) && (*(long *)( (byte *)s.cpXml + (s.iCurIndex+4)*2) == 0x004E_0049_0052_0050) && (*(long *)( (byte *)s.cpXml + (s.iCurIndex+8)*2) == 0x0041_0056_002D_0054) && (*(long *)( (byte *)s.cpXml + (s.iCurIndex+12)*2) == 0x003D_0045_0055_004C) )
								{
										s.iCurIndex += 16;
										if(bBLUEPRINT_VALUE) throw new XmlScanException(Error.NonUniqAttribut, "BLUEPRINT-VALUE", s.cpStartworkXml);
										me.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
										bBLUEPRINT_VALUE = true;
								}
								else 
								{
									s.sAttribute = "INDEX";
									if( (*(long *)( (byte *)s.cpXml + (s.iCurIndex)*2) == 0x0045_0044_004E_0049) && ( *( uint *)( (byte *)s.cpXml + (s.iCurIndex+4)*2)  == 0x003D_0058) )
									{
											s.iCurIndex += 6;
											if(bINDEX) throw new XmlScanException(Error.NonUniqAttribut, "INDEX", s.cpStartworkXml);
											me.m_INDEX = s.ScanAttributeValue();
											bINDEX = true;
									}
									else 
									{
										// If the position holds neither '>' nor the other two-unit
										// pattern, an unrecognised attribute is skipped and the
										// loop goes on. Either pattern ends the attribute list
										// without being consumed here.
										if( *( ushort *)( (byte *)s.cpXml + (s.iCurIndex)*2) == (ushort)'>' || ( *( uint *)( (byte *)s.cpXml + (s.iCurIndex)*2) == 0x003E_002F) ) 
										{
											break;
										}
										s.SkipUnknownAttribute();
									}
								}
							}
						}
					}
				}
			}
			s.sAttribute = null;
			// A missing DEST throws MissingAttr, reported under the element's type name.
			if( !bDEST)
				throw new XmlScanException(Error.MissingAttr, "COM-EVENT-GRANTREMOTE-SUBJECT-REFSREMOTE-SUBJECT-REF", s.cpStartworkXml);
			bScanEndTag = true;
			// A '>' means text content follows. Otherwise EndEmptyTag's result decides, and that
			// result goes back to the caller as bScanEndTag.
			if( *( ushort *)( (byte *)s.cpXml + s.iCurIndex*2 )  ==  (ushort)'>' )
			{
				s.iCurIndex++;
			}
			else
			{
				bScanEndTag = s.EndEmptyTag();
			}
			if( bScanEndTag)
			{
				// Text is read in two parts and joined; for an empty tag m_Value stays null.
				string sa = s.ScanText();
				me.m_Value = sa + s.ScanTextTail();
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return me;
		}
	}
	public partial class COM_EVENT_GRANTREMOTE_SUBJECT_REFS
	{
		/// <summary>
		/// Stays null until the parser meets the first reference child.
		/// </summary>
		protected List<COM_EVENT_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF> m_REMOTE_SUBJECT_REF;

		
		public List<COM_EVENT_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF> REMOTE_SUBJECT_REF
		{
			get { return m_REMOTE_SUBJECT_REF; }
			set { m_REMOTE_SUBJECT_REF = value; }
		}
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.EnsureInitialized();
			__s_ToXml(sbXml, sTag);
			sbXml._Write_I2('\r', '\n');
			return;
		}
		/// <summary>
		/// Same layout as the fragment container: reserve room for the opening tag, write each
		/// non-null child in order, then write the end tag.
		/// </summary>
		internal void __s_ToXml(XmlStreamWriter sbXml, string sTag)
		{
			int iCntChar  = 5 + sTag.Length;
			sbXml._Allcote_Needbyte((uint)iCntChar);
			sbXml._Write_I1('<');
			sbXml._Write_String(sTag);
			sbXml._Write_I3('>', '\r', '\n');
			if(m_REMOTE_SUBJECT_REF != null)
			{
				foreach(COM_EVENT_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF it in m_REMOTE_SUBJECT_REF)
				{
					if( it == null)
						continue;
					// Passes the same type name the child's writer compares against, so list
					// entries carry no xsi:type attribute.
					it.ToXml(sbXml, "REMOTE-SUBJECT-REF", "COM-EVENT-GRANTREMOTE-SUBJECT-REFSREMOTE-SUBJECT-REF");
				}
			}
			sbXml._Write_EndTag(sTag);
			return;
		}
		public static COM_EVENT_GRANTREMOTE_SUBJECT_REFS FromXml(string sXml)
		{
			XmlRuntime.EnsureInitialized();
			// The scanner expects REMOTE-SUBJECT-REFS as the root element.
			using( XmlScanner s = new XmlScanner(sXml,"REMOTE-SUBJECT-REFS", false))
			{
				bool bScanEndTag;
				return _S_FromXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Same flow as the fragment container's parser. Depth is raised with REMOTE-SUBJECT-REF as
		/// the expected child name, children are read until the next tag does not match, and depth
		/// is then restored.
		/// </summary>
		internal static unsafe COM_EVENT_GRANTREMOTE_SUBJECT_REFS _S_FromXml(XmlScanner s, out bool bScanEndTag)
		{
			COM_EVENT_GRANTREMOTE_SUBJECT_REFS me = new COM_EVENT_GRANTREMOTE_SUBJECT_REFS();
			bScanEndTag = true;
			if( *( ushort *)( (byte *)s.cpXml + s.iCurIndex*2 )  ==  (ushort)'>' )
			{
				s.iCurIndex++;
			}
			else
			{
				bScanEndTag = s.EndParentTag();
			}
			if( bScanEndTag)
			{
				s.deep++;
				s.sFirstTag[s.deep] = "REMOTE-SUBJECT-REF";
				while(true)
				{
					s.SkipWhitespace();
					// 20 covers '<' plus 18 compared units plus the position checked by
					// IsNameEnd(19).
					s.EnsureChars(20);
					if( (*(ushort *)( (byte *)s.cpXml + (s.iCurIndex)*2 )  ==  (ushort)'<')
						&&(*(long *)( (byte *)s.cpXml + (s.iCurIndex+1)*2 ) == 0x004F_004D_0045_0052 )
						&&(*(long *)( (byte *)s.cpXml + (s.iCurIndex+5)*2 ) == 0x0053_002D_0045_0054 )
						&&(*(long *)( (byte *)s.cpXml + (s.iCurIndex+9)*2 ) == 0x0045_004A_0042_0055 )
						&&(*(long *)( (byte *)s.cpXml + (s.iCurIndex+13)*2 ) == 0x0052_002D_0054_0043 )
						&&( *( uint *)( (byte *)s.cpXml + (s.iCurIndex+17)*2 ) == 0x0046_0045)
						&&(s.IsNameEnd(19)))
					{
						s.iCurIndex += 19;
						if( me.m_REMOTE_SUBJECT_REF == null)me.m_REMOTE_SUBJECT_REF = new List<COM_EVENT_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF>();
						bool bVcef;
						// The child parser returns after its text. bVcef is true when its closing
						// tag has not yet been consumed.
						me.m_REMOTE_SUBJECT_REF.Add(COM_EVENT_GRANTREMOTE_SUBJECT_REFSREMOTE_SUBJECT_REF._S_FromXml(s, out bVcef));
						if( bVcef)
						{
							// 21 covers the 20 closing-tag units compared below plus the character
							// tested for '>' after the advance.
							s.EnsureChars(21);
							if( (*(ushort *)( (byte *)s.cpXml + (s.iCurIndex)*2 )  !=  (ushort)'<')
								||( *( uint *)( (byte *)s.cpXml + s.iCurIndex*2 ) != 0x002F_003C)
								||(*(long *)( (byte *)s.cpXml + (s.iCurIndex+2)*2 ) != 0x004F_004D_0045_0052 )
								||(*(long *)( (byte *)s.cpXml + (s.iCurIndex+6)*2 ) != 0x0053_002D_0045_0054 )
								||(*(long *)( (byte *)s.cpXml + (s.iCurIndex+10)*2 ) != 0x0045_004A_0042_0055 )
								||(*(long *)( (byte *)s.cpXml + (s.iCurIndex+14)*2 ) != 0x0052_002D_0054_0043 )
								||( *( uint *)( (byte *)s.cpXml + (s.iCurIndex+18)*2 ) != 0x0046_0045)) 
								s.ThrowEndTagMismatch("REMOTE-SUBJECT-REF");
							s.iCurIndex += 20;
							if( *( ushort *)( (byte *)s.cpXml + s.iCurIndex*2 )  ==  (ushort)'>' )
							{
								s.iCurIndex++;
							}
							else
							{
								s.SkipToTagClose();
							}
						}
					}
					else
						break;
				}
				// Releases spare list capacity now that no further references can be added.
				if( me.m_REMOTE_SUBJECT_REF != null)
					me.m_REMOTE_SUBJECT_REF.TrimExcess(); 
				s.deep--;
				s.SkipWhitespace();
			}
			else
			{
				// The container had no content, so its list stays null.
				s.SkipWhitespace();
			}
			return me;
		}
	}

}
#nullable restore
#pragma warning restore CS0162, CS0168
