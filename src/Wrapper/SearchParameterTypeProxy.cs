namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper
{
/// <summary>
/// Kinds of search parameter.
/// </summary>
public enum SearchParameterTypeProxy {
  SPT_AbsoluteAngles = 0,
  SPT_RelativeAngles = 1,
  SPT_HorizontalAngle = 2,
  SPT_LineOfSight = 3,
  SPT_SearchMode = 4,
  SPT_SearchView = 5,
  SPT_TargetMode = 6
};

}
