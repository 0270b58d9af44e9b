/*
 * Holds a flat set of settable values on an ARObjectBase subclass: every string property is a
 * plain pass-through to its protected field, and the two enum properties also keep a companion
 * Specified flag. A new instance has null strings, default enum values and both flags false, so a
 * reader can tell an enum left unset from one set to its default.
 */
namespace ValreRex.ASLL;


public partial class AREA : ARObjectBase
{
    public string ACCESSKEY { get => m_ACCESSKEY; set => m_ACCESSKEY = value; }

    public string ALT { get => m_ALT; set => m_ALT = value; }

    public string CLASS { get => m_CLASS; set => m_CLASS = value; }

    public string COORDS { get => m_COORDS; set => m_COORDS = value; }

    public string HREF { get => m_HREF; set => m_HREF = value; }

    /// <summary>
    /// Any assignment, even of the enum's default value, sets NOHREFSpecified to true; reading
    /// never changes the flag.
    /// </summary>
    public AREA_ENUM_NOHREF__SIMPLE NOHREF { get => m_NOHREF; set { m_NOHREF = value; m_NOHREFSpecified = true; } }

    /// <summary>
    /// Setting this to false after NOHREF was assigned keeps the stored value but marks it unset;
    /// the two are linked only in NOHREF's setter.
    /// </summary>
    public bool NOHREFSpecified { get => m_NOHREFSpecified; set => m_NOHREFSpecified = value; }

    public string ONBLUR { get => m_ONBLUR; set => m_ONBLUR = value; }

    public string ONCLICK { get => m_ONCLICK; set => m_ONCLICK = value; }

    public string ONDBLCLICK { get => m_ONDBLCLICK; set => m_ONDBLCLICK = value; }

    public string ONFOCUS { get => m_ONFOCUS; set => m_ONFOCUS = value; }

    public string ONKEYDOWN { get => m_ONKEYDOWN; set => m_ONKEYDOWN = value; }

    public string ONKEYPRESS { get => m_ONKEYPRESS; set => m_ONKEYPRESS = value; }

    public string ONKEYUP { get => m_ONKEYUP; set => m_ONKEYUP = value; }

    public string ONMOUSEDOWN { get => m_ONMOUSEDOWN; set => m_ONMOUSEDOWN = value; }

    public string ONMOUSEMOVE { get => m_ONMOUSEMOVE; set => m_ONMOUSEMOVE = value; }

    public string ONMOUSEOUT { get => m_ONMOUSEOUT; set => m_ONMOUSEOUT = value; }

    public string ONMOUSEOVER { get => m_ONMOUSEOVER; set => m_ONMOUSEOVER = value; }

    public string ONMOUSEUP { get => m_ONMOUSEUP; set => m_ONMOUSEUP = value; }

    /// <summary>
    /// Same pairing as NOHREF: assigning SHAPE marks SHAPESpecified true, whatever the value.
    /// </summary>
    public AREA_ENUM_SHAPE__SIMPLE SHAPE { get => m_SHAPE; set { m_SHAPE = value; m_SHAPESpecified = true; } }

    public bool SHAPESpecified { get => m_SHAPESpecified; set => m_SHAPESpecified = value; }

    public string STYLE { get => m_STYLE; set => m_STYLE = value; }

    public string TABINDEX { get => m_TABINDEX; set => m_TABINDEX = value; }

    public string TITLE { get => m_TITLE; set => m_TITLE = value; }

    /// <summary>
    /// The fields are protected, so derived types can write them directly; such writes skip the
    /// setters and leave the Specified flags as they were.
    /// </summary>
    protected string m_ACCESSKEY;

    protected string m_ALT;

    protected string m_CLASS;

    protected string m_COORDS;

    protected string m_HREF;

    protected AREA_ENUM_NOHREF__SIMPLE m_NOHREF;

    protected bool m_NOHREFSpecified;

    protected string m_ONBLUR;

    protected string m_ONCLICK;

    protected string m_ONDBLCLICK;

    protected string m_ONFOCUS;

    protected string m_ONKEYDOWN;

    protected string m_ONKEYPRESS;

    protected string m_ONKEYUP;

    protected string m_ONMOUSEDOWN;

    protected string m_ONMOUSEMOVE;

    protected string m_ONMOUSEOUT;

    protected string m_ONMOUSEOVER;

    protected string m_ONMOUSEUP;

    protected AREA_ENUM_SHAPE__SIMPLE m_SHAPE;

    /// <summary>
    /// Stays false until SHAPE is assigned or this flag is set directly.
    /// </summary>
    protected bool m_SHAPESpecified;

    protected string m_STYLE;

    protected string m_TABINDEX;

    protected string m_TITLE;
}
