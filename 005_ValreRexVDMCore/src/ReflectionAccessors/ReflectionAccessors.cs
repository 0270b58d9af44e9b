using JetBrains.Annotations;

namespace ReflectionAccessors
{
    /// <summary>
    /// Reads a property of an object ("Name", "Name[2]"), or with the name "INDEX" an item of the object itself ("[2]").
    /// </summary>
    internal sealed class PropertyReflection : ReflectionMemberBase
    {
        private const string IndexOnly = "INDEX";

        public PropertyReflection([NotNull] string reflectionName, int index = -1)
            : base(reflectionName, index)
        {
        }

        public override object GetValue(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            if (ReflectionName == IndexOnly)
            {
                return GetIndexedValue(obj);
            }
            var value = obj.GetType().GetProperty(ReflectionName)?.GetValue(obj, null);
            return HasIndex() && value != null ? GetIndexedValue(value) : value;
        }
    }

    /// <summary>
    /// Calls a method without parameters ("Name()", "Name()[2]") and reads its result.
    /// </summary>
    internal sealed class MethodReflection : ReflectionMemberBase
    {
        public MethodReflection([NotNull] string reflectionName, int index = -1)
            : base(reflectionName, index)
        {
        }

        public override object GetValue(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            var value = obj.GetType().GetMethod(ReflectionName, System.Type.EmptyTypes)?.Invoke(obj, null);
            return HasIndex() && value != null ? GetIndexedValue(value) : value;
        }
    }
}
