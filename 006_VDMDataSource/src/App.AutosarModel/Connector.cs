/*
 * Abstract connector between two component ports, giving a direction-independent view of source
 * and target plus a pass-through flag that subclasses define.
 */
namespace App.AutosarModel
{
    internal abstract class Connector
    {
        protected Connector() { }

        public abstract SwComponent SourceComponent { get; }
        public abstract SwComponent TargetComponent { get; }
        public abstract Port SourcePort { get; }
        public abstract Port TargetPort { get; }
        public abstract bool IsPassThrough { get; }
    }
}
