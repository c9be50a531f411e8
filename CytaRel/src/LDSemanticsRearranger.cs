/*
 * Rewrites each ladder AND chain on exit so that each function block in it takes the inputs before
 * it as its own input, instead of sitting in the chain beside them. Inputs before a function block
 * are gathered into a new AND node. That node is collapsed to a generated TRUE, to its sole input,
 * or kept as the AND itself, and wired into the block's unassigned input. The block then starts
 * the next AND. The replacement for the original node is collapsed by the same rule, and other
 * nodes go to TrackingTransformer, which supplies the networkStartLine stamped on generated
 * tokens.
 */
using System;
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel
{
	public class LDSemanticsRearranger : TrackingTransformer
	{
		private AnalyzerHelper analyzerHelper;

		public LDSemanticsRearranger (Parser parser)
		{
			// Parser must be set first, since AnalyzerHelper is built from it.
			Parser = parser;
			analyzerHelper = new AnalyzerHelper (Parser);
		}
		
		public override INode Exit (INode node) 
		{
			// Example: inputs [a, b, FB, c] give FB the input AND(a, b) and return AND(FB, c);
			// inputs [FB] give FB the input TRUE and return FB itself.
			if (node is a_LdAnd)
			{
				// Null until the first input is seen; afterwards holds the inputs collected since
				// the last function block, or that block followed by later inputs.
				a_LdAnd newLDAnd = null;
				foreach (i_LdInput x in ((a_LdAnd) node).LdOperatorDirect.LdInputList)
				{
					if (x is a_FbdFunctionBlock )
					{
//                        Finish off the old critter

						FinishLdAnd (newLDAnd);
						i_LdInput savedLDInput;
						// No inputs before the block: a TRUE literal, marked with GeneratedLiteral
						// and the network's start line, is fed to the block instead.
						if (newLDAnd == null || newLDAnd.LdOperatorDirect.LdInputList.Count < 1)
						{
							t_StringTrue trueToken = (t_StringTrue) analyzerHelper.MakeToken (ABBSTConstants.STRING_TRUE, "TRUE");
							trueToken.AddValue (trueToken);
							trueToken.AddValue (new GeneratedLiteral ());
							trueToken.StartLine = networkStartLine;
							savedLDInput = trueToken;
						}
						else if (newLDAnd.LdOperatorDirect.LdInputList.Count < 2)
						{
							savedLDInput = newLDAnd.LdOperatorDirect.LdInput (0);
						}
						else
						{
							savedLDInput = newLDAnd;			// Multiple elements
						}
						
						a_FbdFunctionBlock fbdFunction = (a_FbdFunctionBlock) x;
						// Both the first input and the slot to be filled must still be
						// t_UnassignedInput, otherwise the tree does not have the expected shape
						// and an exception is thrown.
						if (! (fbdFunction.FbdBoxTailDirect.FbdInput(0) is t_UnassignedInput))
						{
							throw new ArgumentOutOfRangeException ("Must be t_UnassignedInput");
						}
						// The free input sits at child 3 of the box tail, or at child 4 when child
						// 3 is a t_StringEnabled.
						int index = 3;
						if (((Node) fbdFunction.FbdBoxTailDirect)[index] is t_StringEnabled)
						{
							index = 4;
						}
						if (! (((Node) fbdFunction.FbdBoxTailDirect)[index] is t_UnassignedInput) )
						{
							throw new ArgumentOutOfRangeException ("Wrong index for t_UnassignedInput");
						}
						((Production) fbdFunction.FbdBoxTailDirect).SetChildAt (index, (INode) savedLDInput);
						// The block becomes the first element of a fresh AND, so later inputs are
						// ANDed with its output.
						newLDAnd = CreateLdAnd (node);
						newLDAnd.LdOperatorDirect.AppendMultipleElement (3, fbdFunction);
					}
					else
					{
						if (newLDAnd == null)
						{
							newLDAnd = CreateLdAnd (node);
						}
						// Inputs go to child 3 of the operator, the position that holds the
						// repeated elements.
						newLDAnd.LdOperatorDirect.AppendMultipleElement (3, (Node) x);
					}
				}
				// Same collapse for the last chain: no inputs yields TRUE, one input is returned
				// bare, more return the AND.
				FinishLdAnd (newLDAnd);
				INode result;
				if (newLDAnd == null || newLDAnd.LdOperatorDirect.LdInputList.Count < 1)
				{
					t_StringTrue trueToken = (t_StringTrue) analyzerHelper.MakeToken (ABBSTConstants.STRING_TRUE, "TRUE");
					trueToken.AddValue (trueToken);
					trueToken.AddValue (new GeneratedLiteral ());
					trueToken.StartLine = networkStartLine;
					result = trueToken;
				}
				else if (newLDAnd.LdOperatorDirect.LdInputList.Count < 2)
				{
					result = (INode) newLDAnd.LdOperatorDirect.LdInput (0);
				}
				else
				{
					result = newLDAnd;			// Multiple elements
				}
				return result;
			}
			return base.Exit (node);
		}

		/// <summary>
		/// Builds an empty AND shaped as _LD_AND with an "_LD_OPERATOR : 0" operator; inputs are
		/// appended later at child 3 and FinishLdAnd fills child 4.
		/// </summary>
		private a_LdAnd CreateLdAnd (INode orig)
		{
			a_LdOperator ldOperator = (a_LdOperator) analyzerHelper.MakeProduction (ABBSTConstants.LD_OPERATOR);
			Token stringLdOperator = analyzerHelper.MakeToken(ABBSTConstants.STRING_LD_OPERATOR, "_LD_OPERATOR");
			stringLdOperator.StartLine = networkStartLine;
			ldOperator.SetSingleElement (0, stringLdOperator);
			ldOperator.SetSingleElement (1, ((analyzerHelper.MakeToken(ABBSTConstants.COLON, ":"))));
			ldOperator.SetSingleElement (2, ((analyzerHelper.MakeToken(ABBSTConstants.INTEGER, "0"))));
			a_LdAnd ldAnd = (a_LdAnd) analyzerHelper.MakeProduction (ABBSTConstants.LD_AND);
			Token stringLdAnd = analyzerHelper.MakeToken(ABBSTConstants.STRING_LD_AND, "_LD_AND");
			ldAnd.SetSingleElement (0, stringLdAnd);
			ldAnd.SetSingleElement (1, ldOperator);
			// Copies the original node's first value, so a NetworkStart marker kept there, which
			// TrackingTransformer.Enter reads, stays with the replacement.
			ldAnd.Values.Add (orig.Values[0]);
			stringLdAnd.StartLine = networkStartLine;
			return ldAnd;
		}

		/// <summary>
		/// Puts an _EXPRESSION _POSITIV expression tag at child 4 of the operator; it is called
		/// before an AND is collapsed or wired into a block, and null is ignored.
		/// </summary>
		private void FinishLdAnd (a_LdAnd ldAnd)
		{
			if (ldAnd == null) { return; }
			a_FbdExpressionTag fet = (a_FbdExpressionTag) analyzerHelper.MakeProduction(ABBSTConstants.FBD_EXPRESSION_TAG);
			Token te = analyzerHelper.MakeToken(ABBSTConstants.STRING_EXPRESSION, "_EXPRESSION");
			fet.SetSingleElement (0, te);
			Token tp = analyzerHelper.MakeToken(ABBSTConstants.STRING_POSITIV, "_POSITIV");
			fet.SetSingleElement (1, tp);
			ldAnd.LdOperatorDirect.SetSingleElement (4, fet);
		}
	}
}
