using System;

namespace Brimeto.Ssi.Interfaces
{
    /// <summary>
    /// Names the interface type of a feature interface; the value may come from InterfaceType or
    /// from the enum of a sensor kind.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public class InterfaceTypeAttribute : Attribute
    {
        public InterfaceTypeAttribute(object interfaceType)
        {
            InterfaceType = (InterfaceType)Convert.ToInt32(interfaceType);
        }

        public InterfaceType InterfaceType { get; private set; }
    }
}
