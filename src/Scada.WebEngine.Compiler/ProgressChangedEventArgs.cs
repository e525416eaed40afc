using System;

namespace Scada.WebEngine.Compiler
{
    /// <summary>
    /// This class is the event arguments for the CompilerEvent EventHandler.
    /// </summary>
    public class ProgressChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="progress">The new progress.</param>
        public ProgressChangedEventArgs(uint progress)
        {
            // Progress is unsigned, so it is never negative, and it cannot change after
            // construction.
            Progress = progress;
        }


        /// <summary>
        /// The current progress.
        /// </summary>
        public uint Progress { get; private set; }
    }
}
