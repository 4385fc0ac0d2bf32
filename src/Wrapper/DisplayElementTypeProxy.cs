namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/**
 * The type of a display element
 */
public enum DisplayElementTypeProxy {
  /// <summary>
  /// Each element is either text or a bitmap.
  /// </summary>
  DET_Text, /**< DET_Text Element is a textual display element */
  DET_Bitmap /**< DET_Bitmap Element is a bitmap display element */
};

}
