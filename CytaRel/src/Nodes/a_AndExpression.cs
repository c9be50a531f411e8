/*
 * Gives typed access to the children of one parsed node, reading them from ranges kept in
 * elementIndices. Entries 0 to 1 bound an optional Comparison child, and entries 1 to 2 bound a
 * run of AndExpression_S0 children; an empty range yields null instead of a child.
 */
namespace CytaRel.Nodes
{
	using System;
	using System.Collections.Generic;
	using PerCederberg.Grammatica.Runtime;

	public class a_AndExpression : SpecializedProduction, i_XorExpression, i_Subscript, i_ParamAssignment, i_FbInvocation_S0, i_PrimaryExpression_A3_S1, i_LdInput, i_FbdInput, i_AndExpression, i_Expression
	{
		public a_AndExpression(ProductionPatternAlternative alt) : base(alt)
		{
		}

		/// <summary>
		/// Returns null when elementIndices[0] equals elementIndices[1]; the plain cast accepts any
		/// class implementing i_Comparison.
		/// </summary>
		public i_Comparison Comparison
		{
			get
			{
				if (elementIndices[0] < elementIndices[1]) 
				{
					return (i_Comparison) GetChildAt(elementIndices[0]);
				}
				else 
				{
					return null;
				}
			}
		}
		public a_Comparison ComparisonDirect
		{
			get
			{
				if (elementIndices[0] < elementIndices[1]) 
				{
					return (a_Comparison) GetChildAt(elementIndices[0]);
				}
				else 
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Index counts from the start of the run: with elementIndices {0,1,4}, index 2 reads child
		/// 3, while index 3 gives null since 1+3 is not below 4.
		/// </summary>
		public i_AndExpression_S0 AndExpression_S0(int index)
		{
			if (elementIndices[1] + index < elementIndices[2])
			{
				return (i_AndExpression_S0) GetChildAt(elementIndices[1] + index);
			}
			else 
			{
				return null;
			}
		}

		public List<i_AndExpression_S0> AndExpression_S0List
		{
			get
			{
				List<i_AndExpression_S0> n = new List<i_AndExpression_S0>();
				for (int x = elementIndices[1]; x < elementIndices[2]; x++) 
				{
					n.Add((i_AndExpression_S0) GetChildAt(x));
				}
				return n;
			}
		}

		/// <summary>
		/// Casts to the concrete a_AndExpression_S0, so a child of another class in range throws
		/// InvalidCastException.
		/// </summary>
		public a_AndExpression_S0 AndExpression_S0Direct(int index)
		{
			if (elementIndices[1] + index < elementIndices[2])
			{
				return (a_AndExpression_S0) GetChildAt(elementIndices[1] + index);
			}
			else 
			{
				return null;
			}
		}

		public List<a_AndExpression_S0> AndExpression_S0DirectList
		{
			get
			{
				List<a_AndExpression_S0> n = new List<a_AndExpression_S0>();
				for (int x = elementIndices[1]; x < elementIndices[2]; x++) 
				{
					n.Add((a_AndExpression_S0) GetChildAt(x));
				}
				return n;
			}
		}

		public override Node Clone()
		{
			a_AndExpression n = new a_AndExpression(Alternative);
			CloneTo(n);
			return n;
		}
	}
}
