/*
 * Connects a port of an inner component to a port of its enclosing component, and derives which
 * end is the source and which the target from the two port directions.
 */
namespace App.AutosarModel
{
    internal class DelegationConnector : Connector
    {
        private readonly SwComponent innerComponent;
        private readonly SwComponent outerComponent;
        private readonly Port innerPort;
        private readonly Port outerPort;

        public DelegationConnector(SwComponent innerComponent, SwComponent outerComponent, Port innerPort, Port outerPort)
        {
            this.innerComponent = innerComponent;
            this.outerComponent = outerComponent;
            this.innerPort = innerPort;
            this.outerPort = outerPort;
        }

        public SwComponent InnerComponent => innerComponent;
        public SwComponent OuterComponent => outerComponent;
        public Port InnerPort => innerPort;
        public Port OuterPort => outerPort;
        /// <summary>
        /// Reversed when either port is Required; a null port counts as not Required. Example:
        /// inner Provided and outer Required gives reversed and pass-through, so the source is the
        /// outer component and port; with both Provided the inner side stays the source.
        /// </summary>
        public bool IsReversed => InnerPort?.PortType == PortDirection.Required || OuterPort?.PortType == PortDirection.Required;
        public override bool IsPassThrough => InnerPort?.PortType == PortDirection.Provided && OuterPort?.PortType == PortDirection.Required;
        public override SwComponent SourceComponent => IsReversed ? OuterComponent : InnerComponent;
        public override SwComponent TargetComponent => IsReversed ? InnerComponent : OuterComponent;
        public override Port SourcePort => IsReversed ? OuterPort : InnerPort;
        public override Port TargetPort => IsReversed ? InnerPort : OuterPort;
    }
}
