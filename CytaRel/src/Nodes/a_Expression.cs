/*
 * A parse-tree node for an expression: one leading XorExpression child followed by zero or more
 * Expression_S0 children. They are read through properties, indexed methods and freshly built
 * lists. Boundaries in the inherited elementIndices mark where each group starts and ends, so
 * element k spans positions elementIndices[k] up to elementIndices[k+1].
 */
namespace CytaRel.Nodes
{
	using System;
	using System.Collections.Generic;
	using PerCederberg.Grammatica.Runtime;

	/**
	 * Specialized production node for Expression productions.
	 */
	public class a_Expression : SpecializedProduction, i_Expression {

		public a_Expression(ProductionPatternAlternative alt) : base(alt) { }

		public i_XorExpression XorExpression {
			get {
				if(elementIndices[0] < elementIndices[1])
					return (i_XorExpression) GetChildAt(elementIndices[0]);
				else return null;
			}
		}

		public a_XorExpression XorExpressionDirect {
			get {
				if(elementIndices[0] < elementIndices[1])
					return (a_XorExpression) GetChildAt(elementIndices[0]);
				else return null;
			}
		}

		public i_Expression_S0 Expression_S0(Int32 index) {
			// The index counts from the first Expression_S0 child. With boundaries {0,1,4}, index
			// 2 reads child 3 and index 3 returns null.
			if(elementIndices[1] + index >= elementIndices[2])
				return null;
			return (i_Expression_S0) GetChildAt(elementIndices[1] + index);
		}

		public List<i_Expression_S0> Expression_S0List {
			get {
				List<i_Expression_S0> nodes = 
					new List<i_Expression_S0>(elementIndices[2] - elementIndices[1]);
				for(Int32 i = elementIndices[1]; i < elementIndices[2]; i++) {
					nodes.Add((i_Expression_S0) GetChildAt(i));
				}
				return nodes;
			}
		}

		public a_Expression_S0 Expression_S0Direct(Int32 index) {
			if(elementIndices[1] + index >= elementIndices[2])
				return null;
			return (a_Expression_S0) GetChildAt(elementIndices[1] + index);
		}

		public List<a_Expression_S0> Expression_S0DirectList {
			get {
				List<a_Expression_S0> nodes = 
					new List<a_Expression_S0>(elementIndices[2] - elementIndices[1]);
				for(Int32 i = elementIndices[1]; i < elementIndices[2]; i++) {
					nodes.Add((a_Expression_S0) GetChildAt(i));
				}
				return nodes;
			}
		}

		public override Node Clone() {
			a_Expression n = new a_Expression(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
