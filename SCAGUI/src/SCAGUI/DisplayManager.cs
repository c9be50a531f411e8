/*
 * Declares the contract for the UI tree views that the analyzer drives and the drawing constants
 * shared by the display code. The analyzer clears the trees, builds them from the top-level nodes
 * of the compacted parse tree, then expands them all.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SCAGUI
{
    public interface IUITreeManager
    {
        /// <summary>
        /// Receives the children of the compacted root, before cloning, linking and transformation
        /// change the tree.
        /// </summary>
        void buildUITrees(System.Collections.Generic.IEnumerable<PerCederberg.Grammatica.Runtime.INode> children);
        void clearAll();
        void expandAll();
    }

    public static class Const
    {
        /// <summary>
        /// Layout sizes in pixels for drawing diagrams.
        /// </summary>
        public const int
            numberColumnWidth = 50,
            fontHeight = 16,
            connectorLength = 15,
            connectorDistance = 17,
            triangleSize = 8,
            minBoxWidth = 45,
            networkMargin = 10,
            fbdLineHeight = 17,
            fbdComplexConnectorWidth = 15;

        /// <summary>
        /// Shared by all drawing code and never disposed, so callers must not dispose it.
        /// </summary>
        public static readonly Font fontArial = new Font("Arial", 10);
        /// <summary>
        /// NoPadding stops TextRenderer from adding side margins, so text lines up with the pixel
        /// sizes above.
        /// </summary>
        public static readonly TextFormatFlags textFormat = TextFormatFlags.NoPadding;

        /// <summary>
        /// These are the shared stock brushes and pen from System.Drawing, so they must never be
        /// disposed.
        /// </summary>
        public static readonly Brush blueBrush = System.Drawing.Brushes.Blue;
        public static readonly Brush purpleBrush = System.Drawing.Brushes.Purple;
        public static readonly Brush blackBrush = System.Drawing.Brushes.Black;
        public static readonly Brush greyBrush = System.Drawing.Brushes.Gray;
        public static readonly Pen blackPen = System.Drawing.Pens.Black;
    }
}
