using System.Runtime.InteropServices;

namespace Melmevo.LabSatAPI
{
    /// <summary>
    /// COM callable command: Execute sends the wrapper's options, OutputText holds the replies.
    /// </summary>
    [ComVisible(true)]
    public interface IComBase
    {
        void Execute();

        string OutputText { get; }
    }
}
