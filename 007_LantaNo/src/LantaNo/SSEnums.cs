namespace SSEnums
{
    /// <summary>
    /// The feeds LantaNo knows. SSFeedManager maps the request's feed name onto these.
    /// </summary>
    public enum Vendors
    {
        None, Ameritrade, Cannon, CQG, Gain, IG, InteractiveBrokers, Ironbeam, Matrix, Polygon, Schwab, TraderBytes, Tradovate, TransAct, UK
    }

    public enum ConnectionState
    {
        NotReady, Ready, Connecting, Connected, Reconnected, Disconnecting, Disconnected, Error
    }

    /// <summary>
    /// The Type of a packet sent to the receivers.
    /// </summary>
    public enum DataPacketType
    {
        Event, Feed, Heartbeat, Log, State
    }

    /// <summary>
    /// The fixed rows of MainForm's grid, in order. The vendor rows follow them.
    /// </summary>
    public enum Fields
    {
        Path, Version, Now, Feeds
    }

    public enum ToStringType
    {
        Pipe, Json
    }
}
