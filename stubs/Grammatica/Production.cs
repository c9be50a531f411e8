// This project's replacement for the Grammatica parser runtime, written from the project's callers
// (CytaRel, SCAGUI). Not derived from any published source.

using System;
using System.Collections.Generic;

namespace PerCederberg.Grammatica.Runtime
{
    /// <summary>
    /// A production node: the match of one alternative of a production pattern.
    /// </summary>
    public class Production : Node
    {
        private readonly ProductionPatternAlternative alternative;
        private readonly List<Node> childList = new List<Node>();

        // Positions set by hand; 0 = not set (then taken from the children).
        private int startLine;
        private int startColumn;

        /// <summary>
        /// True while the runtime itself fills this node (parsing, or a CONTINUE/BOTTOM_UP rebuild):
        /// then AddChild does not touch the element slots, the runtime sets the boundaries.
        /// </summary>
        internal bool beingBuilt;

        protected Production(ProductionPatternAlternative alt)
        {
            alternative = alt;
        }

        public override int Id
        {
            get { return alternative == null || alternative.Pattern == null ? 0 : alternative.Pattern.Id; }
        }

        public ProductionPatternAlternative Alternative
        {
            get { return alternative; }
        }

        public ProductionPattern Pattern
        {
            get { return alternative == null ? null : alternative.Pattern; }
        }

        /// <summary>
        /// The child list (read it; change it through AddChild, RemoveChild, SetChildAt, ...).
        /// </summary>
        public List<Node> children
        {
            get { return childList; }
        }

        public override int Count
        {
            get { return childList.Count; }
        }

        public override Node GetChildAt(int index)
        {
            if (index < 0 || index >= childList.Count)
            {
                return null;
            }
            return childList[index];
        }

        /// <summary>
        /// Appends a child and makes this node its parent. Slots: while the runtime builds the node,
        /// or when only the head entry exists, the element indices are left alone; otherwise the
        /// child joins the last slot (see SpecializedProduction).
        /// </summary>
        public void AddChild(INode child)
        {
            if (child == null)
            {
                return;
            }
            Node node = (Node)child;
            childList.Add(node);
            node.parent = this;
            if (!beingBuilt)
            {
                ChildAppended();
            }
        }

        /// <summary>
        /// Replaces the child at index; slot boundaries are unchanged.
        /// </summary>
        public void SetChildAt(int index, INode child)
        {
            Node old = childList[index];
            Node node = (Node)child;
            childList[index] = node;
            if (old != null && old != node && old.parent == this)
            {
                old.parent = null;
            }
            if (node != null)
            {
                node.parent = this;
            }
        }

        /// <summary>
        /// Removes a child; it leaves its slot (later slot boundaries move down by one).
        /// </summary>
        public void RemoveChild(INode child)
        {
            int index = IndexOfChild(child);
            if (index >= 0)
            {
                RemoveChildAt(index);
            }
        }

        public void RemoveChildAt(int index)
        {
            Node old = childList[index];
            childList.RemoveAt(index);
            if (old != null && old.parent == this)
            {
                old.parent = null;
            }
            ChildRemoved(index);
        }

        internal int IndexOfChild(INode child)
        {
            for (int i = 0; i < childList.Count; i++)
            {
                if (ReferenceEquals(childList[i], child))
                {
                    return i;
                }
            }
            return -1;
        }

        internal virtual void ChildAppended()
        {
        }

        internal virtual void ChildRemoved(int index)
        {
        }

        /// <summary>
        /// Start position: the value set by hand, else that of the first child with a known
        /// (&gt; 0) line, else 0.
        /// </summary>
        public override int StartLine
        {
            get
            {
                int line, column;
                GetStart(out line, out column);
                return line;
            }
            set { startLine = value; }
        }

        public override int StartColumn
        {
            get
            {
                int line, column;
                GetStart(out line, out column);
                return column;
            }
            set { startColumn = value; }
        }

        /// <summary>
        /// End position: that of the last child with a known (&gt; 0) line, else the start.
        /// </summary>
        public override int EndLine
        {
            get
            {
                int line, column;
                GetEnd(out line, out column);
                return line;
            }
        }

        public override int EndColumn
        {
            get
            {
                int line, column;
                GetEnd(out line, out column);
                return column;
            }
        }

