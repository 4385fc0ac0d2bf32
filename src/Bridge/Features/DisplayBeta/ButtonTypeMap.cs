using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.TotalStation.Wrapper;
using Brimeto.Ssi.Interfaces.Display;

namespace Brimeto.Ssi.DriverProxy.TotalStation.Bridge.Features.DisplayBeta
{
    /// <summary>
    /// Class defines the interface <see cref="ButtonTypeProxy"/> and the interface <see cref="ButtonType"/>.
    /// Dependent on a map <see cref="MappingTable{TTable, TKey, TValue}"/> the individual types are assigned to each other.
    /// </summary>
    class ButtonTypeMap : MappingTable<ButtonTypeMap, ButtonType, ButtonTypeProxy>
    {
        /// <summary>
        /// Pairs each of the five application button types with one driver button type.
        /// ButtonListener maps driver to application and DefaultButtonListener maps application to
        /// driver.
        /// </summary>
        protected override void Fill()
        {
            Add(ButtonType.TWIST, ButtonTypeProxy.BT_Twist);
            Add(ButtonType.UP, ButtonTypeProxy.BT_Up);
            Add(ButtonType.DOWN, ButtonTypeProxy.BT_Down);
            Add(ButtonType.ENTER, ButtonTypeProxy.BT_Enter);
            Add(ButtonType.SIDE, ButtonTypeProxy.BT_Side);
        }
    }
}
