/*
 * Stands in for the analysis window, collecting progress messages and the top-level nodes handed
 * over for display in public lists that tests can check.
 */
using System.Collections.Generic;
using CytaRel;
using PerCederberg.Grammatica.Runtime;
using SCAGUI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SCA.Tests
{
    /// <summary>
    /// Records what the analysis reports, in place of the window.
    /// </summary>
    public class RecordingDisplay : IProgressReporter, IUITreeManager
    {
        public readonly List<string> Progress = new List<string>();
        public readonly List<INode> TopLevel = new List<INode>();

        public void addMessage(string message) { Progress.Add(message); }
        /// <summary>
        /// Overwrites the newest message, so addMessage must have run first; with an empty list the
        /// index is -1 and the indexer throws.
        /// </summary>
        public void setLastMessage(string message) { Progress[Progress.Count - 1] = message; }
        public void buildUITrees(IEnumerable<INode> children) { TopLevel.AddRange(children); }
        public void clearAll() { TopLevel.Clear(); }
        public void expandAll() { }
    }
}