        internal override void GetStart(out int line, out int column)
        {
            if (startLine > 0 || startColumn > 0)
            {
                line = startLine;
                column = startColumn;
                if (line > 0 && column > 0)
                {
                    return;
                }
                // Only one of them set by hand: the other comes from the children.
                int l, c;
                ChildStart(out l, out c);
                if (line <= 0)
                {
                    line = l;
                }
                if (column <= 0)
                {
                    column = c;
                }
                return;
            }
            ChildStart(out line, out column);
        }

        private void ChildStart(out int line, out int column)
        {
            for (int i = 0; i < childList.Count; i++)
            {
                Node c = childList[i];
                if (c == null)
                {
                    continue;
                }
                c.GetStart(out line, out column);
                if (line > 0)
                {
                    return;
                }
            }
            line = 0;
            column = 0;
        }

        internal override void GetEnd(out int line, out int column)
        {
            for (int i = childList.Count - 1; i >= 0; i--)
            {
                Node c = childList[i];
                if (c == null)
                {
                    continue;
                }
                c.GetEnd(out line, out column);
                if (line > 0)
                {
                    return;
                }
            }
            GetStart(out line, out column);
        }

        public override Node Clone()
        {
            Production copy = new Production(alternative);
            CloneTo(copy);
            return copy;
        }

        internal override void CopyStateTo(Node target)
        {
            Production p = target as Production;
            if (p == null)
            {
                return;
            }
            p.startLine = startLine;
            p.startColumn = startColumn;
            foreach (Node child in childList)
            {
                Node copy = child == null ? null : child.Clone();
                p.childList.Add(copy);
                if (copy != null)
                {
                    copy.parent = p;
                }
            }
            CopySlotsTo(p);
        }

        internal virtual void CopySlotsTo(Production target)
        {
        }

        // ---- runtime building (parser and rebuilding walks) ----

        /// <summary>
        /// Called by the runtime after element k of the alternative is complete.
        /// </summary>
        internal virtual void CloseSlot(int k)
        {
        }

        /// <summary>
        /// Detaches the children for a rebuild (their Parent links stay until the rebuild ends) and
        /// returns the old children and slot boundaries.
        /// </summary>
        internal List<Node> DetachChildrenForRebuild(out List<int> oldBoundaries)
        {
            List<Node> old = new List<Node>(childList);
            childList.Clear();
            oldBoundaries = TakeBoundariesForRebuild();
            return old;
        }

        internal virtual List<int> TakeBoundariesForRebuild()
        {
            return null;
        }

        public override string ToString()
        {
            string name = Pattern == null ? null : Pattern.Name;
            return (string.IsNullOrEmpty(name) ? "Production" : name) + "(" + Id + ")";
        }
    }

    /// <summary>
    /// A list of slot boundaries that reads a missing trailing entry as the last entry, so a slot
    /// past the end reads as an empty range.
    /// </summary>
    public class ElementIndexList : List<int>
    {
        public ElementIndexList()
        {
        }

        public new int this[int index]
        {
            get
            {
                int n = Count;
                if (index >= n)
                {
                    return n == 0 ? 0 : base[n - 1];
                }
                return base[index];
            }
            set { base[index] = value; }
        }
    }

    /// <summary>
    /// Extracts part T of a repeated group node S.
    /// </summary>
    public delegate T GetPart<T, S>(S part);

    /// <summary>
    /// A production with element slots: element k of its alternative holds the children
    /// [elementIndices[k], elementIndices[k+1]); an empty range is an absent element.
    /// </summary>
    public class SpecializedProduction : Production
    {
        protected ElementIndexList elementIndices = new ElementIndexList();

        public SpecializedProduction(ProductionPatternAlternative alt)
            : base(alt)
        {
            elementIndices.Add(0);
        }

        public List<int> ElementIndices
        {
            get { return elementIndices; }
        }

        public override Node Clone()
        {
            SpecializedProduction copy = new SpecializedProduction(Alternative);
            CloneTo(copy);
            return copy;
        }

        // ---- slot editing ----

        /// <summary>
        /// Makes slot k exist, adding empty slots at the end as needed.
        /// </summary>
        private void EnsureSlot(int k)
        {
            if (k < 0)
            {
                throw new ArgumentOutOfRangeException("element");
            }
            if (elementIndices.Count == 0)
            {
                elementIndices.Add(0);
            }
            while (elementIndices.Count < k + 2)
            {
                elementIndices.Add(elementIndices[elementIndices.Count - 1]);
            }
        }

