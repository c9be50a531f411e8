// This project's replacement for the Grammatica parser runtime, written from the project's callers
// (CytaRel, SCAGUI). Not derived from any published source.

using System.Collections.Generic;

namespace PerCederberg.Grammatica.Runtime
{
    /// <summary>
    /// Receives the parse-time callbacks (NewProduction, Enter, Exit, Child) and walks existing
    /// trees (Analyze) with one of three strategies.
    /// </summary>
    public class Analyzer
    {
        public enum AnalyzerStrategy
        {
            /// <summary>Walk the tree in place: Enter, children, Child per child, Exit.</summary>
            RECURSIVE,
            /// <summary>Rebuild the tree bottom-up from the results of Exit.</summary>
            BOTTOM_UP,
            /// <summary>As BOTTOM_UP.</summary>
            CONTINUE
        }

        private readonly AnalyzerStrategy strategy;
        private readonly HashSet<INode> cutNodes = new HashSet<INode>(ReferenceComparer.Instance);
        private int walkDepth;

        public Analyzer()
            : this(AnalyzerStrategy.BOTTOM_UP)
        {
        }

        public Analyzer(AnalyzerStrategy strategy)
        {
            this.strategy = strategy;
        }

        /// <summary>
        /// The parser this analyzer belongs to (set by the Parser constructor).
        /// </summary>
        public Parser Parser { get; set; }

        /// <summary>
        /// Clears analyzer state; the runtime never calls it.
        /// </summary>
        public virtual void Reset()
        {
        }

        /// <summary>
        /// Creates the node for a production alternative, before its children are attached.
        /// </summary>
        public virtual Production NewProduction(ProductionPatternAlternative alt)
        {
            return new SpecializedProduction(alt);
        }

        public virtual void Enter(INode node)
        {
        }

        /// <summary>
        /// Called when a node is complete; the result replaces the node (null drops it).
        /// </summary>
        public virtual INode Exit(INode node)
        {
            return node;
        }

        /// <summary>
        /// Called once per child result. The default adds the child while the runtime builds the
        /// node (parsing or a rebuilding walk) and does nothing in a RECURSIVE walk.
        /// </summary>
        public virtual void Child(Production node, INode child)
        {
            if (node != null && node.beingBuilt)
            {
                node.AddChild(child);
            }
        }

        /// <summary>
        /// The children of node are not walked in the current walk; its Exit still runs.
        /// </summary>
        protected void Cut(INode node)
        {
            if (node != null)
            {
                cutNodes.Add(node);
            }
        }

        /// <summary>
        /// Walks the tree from node and returns the (possibly new) root.
        /// </summary>
        public virtual INode Analyze(INode node)
        {
            walkDepth++;
            try
            {
                if (strategy == AnalyzerStrategy.RECURSIVE)
                {
                    return WalkInPlace(node);
                }
                return WalkRebuild(node);
            }
            finally
            {
                walkDepth--;
                if (walkDepth == 0)
                {
                    cutNodes.Clear();
                }
            }
        }

        private bool TakeCut(INode node)
        {
            return cutNodes.Count > 0 && cutNodes.Remove(node);
        }

        private INode WalkInPlace(INode node)
        {
            if (node == null)
            {
                return null;
            }
            Enter(node);
            Production production = node as Production;
            if (!TakeCut(node) && production != null)
            {
                for (int i = 0; i < production.Count; i++)
                {
                    Node child = production.GetChildAt(i);
                    if (child == null)
                    {
                        continue;
                    }
                    INode result = WalkInPlace(child);
                    if (result != null)
                    {
                        Child(production, result);
                    }
                }
            }
            return Exit(node);
        }

        private INode WalkRebuild(INode node)
        {
            if (node == null)
            {
                return null;
            }
            Enter(node);
            Production production = node as Production;
            if (!TakeCut(node) && production != null)
            {
                List<int> oldBounds;
                List<Node> old = production.DetachChildrenForRebuild(out oldBounds);
                production.beingBuilt = true;
                try
                {
                    int k = 1;
                    for (int i = 0; i < old.Count; i++)
                    {
                        if (oldBounds != null)
                        {
                            while (k < oldBounds.Count && oldBounds[k] <= i)
                            {
                                production.CloseSlot(k - 1);
                                k++;
                            }
                        }
                        Node child = old[i];
                        if (child == null)
                        {
                            continue;
                        }
                        INode result = WalkRebuild(child);
                        if (result != null)
                        {
                            Child(production, result);
                        }
                    }
                    if (oldBounds != null)
                    {
                        while (k < oldBounds.Count)
                        {
                            production.CloseSlot(k - 1);
                            k++;
                        }
                    }
                }
                finally
                {
                    production.beingBuilt = false;
                }
                ReleaseDropped(production, old);
            }
            return Exit(node);
        }

        /// <summary>
        /// Old children that were not re-added lose their parent link to the rebuilt node.
        /// </summary>
        private static void ReleaseDropped(Production production, List<Node> old)
        {
            HashSet<INode> kept = new HashSet<INode>(production.children, ReferenceComparer.Instance);
            foreach (Node child in old)
            {
                if (child != null && child.parent == production && !kept.Contains(child))
                {
                    child.parent = null;
                }
            }
        }

        private sealed class ReferenceComparer : IEqualityComparer<INode>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();

            public bool Equals(INode x, INode y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(INode obj)
            {
                return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
