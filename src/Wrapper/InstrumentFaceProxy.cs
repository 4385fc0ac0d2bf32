namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/**
 * The instrument's face.
 */
public enum InstrumentFaceProxy {
  /// <summary>
  /// The instrument has two faces.
  /// </summary>
  IF_Face1, /**< Face 1 */
  IF_Face2 /**< Face 2 */
};

}
