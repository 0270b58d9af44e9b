/*
 * Writes and reads a wrapper element holding a list of SHORT-NAME-FRAGMENT children, and delegates
 * each child's own attributes and content to SHORT_NAME_FRAGMENT. The parser reads consecutive
 * child elements until some other tag appears. It checks a child's closing tag only when that
 * child reports content, and it returns with the wrapper's own closing tag still unread.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using s = global::Native.XmlStreamScanner;
using sb = ValreRex.Xml.Helper.XmlStreamWriter;
namespace ValreRex.ASLL;
using System.Collections.Generic;

public partial class INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS
{
	#region 成员
	/// <summary>
	/// SHORT-NAME-FRAGMENT 列表
	/// </summary>
	protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
	#endregion

	#region 属性
	/// <summary>
	/// SHORT-NAME-FRAGMENT 列表
	/// </summary>
	public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
	{
		get => m_SHORT_NAME_FRAGMENT;
		set => m_SHORT_NAME_FRAGMENT = value;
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
		int cchCapacity = 5 + sTag.Length;
		sbXml.EnsureCapacity((uint)cchCapacity);
		sbXml.Append('<');
		sbXml.Append(sTag);
		sbXml.Append('>', '\r', '\n');

		// Each non-null item is written under the tag SHORT-NAME-FRAGMENT; a null list writes only
		// the wrapper tags and a line break.
		if(m_SHORT_NAME_FRAGMENT != null)
			foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				if(item != null)
					item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");

		sbXml.AppendEndTag(sTag);
	}

	/// <summary>
	/// 从XML文本来初始化INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS的新实例
	/// </summary>
	public static INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
	{
		global::ValreRex.ASLL.VToolbox.INSTANCE.require();
		using(s s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false)) // 当前标记名
			return InternalFromXml(s, out _);
	}

	internal static unsafe INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS InternalFromXml(s s, out bool bScanEndTag)
	{
		INTERNAL_TRIGGER_OCCURRED_EVENTSHORT_NAME_FRAGMENTS me = new();
		bScanEndTag = true;
		if(s.pch[s.i] == '>')
			s.i++;
		else
			bScanEndTag = s.CloseStartTag();

		if(bScanEndTag)
		{
			s.n++;
			s.TagStack[s.n] = "SHORT-NAME-FRAGMENT"; // CurrentTag

			while(true) // 用Break跳出循环
			{
				s.SkipWhiteSpace(); // 跳过WhiteSpace
				s.EnsureRemainder(21);
				// The name is 19 characters, so 21 characters are ensured for '<', the name and
				// the one character IsNameEnd(20) inspects. i then advances by 20, to the child's
				// attributes.
				if(s.pch[s.i] == '<' && new string(s.pch + s.i, 1, 19) == "SHORT-NAME-FRAGMENT" && s.IsNameEnd(20)) // 是SHORT-NAME-FRAGMENT
				{
					s.i = s.i + 20;
					if(me.SHORT_NAME_FRAGMENT == null) me.SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					// The type is fully qualified because, inside this class, the simple name
					// SHORT_NAME_FRAGMENT in an expression binds to the list property, not the
					// type.
					me.SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.InternalFromXml(s, out bool bEndTag));

					if(bEndTag)
					{
						// 22 characters cover "</SHORT-NAME-FRAGMENT" (21) plus the next
						// character, which is tested for '>'.
						s.EnsureRemainder(22);
						if(new string(s.pch + s.i, 0, 21) != "</SHORT-NAME-FRAGMENT")
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
						s.i = s.i + 21;

						if(s.pch[s.i] == '>')
							s.i++;
						else
							s.SkipToTagEnd();
					}
				}
				else
					break;
			}

			// If no child matched, the list stays null. n is decremented to pop the tag that was
			// pushed before the loop.
			if(me.SHORT_NAME_FRAGMENT != null) me.SHORT_NAME_FRAGMENT.TrimExcess();
			s.n--; // CurrentTag 
			s.SkipWhiteSpace(); // 跳过WhiteSpace
		}
		else
			s.SkipWhiteSpace(); // 跳过WhiteSpace

		return me;
	}
	#endregion
}
