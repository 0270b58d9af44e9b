using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    /// <summary>
    /// This denotes WHERE and WHEN a call happened (shall, s. [TPS_RTE_01112], [TPS_RTE_01159], and
    /// [TPS_RTE_01044]).
    /// Either the target: i.e. at the start of the server implementation (OPERATION_CALLED)
    /// or source: i.e. at the start of the client call (OPERATION_CALL_RECEIVED).
    /// After that, the client either gets 'sync'ed' (SYNCHRONOUS_SERVER_CALL_POINT) when the server
    /// starts running the call or before it starts waiting for it (ASYNCHRONOUS_SERVER_CALL_POINT)
    /// both being sources as well. Note, that ASYNCHRONOUS_SERVER_CALL_POINT might happen
    /// multiple times while it waits on the server, i.e. when it processes multiple client
    /// requests.
    /// On the server side, again, either it processes asynchronous (OPERATION_CALL_RESPONSE_SENT)
    /// or synchronous (OPERATION_CALL_RESPONSE_RECEIVED) in which case the client call returns
    /// after that.
    /// </summary>
    public enum TD_EVENT_OPERATION_TYPE_ENUM__SIMPLE
    {
        OPERATION_CALL_RECEIVED,
        OPERATION_CALL_RESPONSE_RECEIVED,
        OPERATION_CALL_RESPONSE_SENT,
        OPERATION_CALLED,
    }
}
