/*
 * Writes and reads a wrapper element holding a list of DISABLED-MODE-IREF child references. Each
 * child's attributes and content are handled by R_MODE_IN_ATOMIC_SWC_INSTANCE_REF, while this
 * class handles only the wrapper tag, the repeated child tags and their closing tags. Parsing
 * pushes the child name onto the scanner's tag stack for the length of the loop and pops it
 * afterwards.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS;
using ValreRex.Xml.Helper;
using s = global::Native.XmlStreamScanner;
using sb = ValreRex.Xml.Helper.XmlStreamWriter;
namespace ValreRex.ASLL;
using System.Collections.Generic;

public partial class INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS
{
	#region 成员
	/// <summary>
	/// DISABLED-MODE-IREF 列表
	/// </summary>
	protected List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> m_DISABLED_MODE_IREF;
	#endregion

	#region 属性
	/// <summary>
	/// DISABLED-MODE-IREF 列表
	/// </summary>
	public List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF> DISABLED_MODE_IREF
	{
		get => m_DISABLED_MODE_IREF;
		set => m_DISABLED_MODE_IREF = value;
	}
	#endregion

	#region 方法
	public void ToXml(sb sbXml, string sTag)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		InternalToXml(sbXml, sTag);
		sbXml.Append('\r', '\n');
	}

	internal void InternalToXml(sb sbXml, string sTag)
	{
		// Only the start tag is reserved here, at 5 plus the tag length.
		int cchCapacity = 5 + sTag.Length;
		sbXml.EnsureCapacity((uint)cchCapacity);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');

		// A null list and null items are skipped, so an empty list writes just the start tag, a
		// line break and the end tag.
		if(m_DISABLED_MODE_IREF != null)
			foreach(R_MODE_IN_ATOMIC_SWC_INSTANCE_REF item in m_DISABLED_MODE_IREF)
				if(item != null)
					item.ToXml(sbXml, "DISABLED-MODE-IREF", "R-MODE-IN-ATOMIC-SWC-INSTANCE-REF");

		sbXml.AppendEndTag(sTag);
	}

	/// <summary>
	/// 从XML文本来初始化INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS的新实例
	/// </summary>
	public static INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using(s s = new XmlScan(sXml, "DISABLED-MODE-IREFS", false)) // 当前标记名
			return InternalFromXml(s, out _);
	}

	internal static unsafe INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS InternalFromXml(s s, out bool bScanEndTag)
	{
		INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_MODE_IREFS me = new();
		bScanEndTag = true;
		if(s.pch[s.i] == '>')
			s.i++;
		else
			bScanEndTag = s.CloseStartTag();

		if(bScanEndTag)
		{
			s.n++;
			s.TagStack[s.n] = "DISABLED-MODE-IREF"; // CurrentTag

			while(true) // 用Break跳出循环
			{
				s.SkipWhiteSpace(); // 跳过WhiteSpace
				s.EnsureRemainder(20);
				// Twenty characters cover '<', the 18-character name and one more character, which
				// IsNameEnd(19) checks so that a longer name such as DISABLED-MODE-IREFS does not
				// match.
				if(s.pch[s.i] == '<' && new string(s.pch + s.i, 1, 18) == "DISABLED-MODE-IREF" && s.IsNameEnd(19)) // 是DISABLED-MODE-IREF
				{
					s.i = s.i + 19;
					// The list is created only when the first child appears, so a wrapper with no
					// children leaves the property null.
					if(me.DISABLED_MODE_IREF == null) me.DISABLED_MODE_IREF = new List<R_MODE_IN_ATOMIC_SWC_INSTANCE_REF>();
					me.DISABLED_MODE_IREF.Add(R_MODE_IN_ATOMIC_SWC_INSTANCE_REF.InternalFromXml(s, out bool bEndTag));

					// The child parser reports whether its element has content. Only then is
					// "</DISABLED-MODE-IREF" expected, and anything after it up to '>' is skipped.
					if(bEndTag)
					{
						s.EnsureRemainder(21);
						if(new string(s.pch + s.i, 0, 20) != "</DISABLED-MODE-IREF")
							s.ThrowEndTagExpected("DISABLED-MODE-IREF");
						s.i = s.i + 20;

						if(s.pch[s.i] == '>')
							s.i++;
						else
							s.SkipToTagEnd();
					}
				}
				else
					break;
			}

			// The loop stops at the first tag that is not a child and leaves it unread for the
			// caller; TrimExcess drops the spare list capacity before the tag stack is popped.
			if(me.DISABLED_MODE_IREF != null) me.DISABLED_MODE_IREF.TrimExcess();
			s.n--; // CurrentTag 
			s.SkipWhiteSpace(); // 跳过WhiteSpace
		}
		else
			s.SkipWhiteSpace(); // 跳过WhiteSpace

		return me;
	}
	#endregion
}