        private void ShiftFrom(int boundary, int delta)
        {
            for (int j = boundary; j < elementIndices.Count; j++)
            {
                elementIndices[j] += delta;
            }
        }

        private void RemoveSlotChildren(int k)
        {
            int start = elementIndices[k];
            int end = Math.Min(elementIndices[k + 1], children.Count);
            for (int i = end - 1; i >= start; i--)
            {
                Node old = children[i];
                children.RemoveAt(i);
                if (old != null && old.parent == this)
                {
                    old.parent = null;
                }
            }
            if (end > start)
            {
                ShiftFrom(k + 1, start - end);
            }
        }

        private void InsertAt(int index, INode node)
        {
            Node n = (Node)node;
            if (index > children.Count)
            {
                index = children.Count;
            }
            children.Insert(index, n);
            if (n != null)
            {
                n.parent = this;
            }
        }

        /// <summary>
        /// Slot k holds exactly node (its previous children are removed); later boundaries shift.
        /// Missing slots up to k are created empty.
        /// </summary>
        public void SetSingleElement(int element, INode node)
        {
            EnsureSlot(element);
            RemoveSlotChildren(element);
            InsertAt(elementIndices[element], node);
            ShiftFrom(element + 1, 1);
        }

        /// <summary>
        /// Appends node at the end of slot k; later boundaries shift. Missing slots up to k are
        /// created empty.
        /// </summary>
        public void AppendMultipleElement(int element, INode node)
        {
            EnsureSlot(element);
            InsertAt(elementIndices[element + 1], node);
            ShiftFrom(element + 1, 1);
        }

        /// <summary>
        /// Slot k becomes an empty range (its children are removed). Missing slots up to k are
        /// created empty.
        /// </summary>
        public void SetElementNotPresent(int element)
        {
            EnsureSlot(element);
            RemoveSlotChildren(element);
        }

        internal override void ChildAppended()
        {
            // Only the head entry: boundaries are left alone (callers set them by hand).
            if (elementIndices.Count <= 1)
            {
                return;
            }
            // The child joins the last slot of the alternative: slots the alternative has but the
            // node lacks are added empty first.
            int elements = Alternative == null ? 0 : Alternative.ElementCount;
            int count = children.Count;
            if (elementIndices.Count - 1 < elements)
            {
                int last = elementIndices[elementIndices.Count - 1];
                if (last > count - 1)
                {
                    last = count - 1;
                }
                while (elementIndices.Count < elements)
                {
                    elementIndices.Add(last);
                }
                elementIndices.Add(count);
            }
            else
            {
                elementIndices[elementIndices.Count - 1] = count;
            }
        }

        internal override void ChildRemoved(int index)
        {
            for (int j = 1; j < elementIndices.Count; j++)
            {
                if (elementIndices[j] > index)
                {
                    elementIndices[j]--;
                }
            }
        }

        internal override void CopySlotsTo(Production target)
        {
            SpecializedProduction sp = target as SpecializedProduction;
            if (sp == null)
            {
                return;
            }
            sp.elementIndices.Clear();
            sp.elementIndices.AddRange(elementIndices);
        }

        internal override void CloseSlot(int k)
        {
            int count = children.Count;
            if (elementIndices.Count == 0)
            {
                elementIndices.Add(0);
            }
            while (elementIndices.Count < k + 1)
            {
                elementIndices.Add(elementIndices[elementIndices.Count - 1]);
            }
            if (elementIndices.Count == k + 1)
            {
                elementIndices.Add(count);
            }
            else
            {
                // A callback already created later slots: children appended since belong to slot k.
                int delta = count - elementIndices[elementIndices.Count - 1];
                if (delta > 0)
                {
                    ShiftFrom(k + 1, delta);
                }
            }
        }

        internal override List<int> TakeBoundariesForRebuild()
        {
            List<int> old = new List<int>(elementIndices);
            elementIndices.Clear();
            elementIndices.Add(0);
            return old;
        }

        // ---- Pattern_* helpers (k = element slot) ----

        private int SlotStart(int k)
        {
            return elementIndices[k];
        }

        private int SlotEnd(int k)
        {
            return Math.Min(elementIndices[k + 1], children.Count);
        }

