namespace App.AutosarModel
{
    /// <summary>
    /// An assembly connector from the provided port of one component prototype to the required port of another.
    /// </summary>
    internal class ArxmlConnection : Connector
    {
        private readonly SwComponent sourceComponent;
        private readonly SwComponent targetComponent;
        private readonly Port sourcePort;
        private readonly Port targetPort;

        public ArxmlConnection(SwComponent sourceComponent, SwComponent targetComponent, Port sourcePort, Port targetPort)
        {
            this.sourceComponent = sourceComponent;
            this.targetComponent = targetComponent;
            this.sourcePort = sourcePort;
            this.targetPort = targetPort;
        }

        public override SwComponent SourceComponent => sourceComponent;
        public override SwComponent TargetComponent => targetComponent;
        public override Port SourcePort => sourcePort;
        public override Port TargetPort => targetPort;
        public override bool IsPassThrough => false;
    }
}
