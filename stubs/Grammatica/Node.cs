// This project's replacement for the Grammatica parser runtime, written from the project's callers
// (CytaRel, SCAGUI). Not derived from any published source.

using System;
using System.Collections;
using System.Collections.Generic;

namespace PerCederberg.Grammatica.Runtime
{
    /// <summary>
    /// A node of the parse tree: a token or a production.
    /// </summary>
    public interface INode
    {
        int Id { get; }
        Node Parent { get; }
        int Count { get; }
        Node this[int index] { get; }
        ArrayList Values { get; }
        void AddValue(object value);
        int StartLine { get; set; }
        int StartColumn { get; set; }
        int EndLine { get; }
        int EndColumn { get; }
        Node Clone();
        IEnumerable<INode> Children { get; }
        IEnumerable<INode> ChildrenWith(int id);
    }

    /// <summary>
    /// Common base of tokens and productions.
    /// </summary>
    public abstract class Node : INode
    {
        private ArrayList values;

        internal Node parent;

        public virtual int Id
        {
            get { return 0; }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// The production holding this node, or null for a root, a detached node, or a token that
        /// is not in the tree.
        /// </summary>
        public Node Parent
        {
            get { return parent; }
        }

        public virtual int Count
        {
            get { return 0; }
        }

        public int GetChildCount()
        {
            return Count;
        }

        /// <summary>
        /// The child at index, or null when index is out of range (tokens have no children).
        /// </summary>
        public virtual Node GetChildAt(int index)
        {
            return null;
        }

        public Node this[int index]
        {
            get { return GetChildAt(index); }
        }

        public IEnumerable<INode> Children
        {
            get
            {
                for (int i = 0; i < Count; i++)
                {
                    yield return GetChildAt(i);
                }
            }
        }

        public IEnumerable<INode> ChildrenWith(int id)
        {
            for (int i = 0; i < Count; i++)
            {
                Node child = GetChildAt(i);
                if (child != null && child.Id == id)
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Per-node analysis results. Never null when read.
        /// </summary>
        public ArrayList Values
        {
            get
            {
                if (values == null)
                {
                    values = new ArrayList();
                }
                return values;
            }
            set { values = value; }
        }

        public void AddValue(object value)
        {
            Values.Add(value);
        }

        public abstract int StartLine { get; set; }
        public abstract int StartColumn { get; set; }
        public abstract int EndLine { get; }
        public abstract int EndColumn { get; }

        internal virtual void GetStart(out int line, out int column)
        {
            line = StartLine;
            column = StartColumn;
        }

        internal virtual void GetEnd(out int line, out int column)
        {
            line = EndLine;
            column = EndColumn;
        }

        /// <summary>
        /// Deep copy: node classes create an instance of their own type and call CloneTo.
        /// </summary>
        public abstract Node Clone();

        /// <summary>
        /// Copies this node's state into target (a fresh node of the same kind): a copied value list
        /// (same value objects), and for productions cloned children (parented to target), the
        /// element slots and explicitly set positions. Clones are not linked into the token chain.
        /// </summary>
        public void CloneTo(Node target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }
            target.values = values == null ? new ArrayList() : new ArrayList(values);
            CopyStateTo(target);
        }

        internal virtual void CopyStateTo(Node target)
        {
        }

        /// <summary>
        /// Computes the line and column of the last character of image, starting at (line, column).
        /// "\r\n" counts as one line break; a lone "\r" or "\n" as one.
        /// </summary>
        internal static void EndPosition(string image, int line, int column, out int endLine, out int endColumn)
        {
            endLine = line;
            endColumn = column;
            if (string.IsNullOrEmpty(image))
            {
                return;
            }
            int l = line, c = column;
            int n = image.Length;
            for (int i = 0; i < n; i++)
            {
                char ch = image[i];
                endLine = l;
                endColumn = c;
                if (ch == '\n' || (ch == '\r' && (i + 1 >= n || image[i + 1] != '\n')))
                {
                    l++;
                    c = 1;
                }
                else
                {
                    c++;
                }
            }
        }
    }
}