        private static T As<T>(Node node)
        {
            return (T)(object)node;
        }

        /// <summary>
        /// "a (x a)*": a at slot k, groups at slot k+1: 1 + number of groups, 0 when slot k is empty.
        /// </summary>
        protected int Pattern_a_xaS_Count(int k)
        {
            if (SlotEnd(k) <= SlotStart(k))
            {
                return 0;
            }
            return 1 + Pattern_aS_Count(k + 1);
        }

        /// <summary>
        /// "a (x a)*": [child at slot k] + getPart(each group at slot k+1), in source order.
        /// </summary>
        protected List<T> Pattern_a_xaS_All<T, S>(int k, GetPart<T, S> getPart)
        {
            List<T> list = new List<T>();
            if (SlotEnd(k) > SlotStart(k))
            {
                list.Add(As<T>(children[SlotStart(k)]));
            }
            AddParts(list, k + 1, getPart);
            return list;
        }

        /// <summary>
        /// getPart(each group at slot k) only.
        /// </summary>
        protected List<T> Pattern_axS_All<T, S>(int k, GetPart<T, S> getPart)
        {
            List<T> list = new List<T>();
            AddParts(list, k, getPart);
            return list;
        }

        /// <summary>
        /// "a x? (x a x?)*": a at slot k, groups at slot k+2: [child at slot k] + getPart(each group).
        /// </summary>
        protected List<T> Pattern_ax_axS_All<T, S>(int k, GetPart<T, S> getPart)
        {
            List<T> list = new List<T>();
            if (SlotEnd(k) > SlotStart(k))
            {
                list.Add(As<T>(children[SlotStart(k)]));
            }
            AddParts(list, k + 2, getPart);
            return list;
        }

        /// <summary>
        /// Number of children in slot k.
        /// </summary>
        protected int Pattern_aS_Count(int k)
        {
            return Math.Max(0, SlotEnd(k) - SlotStart(k));
        }

        /// <summary>
        /// The children of slot k as they are.
        /// </summary>
        protected List<T> Pattern_aS_All<T>(int k)
        {
            List<T> list = new List<T>();
            for (int i = SlotStart(k); i < SlotEnd(k); i++)
            {
                list.Add(As<T>(children[i]));
            }
            return list;
        }

        /// <summary>
        /// "a a*": the children of slot k followed by those of slot k+1.
        /// </summary>
        protected List<T> Pattern_a_aS_All<T>(int k)
        {
            List<T> list = Pattern_aS_All<T>(k);
            list.AddRange(Pattern_aS_All<T>(k + 1));
            return list;
        }

        /// <summary>
        /// Optional slot k holding either an O group ("a (x a)* x?") or a single T directly:
        /// empty → 0, O → 1 + groups in O's slot 1, otherwise 1.
        /// </summary>
        protected int Pattern_Ca_xaSDO_Count<T, S, O>(int k)
        {
            if (SlotEnd(k) <= SlotStart(k))
            {
                return 0;
            }
            Node child = children[SlotStart(k)];
            if (child is O)
            {
                SpecializedProduction group = child as SpecializedProduction;
                return group == null ? 1 : 1 + group.Pattern_aS_Count(1);
            }
            return 1;
        }

        /// <summary>
        /// Same shapes as Pattern_Ca_xaSDO_Count: [] / [T] / [O's slot 0] + getPart(each S in O's
        /// slot 1).
        /// </summary>
        protected List<T> Pattern_Ca_xaSDO_All<T, S, O>(int k, GetPart<T, S> getPart)
        {
            List<T> list = new List<T>();
            if (SlotEnd(k) <= SlotStart(k))
            {
                return list;
            }
            Node child = children[SlotStart(k)];
            SpecializedProduction group = child as SpecializedProduction;
            if (child is O && group != null)
            {
                if (group.SlotEnd(0) > group.SlotStart(0))
                {
                    list.Add(As<T>(group.children[group.SlotStart(0)]));
                }
                group.AddParts(list, 1, getPart);
            }
            else
            {
                list.Add(As<T>(child));
            }
            return list;
        }

        private void AddParts<T, S>(List<T> list, int k, GetPart<T, S> getPart)
        {
            for (int i = SlotStart(k); i < SlotEnd(k); i++)
            {
                list.Add(getPart(As<S>(children[i])));
            }
        }
    }
}
