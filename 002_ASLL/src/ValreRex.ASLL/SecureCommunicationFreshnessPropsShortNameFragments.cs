/*
 * Reads and writes an XML element that holds a list of SHORT_NAME_FRAGMENT children. ToXml writes
 * the caller's tag, each non-null child and the end tag, then a line break. FromXml wraps the
 * string in a scanner and calls FromLexer, which passes that same scanner to
 * SHORT_NAME_FRAGMENT.FromLexer for each child and stops at the first token that does not match.
 * Both directions share the one list field.
 */
using ValreRex.Xml.Dialects.File_SecureCommunicationFreshnessPropsShortNameFragments;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.VsYaccLEX;

namespace ValreRex.ASLL
{
	public partial class SECURE_COMMUNICATION_FRESHNESS_PROPSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so an element with no children reads back
		/// with a null list.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		public void ToXml(XmlStreamWriter sbXml,String sTag)
		{
			Guard.Check();
			ToXmlInner(sbXml,sTag);
			sbXml.Write('\r','\n');
		}
		internal void ToXmlInner(XmlStreamWriter sbXml,String sTag)
		{
			sbXml.EnsureCapacity((uint)((sTag.Length)+5));
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>','\r','\n');
			if( m_SHORT_NAME_FRAGMENT!=null )
			{
				foreach(SHORT_NAME_FRAGMENT curSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
				{
					if( curSHORT_NAME_FRAGMENT!=null ) curSHORT_NAME_FRAGMENT.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		public static SECURE_COMMUNICATION_FRESHNESS_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Guard.Check();
			using(global::Native.XmlStreamScanner LEXICAL = new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				bool bScanEndTag;
				return SECURE_COMMUNICATION_FRESHNESS_PROPSSHORT_NAME_FRAGMENTS.FromLexer(LEXICAL,out bScanEndTag);
			}
		}
		unsafe internal static SECURE_COMMUNICATION_FRESHNESS_PROPSSHORT_NAME_FRAGMENTS FromLexer(global::Native.XmlStreamScanner LEXICAL, out bool bScanEndTag)
		{
			SECURE_COMMUNICATION_FRESHNESS_PROPSSHORT_NAME_FRAGMENTS THIS = new SECURE_COMMUNICATION_FRESHNESS_PROPSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' here means the start tag is already closed; otherwise ScanStartTagEnd decides,
			// and a false result skips child parsing and leaves the list null.
			if(*(ushort*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position)<<1))==('>')) LEXICAL.Position++;
			else bScanEndTag=LEXICAL.ScanStartTagEnd();
			if(bScanEndTag)
			{
				LEXICAL.TagDepth++;
				// This entry is pushed at a new depth; the depth is decremented again after the
				// loop.
				LEXICAL.TagStack[LEXICAL.TagDepth]="SHORT-NAME-FRAGMENT";
				while(true)
				{
					LEXICAL.SkipWhitespace();
					// The match below reads 20 characters from Position onward.
					LEXICAL.EnsureCapacity(21);
					// Each chunk has a fixed constant subtracted and the results are OR-ed, so the
					// whole value is zero only when every chunk matches; CheckNameEnd(20) then
					// checks that the name ends there. Any other token ends the loop.
					if(*(ushort*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position)<<1))==('<') && *(ushort*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position+1)<<1))==('S') && ((*(long*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position+1)<<1)))-0x0052004F00480053L | (*(long*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position+5)<<1)))-0x0041004E002D0054L | (*(long*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position+9)<<1)))-0x0046002D0045004DL | (*(long*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position+13)<<1)))-0x004D004700410052L | (long)((*(uint*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position+17)<<1)))-0x004E0045u) | (long)(uint)((*(ushort*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position+19)<<1)))-('T')))==0 && LEXICAL.CheckNameEnd(20))
					{
						LEXICAL.Position+=20;
						if(THIS.m_SHORT_NAME_FRAGMENT==null) THIS.m_SHORT_NAME_FRAGMENT=new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
						bool b1;
						THIS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromLexer(LEXICAL,out b1));
						// When b1 is true, the child leaves its end tag for this loop to consume.
						if(b1)
						{
							LEXICAL.EnsureCapacity(22);
							// A mismatch is reported, yet Position still advances past the 21
							// characters just compared.
							if(((long)((*(uint*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position)<<1)))-0x002F003Cu) | (*(long*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position+2)<<1)))-0x0052004F00480053L | (*(long*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position+6)<<1)))-0x0041004E002D0054L | (*(long*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position+10)<<1)))-0x0046002D0045004DL | (*(long*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position+14)<<1)))-0x004D004700410052L | (long)((*(uint*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position+18)<<1)))-0x004E0045u) | (long)(uint)((*(ushort*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position+20)<<1)))-('T')))!=0) LEXICAL.ReportMissingEndTag("SHORT-NAME-FRAGMENT");
							LEXICAL.Position+=21;
							if(*(ushort*)((byte*)LEXICAL.Buffer + ((LEXICAL.Position)<<1))==('>')) LEXICAL.Position++;
							else LEXICAL.SkipToTagEnd();
						}
					}
					else
					{
						break;
					}
				}
				// Drops spare list capacity once parsing is done.
				if(THIS.m_SHORT_NAME_FRAGMENT!=null) THIS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				LEXICAL.TagDepth--;
				LEXICAL.SkipWhitespace();
			}
			else
			{
				LEXICAL.SkipWhitespace();
			}
			return THIS;
		}
	}
}
