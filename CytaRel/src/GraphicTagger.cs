using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel {
	/// <summary>
	/// Attaches the start node of each graphical body to its parent.
	/// </summary>
	class GraphicTagger : TrackingAnalyzer {
		public override i_FunctionBlockDiagram Enter(a_FunctionBlockDiagram node)
		{
			i_FunctionBlockDiagram retval = base.Enter (node);
			node.Parent.AddValue(node.FbdStart);
			return retval;
		}

		public override i_LadderDiagram Enter (a_LadderDiagram node)
		{
			i_LadderDiagram retval = base.Enter (node);
			node.Parent.AddValue(node.LdStart);
			return retval;
		}


	}
}
