/*
 * Writes two model elements as XML and reads them back from a character scanner.
 * ORDERED_MASTERTIME_SYNC_SERVER_REF is a leaf element: it writes a required DEST attribute,
 * optional string attributes and text content, and on reading it loops over attributes, rejecting
 * repeats and requiring DEST. ORDERED_MASTER writes S and T attributes and then optional INDEX and
 * TIME-SYNC-SERVER-REF children, handing each child's writing and parsing to that child's own
 * type. Each public method calls VToolbox.INSTANCE.require() first, then the internal ...2 method,
 * which shares one writer or scanner with nested elements so a single stream carries the whole
 * tree.
 */
using ValreRex.Xml.Dialects.File_ORDERED_MASTERTIME_SYNC_SERVER_REF;
using System.Xml;

namespace ValreRex.ASLL
{
	public class ORDERED_MASTERTIME_SYNC_SERVER_REF : ARRefBase
	{
		/// <summary>
		/// Starts at 0, and the writer uses the value as an index into
		/// U8Data.TimeSyncServerConfigurationSubtypes, the same table LookupValue uses when
		/// reading.
		/// </summary>
		protected TIME_SYNC_SERVER_CONFIGURATION__SUBTYPES_ENUM m_DEST = 0;
		protected string m_Value = null;
		public TIME_SYNC_SERVER_CONFIGURATION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
		public string Value {get{return m_Value;}set{m_Value=value;}}
		/// <summary>
		/// The trailing CRLF puts each element on its own line; ORDERED_MASTER calls this method
		/// rather than ToXml2 for its child, so nested refs get the line break too.
		/// </summary>
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml ,string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml2(sbXml,sTag,sType);
			sbXml.Write('\r', '\n');
		}
		internal void ToXml2(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
		{
			// Buffer reservation: fixed counts cover the brackets, tag and attribute names, and
			// each non-null string adds eight units per character to leave room for escaping, so a
			// three-character m_S adds 24.
			int iSize =5+sTag.Length+8+30+5+(m_S!=null?(m_S.Length *8):0)+5+(m_T!=null?(m_T.Length *8):0)+8+(m_BASE!=null?(m_BASE.Length *8):0)+19+(m_BLUEPRINT_VALUE!=null?(m_BLUEPRINT_VALUE.Length *8):0)+9+(m_INDEX!=null?(m_INDEX.Length *8):0)+34+12;
			sbXml.Alloc((uint)iSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			// xsi:type is written only when the caller's expected type differs from this concrete
			// type.
			if (sType!="ORDERED-MASTERTIME-SYNC-SERVER-REF")
			{
				sbXml.Write(" xsi:type=\"ORDERED-MASTERTIME-SYNC-SERVER-REF\"");
			}
			sbXml.Write(" DEST=\"");
			// The DEST attribute and its quotes are always written; only its value depends on this
			// condition, leaving DEST="" when it is false.
			if ((int)m_DEST<1)
			{
				sbXml.WriteU8(U8Data.TimeSyncServerConfigurationSubtypes[(int)m_DEST]);
			}
			sbXml.Write('\"');
			if (m_S!=null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteXmlString(m_S);
				sbXml.Write('\"');
			}
			if (m_T!=null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteXmlString(m_T);
				sbXml.Write('\"');
			}
			if (m_BASE!=null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.WriteXmlString(m_BASE);
				sbXml.Write('\"');
			}
			if (m_BLUEPRINT_VALUE!=null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.WriteXmlString(m_BLUEPRINT_VALUE);
				sbXml.Write('\"');
			}
			if (m_INDEX!=null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.WriteXmlString(m_INDEX);
				sbXml.Write('\"');
			}
			sbXml.Write('>');
			// A null Value still produces an element with a start and an end tag, just with no
			// content between them.
			if (m_Value!=null)
				sbXml.WriteXmlString(m_Value);
			sbXml.WriteEndTag(sTag);
		}
		/// <summary>
		/// Parses a standalone string; the using block disposes the scanner even though the return
		/// is inside it.
		/// </summary>
		public static ORDERED_MASTERTIME_SYNC_SERVER_REF FromXml(string sXml)
		{
			ORDERED_MASTERTIME_SYNC_SERVER_REF _this = null;
			bool bScanEndTag;
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(global::Native.XmlStreamScanner xmlProps=new global::Native.XmlStreamScanner(sXml,"TIME-SYNC-SERVER-REF",false))
			{
				_this= FromXml2(xmlProps, out bScanEndTag) ;
				return _this;
			}
		}
		/// <summary>
		/// Expects the scanner to sit just after the tag name. bScanEndTag tells the caller whether
		/// content and a closing tag follow, so the caller knows it must consume that closing tag.
		/// </summary>
		internal static unsafe ORDERED_MASTERTIME_SYNC_SERVER_REF FromXml2(global::Native.XmlStreamScanner xmlProps, out bool bScanEndTag)
		{
			ORDERED_MASTERTIME_SYNC_SERVER_REF _this = new ORDERED_MASTERTIME_SYNC_SERVER_REF();
			// Each flag marks one attribute as seen, so a second occurrence throws TAG_DUPLICATE
			// instead of silently overwriting the first.
			bool Count1=false;
			bool Count2=false;
			bool Count3=false;
			bool Count4=false;
			bool Count5=false;
			bool Count6=false;
			for ( ; ; )
			{
				xmlProps.SkipSpace();
				// The widest comparison below reads 16 characters starting at sc, so this many
				// must be buffered before any pointer read.
				xmlProps.Alloc(16);
				xmlProps.sElementName = "DEST";
				// The single-character test rejects most input cheaply. The packed comparison
				// subtracts constants and ORs the differences, so the result is zero only when
				// every part matches, including the '=' after the name, which keeps a longer name
				// with the same prefix from matching.
				if (xmlProps.ScTag[xmlProps.sc + 1] == 'E' &&
					(*(long*)(xmlProps.ScTag + xmlProps.sc) - 23644254530502724L | (long)(xmlProps.ScTag[xmlProps.sc + 4] - '=')) == 0L)
				{
					xmlProps.sc += 5;
					if (Count1)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.TAG_DUPLICATE, "DEST", xmlProps.swXml);
					{
						// Maps the quoted text to its position in the same table the writer
						// indexes.
						_this.m_DEST = (TIME_SYNC_SERVER_CONFIGURATION__SUBTYPES_ENUM)xmlProps.LookupValue(U8Data.TimeSyncServerConfigurationSubtypes);
					}
					Count1 = true;
					continue;
				}
				xmlProps.sElementName = "S";
				// One uint read compares two characters at once, the name and the '=', and sc then
				// advances past both.
				if (*(uint*)(xmlProps.ScTag + xmlProps.sc) == 3997779u)
				{
					xmlProps.sc+=2;
					if (Count2)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.TAG_DUPLICATE, "S", xmlProps.swXml);
					{
						_this.m_S=xmlProps.Get_XML_String();
					}
					Count2=true;
					continue;
				}
				xmlProps.sElementName = "T";
				if (*(uint*)(xmlProps.ScTag + xmlProps.sc) == 3997780u)
				{
					xmlProps.sc+=2;
					if (Count3)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.TAG_DUPLICATE, "T", xmlProps.swXml);
					{
						_this.m_T=xmlProps.Get_XML_String();
					}
					Count3=true;
					continue;
				}
				xmlProps.sElementName = "BASE";
				if (xmlProps.ScTag[xmlProps.sc + 1] == 'A' &&
					(*(long*)(xmlProps.ScTag + xmlProps.sc) - 19422129879580738L | (long)(xmlProps.ScTag[xmlProps.sc + 4] - '=')) == 0L)
				{
					xmlProps.sc += 5;
					if (Count4)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.TAG_DUPLICATE, "BASE", xmlProps.swXml);
					{
						_this.m_BASE=xmlProps.Get_XML_String();
					}
					Count4=true;
					continue;
				}
				xmlProps.sElementName = "BLUEPRINT-VALUE";
				// Four overlapping long reads at offsets 0, 4, 8 and 12 cover 16 characters,
				// matching the 16-character advance below.
				if (xmlProps.ScTag[xmlProps.sc + 1] == 'L' &&
					(*(long*)(xmlProps.ScTag + xmlProps.sc) - 19422138470236226L |
					 *(long*)(xmlProps.ScTag + xmlProps.sc + 4) - 21955361721417808L |
					 *(long*)(xmlProps.ScTag + xmlProps.sc + 8) - 18296242856329300L |
					 *(long*)(xmlProps.ScTag + xmlProps.sc + 12) - 17170269937664076L) == 0L)
				{
					xmlProps.sc += 16;
					if (Count5)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.TAG_DUPLICATE, "BLUEPRINT-VALUE", xmlProps.swXml);
					{
						_this.m_BLUEPRINT_VALUE=xmlProps.Get_XML_String();
					}
					Count5=true;
					continue;
				}
				xmlProps.sElementName = "INDEX";
				// A long read plus a uint read cover six characters, which is the name followed by
				// '='.
				if (xmlProps.ScTag[xmlProps.sc + 1] == 'N' &&
					(*(long*)(xmlProps.ScTag + xmlProps.sc) - 19422065455923273L | (long)(*(uint*)(xmlProps.ScTag + xmlProps.sc + 4) - 3997784u)) == 0L)
				{
					xmlProps.sc += 6;
					if (Count6)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.TAG_DUPLICATE, "INDEX", xmlProps.swXml);
					{
						_this.m_INDEX=xmlProps.Get_XML_String();
					}
					Count6=true;
					continue;
				}
				// The attribute loop ends only at '>' or '/>'; any other text goes to
				// ScanUnkownTag, and the loop then tries again.
				if(xmlProps.ScTag[xmlProps.sc] == '>'||(xmlProps.ScTag[xmlProps.sc] == '/' && xmlProps.ScTag[xmlProps.sc+1] == '>'))
					break;
				xmlProps.ScanUnkownTag();
			}
			xmlProps.sElementName = null;
			// DEST is the only required attribute; without it the whole element is rejected.
			if(!Count1)
				throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.ATTRIBUTE_MISSING, "ORDERED-MASTERTIME-SYNC-SERVER-REF", xmlProps.swXml);
			bScanEndTag = true;
			// A plain '>' means content follows. Otherwise ScanTagEnd decides, and its result
			// becomes bScanEndTag.
			if (xmlProps.ScTag[xmlProps.sc] == '>')
				xmlProps.sc++;
			else
				bScanEndTag = xmlProps.ScanTagEnd();
			if(bScanEndTag)
			{
				// The text value is any CDATA followed by plain text, joined into one string.
				string s1 = xmlProps.Get_XML_CDATA();
				_this.m_Value=s1+xmlProps.Get_XML_Text();
				xmlProps.SkipSpace();
			}
			else
				xmlProps.SkipSpace();
			return _this;
		}
		public ORDERED_MASTERTIME_SYNC_SERVER_REF(){}
	}
	public partial class ORDERED_MASTER : ARObjectBase
	{
		protected POSITIVE_INTEGER m_INDEX = null;
		protected ORDERED_MASTERTIME_SYNC_SERVER_REF m_TIME_SYNC_SERVER_REF = null;
		public POSITIVE_INTEGER INDEX { get { return m_INDEX; } set { m_INDEX = value; } }
		public ORDERED_MASTERTIME_SYNC_SERVER_REF TIME_SYNC_SERVER_REF { get { return m_TIME_SYNC_SERVER_REF; } set { m_TIME_SYNC_SERVER_REF = value; } }
		public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml ,string sTag, string sType)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml2(sbXml,sTag,sType);
			sbXml.Write('\r', '\n');
		}
		internal void ToXml2(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
		{
			// Reserves space only for this start tag; each child reserves its own space in its own
			// writer.
			int iSize =5+sTag.Length+5+(m_S!=null?(m_S.Length *8):0)+5+(m_T!=null?(m_T.Length *8):0)+14+12;
			sbXml.Alloc((uint)iSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			if (sType!="ORDERED-MASTER")
			{
				sbXml.Write(" xsi:type=\"ORDERED-MASTER\"");
			}
			if (m_S!=null)
			{
				sbXml.Write(" S=\"");
				sbXml.WriteXmlString(m_S);
				sbXml.Write('\"');
			}
			if (m_T!=null)
			{
				sbXml.Write(" T=\"");
				sbXml.WriteXmlString(m_T);
				sbXml.Write('\"');
			}
			// Closing the start tag with CRLF puts each child element on its own line.
			sbXml.Write('>', '\r', '\n');
			// Children are written in a fixed order, INDEX before TIME-SYNC-SERVER-REF, which is
			// the order FromXml2 expects.
			if (m_INDEX!=null)
			{
				m_INDEX.ToXml(sbXml,"INDEX", "POSITIVE-INTEGER");
			}
			if (m_TIME_SYNC_SERVER_REF!=null)
			{
				// The expected type passed here matches the child's own type, so no xsi:type is
				// written for it.
				m_TIME_SYNC_SERVER_REF.ToXml(sbXml,"TIME-SYNC-SERVER-REF", "ORDERED-MASTERTIME-SYNC-SERVER-REF");
			}
			sbXml.WriteEndTag(sTag);
		}
		public static ORDERED_MASTER FromXml(string sXml)
		{
			ORDERED_MASTER _this = null;
			bool bScanEndTag;
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(global::Native.XmlStreamScanner xmlProps=new global::Native.XmlStreamScanner(sXml,"ORDERED-MASTER",false))
			{
				_this= FromXml2(xmlProps, out bScanEndTag) ;
				return _this;
			}
		}
		internal static unsafe ORDERED_MASTER FromXml2(global::Native.XmlStreamScanner xmlProps, out bool bScanEndTag)
		{
			ORDERED_MASTER _this = new ORDERED_MASTER();
			bool Count1=false;
			bool Count2=false;
			for ( ; ; )
			{
				xmlProps.SkipSpace();
				// The S and T tests each read only two characters.
				xmlProps.Alloc(2);
				xmlProps.sElementName = "S";
				if (*(uint*)(xmlProps.ScTag + xmlProps.sc) == 3997779u)
				{
					xmlProps.sc+=2;
					if (Count1)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.TAG_DUPLICATE, "S", xmlProps.swXml);
					{
						_this.m_S=xmlProps.Get_XML_String();
					}
					Count1=true;
					continue;
				}
				xmlProps.sElementName = "T";
				if (*(uint*)(xmlProps.ScTag + xmlProps.sc) == 3997780u)
				{
					xmlProps.sc+=2;
					if (Count2)
						throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.TAG_DUPLICATE, "T", xmlProps.swXml);
					{
						_this.m_T=xmlProps.Get_XML_String();
					}
					Count2=true;
					continue;
				}
				if(xmlProps.ScTag[xmlProps.sc] == '>'||(xmlProps.ScTag[xmlProps.sc] == '/' && xmlProps.ScTag[xmlProps.sc+1] == '>'))
					break;
				xmlProps.ScanUnkownTag();
			}
			xmlProps.sElementName = null;
			bScanEndTag = true;
			if (xmlProps.ScTag[xmlProps.sc] == '>')
				xmlProps.sc++;
			else
				bScanEndTag = xmlProps.ScanTagEnd();
			// Child elements are read only when the start tag had content, not for '/>'.
			if(bScanEndTag)
			{
				xmlProps.SkipSpace();
				// Pushes the expected child name for the scanner, and the matching decrement below
				// pops it whether or not the child was present.
				xmlProps.nDepth++;
				xmlProps.nTags[xmlProps.nDepth] = "INDEX";
				xmlProps.Alloc(7);
				// Matches '<' followed by the child name. If it does not match, m_INDEX stays
				// null, sc does not move, and parsing goes on to the next optional child.
				if (xmlProps.ScTag[xmlProps.sc] == '<'&&xmlProps.ScTag[xmlProps.sc + 1] == 'I'&&
				    (*(long*)(xmlProps.ScTag + xmlProps.sc + 1) - 19422065455923273L | (long)(xmlProps.ScTag[xmlProps.sc + 5] - 'X')) == 0L)
					if (xmlProps.AllocCk(6u))
						{
							xmlProps.sc+=6;
							bool bIndexEndTag;
							_this.m_INDEX = POSITIVE_INTEGER.FromXml2(xmlProps, out bIndexEndTag);
							if(bIndexEndTag)
							{
								// Checks for '</' plus the name in one packed comparison, and
								// calls ScanEndTag only on a mismatch. sc then advances past those
								// seven characters, and either a '>' is consumed directly or
								// SkipTagEnd runs.
								xmlProps.Alloc(8);
								if (((long)(*(uint*)(xmlProps.ScTag + xmlProps.sc) - 3080252u) |
								     *(long*)(xmlProps.ScTag + xmlProps.sc + 2) - 19422065455923273L |
								     (long)(xmlProps.ScTag[xmlProps.sc + 6] - 'X')) != 0L)
									xmlProps.ScanEndTag("INDEX");
								xmlProps.sc+=7;
								if (xmlProps.ScTag[xmlProps.sc] == '>')
									xmlProps.sc++;
								else
									xmlProps.SkipTagEnd();
							}
						}
				// Pops the name pushed above, keeping nDepth balanced for the next child.
				xmlProps.nDepth--;
				xmlProps.SkipSpace();
				xmlProps.nDepth++;
				xmlProps.nTags[xmlProps.nDepth] = "TIME-SYNC-SERVER-REF";
				xmlProps.Alloc(22);
				// Same pattern as INDEX: '<' plus the 20-character name, which gives the
				// 21-character advance.
				if (xmlProps.ScTag[xmlProps.sc] == '<'&&xmlProps.ScTag[xmlProps.sc + 1] == 'T'&&
				    (*(long*)(xmlProps.ScTag + xmlProps.sc + 1) - 19422104110301268L |
				     *(long*)(xmlProps.ScTag + xmlProps.sc + 5) - 21955430440960045L |
				     *(long*)(xmlProps.ScTag + xmlProps.sc + 9) - 19422129878270019L |
				     *(long*)(xmlProps.ScTag + xmlProps.sc + 13) - 23081244448653394L |
				     *(long*)(xmlProps.ScTag + xmlProps.sc + 17) - 19703544727863341L) == 0L)
					if (xmlProps.AllocCk(21u))
						{
							xmlProps.sc+=21;
							bool bRefEndTag;
							_this.m_TIME_SYNC_SERVER_REF = ORDERED_MASTERTIME_SYNC_SERVER_REF.FromXml2(xmlProps, out bRefEndTag);
							if(bRefEndTag)
							{
								// The closing-tag check spans '</' plus the name, 22 characters,
								// and one more is buffered for the '>' test.
								xmlProps.Alloc(23);
								if (((long)(*(uint*)(xmlProps.ScTag + xmlProps.sc) - 3080252u) |
								     *(long*)(xmlProps.ScTag + xmlProps.sc + 2) - 19422104110301268L |
								     *(long*)(xmlProps.ScTag + xmlProps.sc + 6) - 21955430440960045L |
								     *(long*)(xmlProps.ScTag + xmlProps.sc + 10) - 19422129878270019L |
								     *(long*)(xmlProps.ScTag + xmlProps.sc + 14) - 23081244448653394L |
								     *(long*)(xmlProps.ScTag + xmlProps.sc + 18) - 19703544727863341L) != 0L)
									xmlProps.ScanEndTag("TIME-SYNC-SERVER-REF");
								xmlProps.sc+=22;
								if (xmlProps.ScTag[xmlProps.sc] == '>')
									xmlProps.sc++;
								else
									xmlProps.SkipTagEnd();
							}
						}
				xmlProps.nDepth--;
				xmlProps.SkipSpace();
			}
			else
				xmlProps.SkipSpace();
			// The caller consumes this element's own closing tag when bScanEndTag is true, as this
			// method does for its children.
			return _this;
		}
		public ORDERED_MASTER(){}
	}
}
