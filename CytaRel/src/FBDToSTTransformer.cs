/*
 * Rewrites function block diagram parts of the tree into structured-text constructs while
 * GraphicTransformer walks it, and refuses to run until a Collector has finished. Analyze marks
 * the tree with ElementMarker before the walk, while AnalyzeEnables walks without marking and then
 * finishes the added statement list. On exit, each node is dispatched by type to a handler whose
 * returned node replaces it before the common base exit. Handlers keep values in temporaries,
 * append assignments, and turn jumps and returns into replacement statements.
 */
using CytaRel.Nodes;
using System;
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel
{
	public sealed class FBDToSTTransformer : GraphicTransformer
	{
		/// <summary>
		/// Both constructors keep the parser and share the collector's message list, so messages
		/// from this pass land in that same list.
		/// </summary>
		public FBDToSTTransformer(Parser parser, Collector collector, IProgressReporter progressReporter, string progressMessage) : base(parser, collector, progressReporter, progressMessage)
		{
			this.Parser = parser;
			this.messages = collector.messages;
		}

		public FBDToSTTransformer(Parser parser, Collector collector) : base(parser, collector)
		{
			this.Parser = parser;
			this.messages = collector.messages;
		}
		
		public override INode Analyze(INode node)
		{
			if (collector == null || !collector.Done) {
				throw new Exception("FBDToSTTransformer can't run without a Collector having successfully run before");
			}
			// Incremental transformation: extracting additional code from elements that are not removed (e.g. multiple outputs from jumps, returns and assignments)
			node = new ElementMarker().Analyze(node);
			node = base.Analyze(node);  
			return node;
		}
		
		/// <summary>
		/// Walks the tree without ElementMarker, then passes the statements added during the walk
		/// to FinishStatementList. Like Analyze, it requires a finished Collector.
		/// </summary>
		public INode AnalyzeEnables(INode node)
		{
			if (collector == null || !collector.Done) {
				throw new Exception("FBDToSTTransformer can't run without a Collector having successfully run before");
			}			
			node = base.Analyze(node);
			analyzerHelper.FinishStatementList(statementsAdded);
			return node;
		}
		
		public override i_LadderDiagram Enter(a_LadderDiagram node)
		{
			// Ladder diagrams get Cut applied before the base entry.
			Cut(node);
			return base.Enter(node);
		}
		
		public override i_FunctionBlockDiagram Enter(a_FunctionBlockDiagram node)
		{
			// DiagramEnter runs and inFBD is set before the base entry descends into the diagram.
			DiagramEnter();
			inFBD = true;
			return base.Enter(node);
		}
		
		public override i_FbdNetwork Enter(a_FbdNetwork node)
		{
			// A new jump list for every network, so jumps collected in one network are not carried
			// into the next.
			jumps = new List<a_Statement_A2>();	
			return base.Enter(node);
		}

		public override INode Exit(INode node)
		{
			INode result = node;
			// Handle nodes of type a_Fbd and t_StringComment seperately
			if (node is t_StringComment) {
				result = HandleComment(result);
				// Operands: a_FbdInput, a_FbdConstant, a_FbdVariable
			} else if (node is a_FbdOperand) {
				result = HandleOperand(result);
				//Jumps: a_FbdJump
			} else if (result is a_FbdJump) {
				result = HandleJump(result);
				//Returns: a_FbdReturn
			} else if (result is a_FbdReturn) {
				result = HandleReturn(result);
			} else if (node is a_FbdAssign) {
				result = HandleAssign(result);
				//Operators: a_FbdOperator
			} else if (result is a_FbdOperator) {
				result = HandleOperator(result);
				//Functions: a_FbdFunction
			} else if (result is a_FbdFunction) {
				result = HandleFunction(result);
				//Function Blocks: a_FbdFunctionBlock
			} else if (result is a_FbdFunctionBlock) {
				result = HandleFunctionBlock(result);
				//Networks: a_FbdNetwork
			} else if (result is a_FbdNetwork) {
				result = HandleNetwork(result, ((a_FbdNetwork)result).SingleByteCharacterString);
				//FunctionBlockDiagram
			} else if (result is a_FunctionBlockDiagram) {
				result = HandleFunctionBlockDiagram(result);
			}
			//Common exit exercise
			if (result != null) {
				// A null handler result, as from HandleJump for a top element, drops the node and
				// skips base.Exit.
				result = base.Exit(result);
			}
			return result;
		}
		
		private INode HandleFunctionBlockDiagram(INode result)
		{
			return HandlePOUBody(result);
		}
		
		/// <summary>
		/// A NOT type name gives a unary NOT of the first input. The identifiers ADD through NE
		/// give binary operators over all inputs; for example, ADD with inputs a and b gives
		/// CreateBinaryOperator(PLUS, "+", [a, b]). Any other identifier, or an elementary type
		/// name, becomes a function call. Any other token gives a binary operator from its own id
		/// and image.
		/// </summary>
		private INode HandleOperator(INode result)
		{
			a_FbdOperator opNode = (a_FbdOperator)result;
			i_Expression expr = null;
			if(opNode.FbdBoxTailDirect.FbdTypeName is t_StringNot) {
				i_Expression operand = (i_Expression)opNode.FbdBoxTailDirect.FbdInput(0);
				expr = analyzerHelper.CreateUnaryOperator(ABBSTConstants.STRING_NOT, "NOT", operand);

			} else if(opNode.FbdBoxTailDirect.FbdTypeName is t_Identifier) { 
				string operatorName = ((t_Identifier)opNode.FbdBoxTailDirect.FbdTypeName).Image;
				if(operatorName == "ADD") {
					expr = analyzerHelper.CreateBinaryOperator(ABBSTConstants.PLUS, "+", opNode.FbdBoxTailDirect.FbdInputList);
				} else if(operatorName == "SUB") {
					expr = analyzerHelper.CreateBinaryOperator(ABBSTConstants.MINUS, "-", opNode.FbdBoxTailDirect.FbdInputList);
				} else if(operatorName == "MUL") {
					expr = analyzerHelper.CreateBinaryOperator(ABBSTConstants.ASTERISK, "*", opNode.FbdBoxTailDirect.FbdInputList);
				} else if(operatorName == "DIV") {
					expr = analyzerHelper.CreateBinaryOperator(ABBSTConstants.SLASH, "/", opNode.FbdBoxTailDirect.FbdInputList);
				} else if(operatorName == "GT") {
					expr = analyzerHelper.CreateBinaryOperator(ABBSTConstants.GREATER, ">", opNode.FbdBoxTailDirect.FbdInputList);
				} else if(operatorName == "LT") {
					expr = analyzerHelper.CreateBinaryOperator(ABBSTConstants.LESS, "<", opNode.FbdBoxTailDirect.FbdInputList);
				} else if(operatorName == "LE") {
					expr = analyzerHelper.CreateBinaryOperator(ABBSTConstants.LSOREQ, "<=", opNode.FbdBoxTailDirect.FbdInputList);
				} else if(operatorName == "GE") {
					expr = analyzerHelper.CreateBinaryOperator(ABBSTConstants.GROREQ, ">=", opNode.FbdBoxTailDirect.FbdInputList);
				} else if(operatorName == "EQ") {
					expr = analyzerHelper.CreateBinaryOperator(ABBSTConstants.EQUAL, "=", opNode.FbdBoxTailDirect.FbdInputList);
				} else if(operatorName == "NE") {
					expr = analyzerHelper.CreateBinaryOperator(ABBSTConstants.NOTEQ, "<>", opNode.FbdBoxTailDirect.FbdInputList);
				} else { // Function
					expr = CreateFunctionCall(ABBSTConstants.IDENTIFIER, operatorName, opNode.FbdBoxTailDirect.FbdInputList);
				}
			} else if(opNode.FbdBoxTailDirect.FbdTypeName is t_ElementaryTypeName) {
				string functionName = ((t_ElementaryTypeName)opNode.FbdBoxTailDirect.FbdTypeName).Image;
				expr = CreateFunctionCall(ABBSTConstants.ELEMENTARY_TYPE_NAME, functionName, opNode.FbdBoxTailDirect.FbdInputList);
			} else {
				expr = analyzerHelper.CreateBinaryOperator((ABBSTConstants)opNode.FbdBoxTailDirect.FbdTypeName.Id, ((Token)opNode.FbdBoxTailDirect.FbdTypeName).Image, opNode.FbdBoxTailDirect.FbdInputList);
			}
			// The box's first Values entry is copied onto the new expression and onto sub-nodes
			// chosen by shape: part S0 of a call, child 0 of a unary expression, otherwise child 1
			// and its first child.
			expr.Values.Add(opNode.Values[0]);
			if(expr is a_PrimaryExpression_A3) {
				((a_PrimaryExpression_A3)expr).PrimaryExpression_A3_S0.Values.Add(opNode.Values[0]);
			} else if(expr is a_UnaryExpression) {
				expr[0].Values.Add(opNode.Values[0]);
			} else {
				expr[1].Values.Add(opNode.Values[0]);
				expr[1][0].Values.Add(opNode.Values[0]);
			}
			result = expr;

			// A negated output tag wraps the finished expression in NOT.
			if(opNode.FbdBoxTailDirect.FbdExpressionTagDirect.FbdExpressionTag_S0 is t_StringNegativ) {
				result = analyzerHelper.CreateUnaryOperator(ABBSTConstants.STRING_NOT, "NOT", (i_FbdInput)result);
			}
			
			return result;
		}
		
		/// <summary>
		/// The input is stored in a fresh temporary whose type is set later. The assignment is
		/// tagged with the box's first Values entry, and the box outputs are routed from the
		/// temporary. The node becomes a reference to that temporary, wrapped in NOT if the output
		/// is negated.
		/// </summary>
		private INode HandleAssign(INode result)
		{
			a_FbdAssign assignNode = (a_FbdAssign)result;
			string fresh = MakeTempName();
			AppendLateTypedTemporary(fresh, (i_Expression)assignNode.FbdInput);
			
			a_VariableStatement tempAssign = AppendAssignment(fresh, (i_Expression)assignNode.FbdInput);
			tempAssign.Values.Add(assignNode.Values[0]);

			TransformOutputs(assignNode.FbdOutputsDirect.FbdOutputList, fresh, assignNode.FbdInput);

			result = CreateSymbolicVariable(fresh);
			if (assignNode.FbdExpressionTagDirect.FbdExpressionTag_S0 is t_StringNegativ) {
				result = analyzerHelper.CreateUnaryOperator(ABBSTConstants.STRING_NOT, "NOT", (i_FbdInput)result);
				result.Values.Add(assignNode.Values[0]);
			}
			return result;
		}
		
		/// <summary>
		/// Works like HandleAssign, but the temporary is declared BOOL and linked to its input by
		/// AddCloneLink. The return replacement gets one variable node, and the tree gets a second,
		/// separate one.
		/// </summary>
		private INode HandleReturn(INode result)
		{
			a_FbdReturn returnNode = (a_FbdReturn)result;
			string fresh = MakeTempName();
			AppendTemporary(fresh, "BOOL", (i_Expression)returnNode.FbdInput);
			a_VariableStatement tempAssign = AppendAssignment(fresh, (i_Expression)returnNode.FbdInput);
			AddCloneLink(tempAssign, returnNode.FbdInput);
			
			i_Expression tempVar = CreateSymbolicVariable(fresh);
			
			CreateReturnReplacement(returnNode, tempVar);
			
			result = CreateSymbolicVariable(fresh);
			if (returnNode.FbdExpressionTagDirect.FbdExpressionTag_S0 is t_StringNegativ) {
				result = analyzerHelper.CreateUnaryOperator(ABBSTConstants.STRING_NOT, "NOT", (i_FbdInput)result);
			}
			return result; 
		}
		
		private INode HandleJump(INode result)
		{
			a_FbdJump jumpNode = (a_FbdJump)result;
			i_Expression expr = (i_Expression)jumpNode.FbdInput;
			
			// Unless Values[1] marks it TopElementInNetwork, the condition goes into a BOOL
			// temporary that both the jump and the remaining node read. A top element yields null
			// and is removed.
			if (result.Values.Count < 2 || !(result.Values[1] is TopElementInNetwork)) {
				string fresh = MakeTempName();
				AppendTemporary(fresh, "BOOL", expr);
				a_VariableStatement tempAssign = AppendAssignment(fresh, expr); 
				
				expr = CreateSymbolicVariable(fresh);
				tempAssign.Values.Add(result.Values[0]);
				
				result = CreateSymbolicVariable(fresh);
				if (jumpNode.FbdExpressionTagDirect.FbdExpressionTag_S0 is t_StringNegativ) {
					result = analyzerHelper.CreateUnaryOperator(ABBSTConstants.STRING_NOT, "NOT", (i_FbdInput)result);
				}
			} else {
				result = null;
			}
			
			// The jump direction is expected as the last entry of the node's Values.
			CreateJumpReplacement(jumpNode, expr, jumpNode.Identifier.Image, (JumpDirection)jumpNode.Values[jumpNode.Values.Count - 1]);
			
			return result;
		}

	}
}
