namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

/// <summary>Streaming state of a native data stream.</summary>
public enum StreamingStateProxy {
  Stopped = 0,
  Starting = 1,
  Streaming = 2,
  Stopping = 3
}

}
