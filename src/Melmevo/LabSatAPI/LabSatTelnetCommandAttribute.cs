using System;

namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// Marks a property that goes to the unit as one line. A null command sends nothing, "" sends
    /// the value straight after the prefix, and a nameOnly property sends only the command when
    /// true. A property that depends on another command is sent after it, dependencyWaitTime ms
    /// later.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LabSatTelnetCommandAttribute : Attribute
    {
        public LabSatTelnetCommandAttribute(string command, bool nameOnly = false, string dependsOn = null, int dependencyWaitTime = 0)
        {
            Command = command;
            NameOnly = nameOnly;
            DependsOn = dependsOn;
            DependencyWaitTime = dependencyWaitTime;
        }

        public string Command { get; private set; }

        public bool NameOnly { get; private set; }

        public string DependsOn { get; private set; }

        public int DependencyWaitTime { get; private set; }

        /// <summary>
        /// How long, in ms, the replies to this line are read.
        /// </summary>
        public int ResponseWaitTime { get; set; } = 200;
    }
}
