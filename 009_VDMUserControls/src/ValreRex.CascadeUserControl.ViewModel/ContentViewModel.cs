using System.Reflection;

namespace ValreRex.CascadeUserControl.ViewModel
{
    /// <summary>
    /// An element of a cascade: its name and the object it shows.
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true)]
    public abstract class ContentViewModel
    {
        public string Name { get; set; }

        public object CustomData { get; set; }

        public override string ToString() => Name;
    }
}
