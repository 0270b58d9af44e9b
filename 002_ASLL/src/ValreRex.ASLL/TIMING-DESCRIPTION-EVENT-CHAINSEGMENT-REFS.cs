/*
 * Writes and parses an XML element that holds a list of child references. ToXml writes the start
 * tag, each non-null child through the child type's own ToXml, then the end tag. FromXml wraps the
 * string in a scanner and passes it to mzm, which handles attributes and then loops over matching
 * child start tags, handing each one to the child type's mzk. The list stays null until a first
 * child is read.
 */
using xmldocument2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class @TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFS
	{
		protected List<@TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF> @m_SEGMENT_REF=null;
		public List<@TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF> @SEGMENT_REF
		{
			get
			{
				return @m_SEGMENT_REF;
			}
			set
			{
				@m_SEGMENT_REF=value;
			}	
		}
		public void @ToXml(XmlStreamWriter @sbXml,string @sTag)
		{
			
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			@mzl(@sbXml, @sTag);
			@sbXml.WriteChar((char)0x0d, (char)0x0a);
			
		}
		internal void @mzl(XmlStreamWriter @sbXml,string @sTag)
		{
			// Sizes the buffer from the tag length; for a 4-character tag it is 2+4+1+2 = 9.
			int @nlen="</".Length + @sTag.Length + ">".Length + 2;
			@sbXml.Grow((uint)(@nlen));
			@sbXml.WriteChar((char)('<'));
			@sbXml.WriteChar(@sTag);
			@sbXml.WriteChar((char)'>',(char)0x0d, (char)0x0a);
			// A null list still yields a start tag and an end tag with nothing between them.
			if (@m_SEGMENT_REF != null)
			foreach(var @el in @m_SEGMENT_REF)
			{
				if (@el != null)
				{
					@el.@ToXml(@sbXml,@"SEGMENT-REF" ,@"TIMING-DESCRIPTION-EVENT-CHAINSEGMENT-REFSSEGMENT-REF");
				}
			}
			@sbXml.WriteEndTag(@sTag);
		}

		public  static @TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFS @FromXml(string @sXml)
		{
			
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(xmldocument2 @s = new xmldocument2(@sXml,@"SEGMENT-REFS", false))
			{
				return @mzm(@s, out bool @_bScanEndTag);
			}
		}
		internal unsafe static @TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFS @mzm(xmldocument2 @s, out bool @bScanEndTag)
		{
			var @_this=new @TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFS();
			@bScanEndTag=true;

			// Buffer holds 16-bit characters, so Position is doubled to get a byte offset; a '>'
			// here means the tag carries no attributes.
			if ((*(ushort*)((byte*)@s.Buffer+(@s.Position*2))=='>'))
			{
				@s.Position++;
			}
			else
			{
				@bScanEndTag=@s.ScanAttributes();
			}
			// When false, no child loop runs and only whitespace is skipped.
			if (@bScanEndTag)
			{
			@s.Depth++;
			@s.ExpectedTags[@s.Depth] = @"SEGMENT-REF";
			while(true)
				{
					@s.SkipWhitespace();
					@s.Grow(13);
					// Loop ends at the first spot that is not a matching child start: it needs
					// '<', 'S', the following characters equal to fixed constants, and a name end
					// at offset 12.
					if ((*(ushort*)((byte*)@s.Buffer+(@s.Position*2))!='<')  ||  (*(ushort*)((byte*)@s.Buffer+((@s.Position+1)*2))!='S')  ||  (
((*(long*)((byte*)@s.Buffer+((@s.Position+1)*2))- 21673878153920595L)
|(*(long*)((byte*)@s.Buffer+((@s.Position+5)*2))- 12666734734344261L)
|(*(uint*)((byte*)@s.Buffer+((@s.Position+9)*2))- 4522066u)
|(*(ushort*)((byte*)@s.Buffer+((@s.Position+11)*2))- 70)
) !=0)|| !@s.IsNameEnd(12))
						break;
					@s.Position+=12;
					if (@_this.@m_SEGMENT_REF ==null)
					@_this.@m_SEGMENT_REF=new List<@TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF>();
					
						bool @_bSEGMENT_REF;
					@_this.@m_SEGMENT_REF.Add(@TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFSSEGMENT_REF.@mzk(@s, out @_bSEGMENT_REF));
					// The child left its end tag unread, so the next 13 characters must match
					// fixed constants or an unexpected-end-tag error is thrown.
					if (@_bSEGMENT_REF)
					{
					@s.Grow(14);
					if ((  
((*(uint*)((byte*)@s.Buffer+(@s.Position*2))- 3080252u)
|(*(long*)((byte*)@s.Buffer+((@s.Position+2)*2))- 21673878153920595L)
|(*(long*)((byte*)@s.Buffer+((@s.Position+6)*2))- 12666734734344261L)
|(*(uint*)((byte*)@s.Buffer+((@s.Position+10)*2))- 4522066u)
|(*(ushort*)((byte*)@s.Buffer+((@s.Position+12)*2))- 70)
) !=0))
					@s.ThrowUnexpectedEndTag(@"SEGMENT-REF");
					@s.Position+=13;
					if ((*(ushort*)((byte*)@s.Buffer+(@s.Position*2))=='>'))
					@s.Position++;
				else
					@s.SkipToTagEnd();
					}
				}
				// Drops spare capacity once the list can no longer grow.
				if (@_this.@m_SEGMENT_REF !=null)
				@_this.@m_SEGMENT_REF.TrimExcess();
					
				// Restores the depth raised before the loop.
				@s.Depth--;
				@s.SkipWhitespace();
			}
			else @s.SkipWhitespace();
			return (@TIMING_DESCRIPTION_EVENT_CHAINSEGMENT_REFS)(@_this);
		}
	}
}
