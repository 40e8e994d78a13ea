using System;

namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// Names the section sent after the command name, e.g. "SETUP:CAN" gives "CONF:SETUP:CAN:...".
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class LabSatParamClassAttribute : Attribute
    {
        public LabSatParamClassAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
