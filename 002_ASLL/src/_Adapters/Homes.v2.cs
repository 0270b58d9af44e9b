// Helper v2: names that single files of slice v2 use and that no file declares.

namespace d.h
{
    // NetworkRecipe/NetworkRecipeConfiguration/src/SWC_TIMING.cs: using (d.h.oop H = new d.h.oop([this, ]type, method,
    // returnType, new d.t(...), ...)) opens the public ToXml / FromXml entries: the entry guard (d.h.oop.h2) in its instance
    // form; the constructor reaches the licence guard and keeps the call's trace, Dispose does nothing more.
    internal partial class oop : global::System.IDisposable
    {
        internal readonly object Instance;
        internal readonly global::System.Type Type;
        internal readonly string Method;
        internal readonly string ReturnType;
        internal readonly global::d.t[] Arguments;

        internal oop(object instance, global::System.Type type, string method, string returnType, params global::d.t[] arguments)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            Instance = instance;
            Type = type;
            Method = method;
            ReturnType = returnType;
            Arguments = arguments;
        }

        internal oop(global::System.Type type, string method, string returnType, params global::d.t[] arguments)
            : this(null, type, method, returnType, arguments)
        {
        }

        public void Dispose() { }
    }
}

namespace d
{
    // one traced argument of a d.h.oop entry: its name, its declared type (may be null) and its value
    internal sealed class t
    {
        internal readonly string Name;
        internal readonly global::System.Type Type;
        internal readonly object Value;

        internal t(string name, global::System.Type type, object value)
        {
            Name = name;
            Type = type;
            Value = value;
        }
    }
}
