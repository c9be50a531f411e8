/*
 * Checks divisions, operators and statements in the parsed program as the tree walker enters and
 * leaves each node, and reports rule messages with addUniqueMessage and cross-references with
 * addReference. A division by anything other than a nonzero literal is checked against pointer
 * entries in rule150dPointerTable. It is also checked against the enclosing IF guards on
 * rule150160Stack, which must rule out a zero divisor. Operator tokens bump operatorCount only
 * while exprNesting is positive, so they count only between BeginExpression and EndExpression.
 * Each statement's start line is compared with the previous statement's line. EnterPOU resets this
 * per-POU state and drops local entries from the shared rule-150d and rule-160b tables.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;
namespace CytaRel {
	public sealed partial class RulesAnalyzer : TrackingAnalyzer {

		/// <summary>
		/// Closes a multiplicative term: ends the expression opened on entry, type-checks it and
		/// gives it operator level 6, one below the 7 used for unary expressions.
		/// </summary>
		public override i_Term Exit(a_Term node) {
			EndExpression(node);
			TypeCheckBinaryExpression(node);
			SetOpLevel(node, 6);
			// Each a_Term_S0 holds one operator and its right operand, so a / b MOD c checks both
			// divisors; multiplication is never checked.
			foreach (a_Term_S0 op in node.Term_S0DirectList) {
				if (
					op.MultiplyOperator is t_Slash ||
					op.MultiplyOperator is t_StringMod
				) {
					CheckDivision(op);
				}
			}
			return base.Exit(node);
		}

		/// <summary>
		/// The divisor is the operator's right operand; a nonzero integer or real literal ends the
		/// check at once, while x / 0 or x / y goes on to both rules below.
		/// </summary>
		void CheckDivision(a_Term_S0 operation) {
			i_Expression divexpr = operation.UnaryExpression;
			if (
				(IsRealLiteral(divexpr) && GetRealLiteral(divexpr) != 0) ||
				(IsIntegerLiteral(divexpr) && GetIntegerLiteral(divexpr) != 0)
			) {
				return;
			}
			// Rule 150(d)
			if (divexpr is i_SymbolicVariable) {
				// Only inside a POU: when the divisor overlaps a key in rule150dPointerTable,
				// M0150d is raised with a reference back to the node stored for that key; the
				// divisor is then recorded with its operator in rule150dValueTable.
				i_SymbolicVariable div = (i_SymbolicVariable)divexpr;
				if (lastPOU != null) {
					i_SymbolicVariable matchingLocal = null;
					// The first overlapping key wins; later matches are not reported.
					foreach (i_SymbolicVariable local in rule150dPointerTable.Keys) {
						if (SymbolsOverlap(local, div)) {
							matchingLocal = local;
							break;
						}
					}
					if (matchingLocal != null) {
						addUniqueMessage("M0150d", operation.MultiplyOperator);
						addReference("R0002", rule150dPointerTable[matchingLocal], "M0150d", operation.MultiplyOperator);
					}
					rule150dValueTable.Add(div, operation.MultiplyOperator);
				}
			}
			// Rule 150(c)
			bool success = false;
			// Walks a copy of the guard stack, so that marking entries does not touch the live
			// collection while it is enumerated.
			foreach (Rule150160StackEntry ifentry in rule150160Stack.ToArray()) {
				// if action was tainted we already know we can't find a match
				if (ifentry.guardsTainted) {
					// A tainted entry ends the whole search, so guards past it are never consulted
					// and E0150c follows.
					break;
				}
				// parse condition into parts
				i_Expression condition = ifentry.guard;
				// These stay null when the guard is neither a comparison nor an equality; op is
				// then null, every test below fails, and the loop moves on to the next entry.
				i_Expression lOperand = null;
				INode op = null;
				i_Expression rOperand = null;
				if (condition is a_Comparison) {
					a_Comparison cond = (a_Comparison)condition;
					// Only the first operator and its right operand are read, so any further
					// chained comparison is ignored.
					lOperand = cond.EquExpression;
					op = cond.Comparison_S0Direct(0).Comparison_S0_S0;
					rOperand = cond.Comparison_S0Direct(0).EquExpression;
				}
				else if (condition is a_EquExpression) {
					a_EquExpression cond = (a_EquExpression)condition;
					lOperand = cond.AddExpression;
					op = cond.EquExpression_S0Direct(0).ComparisonOperator;
					rOperand = cond.EquExpression_S0Direct(0).AddExpression;
				}
				// check for matching condition
				if (
					(ifentry.inThen && op is t_Noteq || ifentry.inElse && op is t_Equal) &&
					(
						(IsSameTree(operation.UnaryExpression, lOperand) && (IsSameConstant(0, rOperand) || IsSameConstant(0d, rOperand))) ||
						(IsSameTree(operation.UnaryExpression, rOperand) && (IsSameConstant(0, lOperand) || IsSameConstant(0d, lOperand)))
					)
				) {
					// Reached for x <> 0 in the THEN branch or x = 0 in the ELSE branch, with the
					// divisor on either side and zero given as a literal or a named constant.
					ifentry.guardUsed = true;
					success = true;
					break;
				}
				// x > c with c >= 0 means x > 0 in THEN. In ELSE, x <= c being false gives the
				// same. With the literal on the left the test reads the other way round (c > x is
				// x < c), so each bound below is mirrored for it.
				if (
					(ifentry.inThen && op is t_Greater || ifentry.inElse && op is t_Lsoreq) &&
					(
						(IsSameTree(operation.UnaryExpression, lOperand) && (
							(IsIntegerLiteral(rOperand) && GetIntegerLiteral(rOperand) >= 0) ||
							(IsRealLiteral(rOperand) && GetRealLiteral(rOperand) >= 0)
						)) ||
						(IsSameTree(operation.UnaryExpression, rOperand) && (
							(IsIntegerLiteral(lOperand) && GetIntegerLiteral(lOperand) <= 0) ||
							(IsRealLiteral(lOperand) && GetRealLiteral(lOperand) <= 0)
						))
					)
				) {
					// Example: IF x > 5 THEN a / x matches because 5 >= 0, and so does IF -1 > x,
					// since x < -1 < 0.
					ifentry.guardUsed = true;
					success = true;
					break;
				}
				if (
					(ifentry.inThen && op is t_Groreq || ifentry.inElse && op is t_Less) &&
					(
						(IsSameTree(operation.UnaryExpression, lOperand) && (
							(IsIntegerLiteral(rOperand) && GetIntegerLiteral(rOperand) > 0) ||
							(IsRealLiteral(rOperand) && GetRealLiteral(rOperand) > 0)
						)) ||
						(IsSameTree(operation.UnaryExpression, rOperand) && (
							(IsIntegerLiteral(lOperand) && GetIntegerLiteral(lOperand) < 0) ||
							(IsRealLiteral(lOperand) && GetRealLiteral(lOperand) < 0)
						))
					)
				) {
					// The bound is strict here: x >= 1 proves x is nonzero, but x >= 0 does not,
					// because x may still be 0.
					ifentry.guardUsed = true;
					success = true;
					break;
				}
				if (
					(ifentry.inThen && op is t_Less || ifentry.inElse && op is t_Groreq) &&
					(
						(IsSameTree(operation.UnaryExpression, lOperand) && (
							(IsIntegerLiteral(rOperand) && GetIntegerLiteral(rOperand) <= 0) ||
							(IsRealLiteral(rOperand) && GetRealLiteral(rOperand) <= 0)
						)) ||
						(IsSameTree(operation.UnaryExpression, rOperand) && (
							(IsIntegerLiteral(lOperand) && GetIntegerLiteral(lOperand) >= 0) ||
							(IsRealLiteral(lOperand) && GetRealLiteral(lOperand) >= 0)
						))
					)
				) {
					// Here x < c with c <= 0 forces x negative, and c < x with c >= 0 forces it
					// positive.
					ifentry.guardUsed = true;
					success = true;
					break;
				}
				// Unlike the zero test, these bounds only accept literals; a named constant as c
				// never matches.
				if (
					(ifentry.inThen && op is t_Lsoreq || ifentry.inElse && op is t_Greater) &&
					(
						(IsSameTree(operation.UnaryExpression, lOperand) && (
							(IsIntegerLiteral(rOperand) && GetIntegerLiteral(rOperand) < 0) ||
							(IsRealLiteral(rOperand) && GetRealLiteral(rOperand) < 0)
						)) ||
						(IsSameTree(operation.UnaryExpression, rOperand) && (
							(IsIntegerLiteral(lOperand) && GetIntegerLiteral(lOperand) > 0) ||
							(IsRealLiteral(lOperand) && GetRealLiteral(lOperand) > 0)
						))
					)
				) {
					// Example: IF x <= -2 THEN a / x matches; IF 3 <= x matches through the
					// mirrored bound.
					ifentry.guardUsed = true;
					success = true;
					break;
				}
			}
			// Raised on the whole operation; a division by a pointer-overlapping variable can
			// receive both M0150d and this message.
			if (!success) {
				addUniqueMessage("E0150c", operation);
			}
		}

		/// <summary>
		/// True when the node is an integer literal equal to constant, or a plain variable in a
		/// constant block with an integer type whose initializer is an optionally negated integer
		/// literal equal to it. Example: a constant ZERO of type INT initialized to 0 matches 0.
		/// </summary>
		bool IsSameConstant(long constant, i_Expression node) {
			if (IsSameLiteral(constant, node)) {
				return true;
			}
			// A literal with another value, or a real literal, fails here without any symbol
			// lookup.
			if (IsNumericLiteral(node)) {
				return false;
			}
			// test for const symbolic variable --
			// without any fulls, subscripts or derefs
			if (node is a_SymbolicVariable) {
				Extended_a_SymbolicVariable var = (Extended_a_SymbolicVariable)node;
				if (
					var.DerefCount > 0 ||
					var.SymbolicVariable_S0Count > 0 ||
					((a_SymbolicVariable)var).SymbolicVariable_S1 != null
				) {
					return false;
				}
				// find its symbol
				string id = ((a_SymbolicVariable)var).Identifier.Image.ToLower();
				SymbolTableElement sym = null;
				// Global symbols are looked up first, so a global shadows a local of the same
				// lowered name.
				if (globalSymbolTable.ContainsKey(id)) {
					sym = globalSymbolTable[id];
				}
				if (sym == null && globalSymbolTable[lastPOUName].localSymbols.ContainsKey(id)) {
					sym = globalSymbolTable[lastPOUName].localSymbols[id];
				}
				if (sym == null) {
					return false;
				}
				// Since && binds tighter than ||, this branch is taken for any type spec that is
				// not one of the eight integer names; a spec naming __ANY_INT is still accepted.
				// Names compare case-sensitively.
				if (
					!(sym.typeSpec is t_ElementaryTypeName) ||
					!((t_ElementaryTypeName)sym.typeSpec).Image.Equals("SINT") &&
					!((t_ElementaryTypeName)sym.typeSpec).Image.Equals("INT") &&
					!((t_ElementaryTypeName)sym.typeSpec).Image.Equals("DINT") &&
					!((t_ElementaryTypeName)sym.typeSpec).Image.Equals("LINT") &&
					!((t_ElementaryTypeName)sym.typeSpec).Image.Equals("USINT") &&
					!((t_ElementaryTypeName)sym.typeSpec).Image.Equals("UINT") &&
					!((t_ElementaryTypeName)sym.typeSpec).Image.Equals("UDINT") &&
					!((t_ElementaryTypeName)sym.typeSpec).Image.Equals("ULINT")
				) {
					if (
						!(sym.typeSpec is t_Identifier) ||
						!((t_Identifier)sym.typeSpec).Image.Equals("__ANY_INT")
					) {
						return false;
					}
				}
				// The enclosing declaration block must carry the constant option; ordinary
				// variables are rejected even if they are initialized to zero.
				a_VarDeclarations grandpaDecls = GetVarDeclarations(sym.symbol);
				bool isConstant = false;
				foreach (i_VarOptions option in grandpaDecls.VarOptionsList) {
					if (option is t_StringConstant) {
						isConstant = true;
						break;
					}
				}
				if (!isConstant) {
					return false;
				}
				// The declaration sits two levels above the symbol; a declaration without an
				// initializer never matches.
				INode decl = sym.symbol.Parent.Parent;
				a_VarDeclaration_S0 init = ((a_VarDeclaration)decl).VarDeclaration_S0Direct;
				if (init == null) {
					return false;
				}
				if (
					!(init.ArrayInitialization is a_InitialElement_A0) &&
					!(init.ArrayInitialization is i_Constant)
				) {
					return false;
				}
				// A leading minus on the initializer flips the parsed literal, so a constant
				// initialized to -0 still equals 0.
				long sign = 1;
				i_Constant dec = null;
				if (init.ArrayInitialization is a_InitialElement_A0) {
					if (((a_InitialElement_A0)init.ArrayInitialization).InitialElement_A0_S0 is t_Minus) {
						sign = -1;
					}
					dec = ((a_InitialElement_A0)init.ArrayInitialization).Constant;
				}
				else {
					dec = (i_Constant)init.ArrayInitialization;
				}
				if (!IsIntegerLiteral(dec)) {
					return false;
				}
				if ((sign * GetIntegerLiteral(dec)) != constant) {
					return false;
				}
				return true;
			}
			return false;
		}

		/// <summary>
		/// Compares literals only; named constants are not resolved here.
		/// </summary>
		bool IsSameLiteral(long constant, i_Expression node) {
			if (!IsIntegerLiteral(node)) {
				return false;
			}
			if (GetIntegerLiteral(node) != constant) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Mirrors the integer overload for REAL, LREAL and __ANY_REAL constants.
		/// </summary>
		bool IsSameConstant(double constant, i_Expression node) {
			if (IsSameLiteral(constant, node)) {
				return true;
			}
			if (IsNumericLiteral(node)) {
				return false;
			}
			// test for const symbolic variable --
			// without any fulls, subscripts or derefs
			if (node is a_SymbolicVariable) {
				Extended_a_SymbolicVariable var = (Extended_a_SymbolicVariable)node;
				if (
					var.DerefCount > 0 ||
					var.SymbolicVariable_S0Count > 0 ||
					((a_SymbolicVariable)var).SymbolicVariable_S1 != null
				) {
					return false;
				}
				// find its symbol
				string id = ((a_SymbolicVariable)var).Identifier.Image.ToLower();
				SymbolTableElement sym = null;
				if (globalSymbolTable.ContainsKey(id)) {
					sym = globalSymbolTable[id];
				}
				if (sym == null && globalSymbolTable[lastPOUName].localSymbols.ContainsKey(id)) {
					sym = globalSymbolTable[lastPOUName].localSymbols[id];
				}
				if (sym == null) {
					return false;
				}
				if (
					!(sym.typeSpec is t_ElementaryTypeName) ||
					!((t_ElementaryTypeName)sym.typeSpec).Image.Equals("REAL") &&
					!((t_ElementaryTypeName)sym.typeSpec).Image.Equals("LREAL")
				) {
					if (
						!(sym.typeSpec is t_Identifier) ||
						!((t_Identifier)sym.typeSpec).Image.Equals("__ANY_REAL")
					) {
						return false;
					}
				}
				a_VarDeclarations grandpaDecls = GetVarDeclarations(sym.symbol);
				bool isConstant = false;
				foreach (i_VarOptions option in grandpaDecls.VarOptionsList) {
					if (option is t_StringConstant) {
						isConstant = true;
						break;
					}
				}
				if (!isConstant) {
					return false;
				}
				INode decl = sym.symbol.Parent.Parent;
				a_VarDeclaration_S0 init = ((a_VarDeclaration)decl).VarDeclaration_S0Direct;
				if (init == null) {
					return false;
				}
				if (
					!(init.ArrayInitialization is a_InitialElement_A0) &&
					!(init.ArrayInitialization is i_Constant)
				) {
					return false;
				}
				double sign = 1;
				i_Constant dec = null;
				if (init.ArrayInitialization is a_InitialElement_A0) {
					if (((a_InitialElement_A0)init.ArrayInitialization).InitialElement_A0_S0 is t_Minus) {
						sign = -1;
					}
					dec = ((a_InitialElement_A0)init.ArrayInitialization).Constant;
				}
				else {
					dec = (i_Constant)init.ArrayInitialization;
				}
				if (!IsRealLiteral(dec)) {
					return false;
				}
				// Exact floating comparison: -0.0 equals 0.0 under IEEE rules, but 1e-300 does not
				// count as zero.
				if ((sign * GetRealLiteral(dec)) != constant) {
					return false;
				}
				return true;
			}
			return false;
		}

		bool IsSameLiteral(double constant, i_Expression node) {
			if (!IsRealLiteral(node)) {
				return false;
			}
			if (GetRealLiteral(node) != constant) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Unary operators are not inspected, so -5 counts as an integer literal; bit-string
		/// literals also count.
		/// </summary>
		bool IsIntegerLiteral(i_Expression node) {
			if (node is a_UnaryExpression) {
				return (IsIntegerLiteral(((a_UnaryExpression)node).PrimaryExpression));
			}
			if (node is a_InitialElement_A0) {
				node = ((a_InitialElement_A0)node).Constant;
			}
			if (
				node is i_IntegerLiteral ||
				node is i_BitStringLiteral
			) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same unwrapping as IsIntegerLiteral, accepting only real literal nodes.
		/// </summary>
		bool IsRealLiteral(i_Expression node) {
			if (node is a_UnaryExpression) {
				return (IsRealLiteral(((a_UnaryExpression)node).PrimaryExpression));
			}
			if (node is a_InitialElement_A0) {
				node = ((a_InitialElement_A0)node).Constant;
			}
			if (node is i_RealLiteral) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// A real literal is tested first; either kind makes the node numeric.
		/// </summary>
		bool IsNumericLiteral(i_Expression node) {
			if (IsRealLiteral(node)) {
				return true;
			}
			if (IsIntegerLiteral(node)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Builds a fresh IntegerParser for each call and resolves names against the current POU.
		/// </summary>
		long GetIntegerLiteral(i_Expression node) {
			return new IntegerParser(globalSymbolTable, lastPOUName).GetIntegerLiteral(node);
		}

		/// <summary>
		/// Same as above, but resolves names against the given POU instead of the current one.
		/// </summary>
		long GetIntegerLiteral(i_Expression node, string pouName) {
			return new IntegerParser(globalSymbolTable, pouName).GetIntegerLiteral(node);
		}

		/// <summary>
		/// Each minus operator in a unary expression flips the sign, so two minus signs give a
		/// positive value. The text after the first '#' is kept and underscores are removed, so
		/// LREAL#1_000.5 parses as 1000.5 in the invariant culture.
		/// </summary>
		double GetRealLiteral(i_Expression node) {
			double sign = 1;
			if (node is a_UnaryExpression) {
				a_UnaryExpression unex = (a_UnaryExpression)node;
				foreach (i_UnaryOperator op in unex.UnaryOperatorList) {
					if (op is t_Minus) {
						sign = -1 * sign;
					}
				}
				return (sign * GetRealLiteral(unex.PrimaryExpression));
			}
			if (node is a_InitialElement_A0) {
				if (((a_InitialElement_A0)node).InitialElement_A0_S0 is t_Minus) {
					sign = -1;
				}
				node = ((a_InitialElement_A0)node).Constant;
			}
			double literal = 0;
			if (node is i_Constant) {
				// Constant nodes are tokens, so their raw text is available through Image.
				string token = ((Token)node).Image;
				int hash = token.IndexOf("#");
				if (hash >= 0) {
					token = token.Remove(0, hash + 1);
				}
				literal = sign * double.Parse(token.Replace("_", ""), CultureInfo.InvariantCulture);
			}
			else {
				// Any non-constant node, such as a variable or a call, throws instead of returning
				// a value.
				throw new Exception("Unimplemented: RulesAnalyzer.GetRealLiteral");
			}
			return literal;
		}

		// note binary op with more than two operands has no parens
		public override i_UnaryExpression Enter(a_UnaryExpression node) {
			// Paired with the EndExpression call in Exit, which raises exprNesting so the operator
			// handlers below count.
			BeginExpression();
			return base.Enter(node);
		}

		public override i_UnaryExpression Exit(a_UnaryExpression node) {
			EndExpression(node);
			SetOpLevel(node, 7);
			return base.Exit(node);
		}

		// Rule 230
		public override i_SubscriptList Exit(a_SubscriptList node) {
			// Each subscript of a multi-dimensional access is checked separately and reported on
			// its own.
			foreach (i_Expression sub in ((Extended_a_SubscriptList)node).AllSubscripts) {
				if (!IsSimpleExpression(sub, false)) {
					addUniqueMessage("E0230", sub);
				}
			}
			return base.Exit(node);
		}

		// Rules 285 and 290
		public override t_Identifier Exit(t_Identifier node) {
			// Matching uses ==, so it is case-sensitive and lowercase mux or indexof is not
			// reported.
			if (node.Image == "MUX" || node.Image == "SEL") {
				addUniqueMessage("M0285", node);
			}
			if (node.Image == "INDEXOF") {
				addUniqueMessage("E0290", node);
			}
			return base.Exit(node);
		}

		// Rule 260 and counting
		public override t_StringOr Exit(t_StringOr node) {
			// Operator tokens outside any open expression are skipped; the same guard repeats in
			// every handler below.
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_StringXor Exit(t_StringXor node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_StringAnd Exit(t_StringAnd node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_Ampersand Exit(t_Ampersand node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_Equal Exit(t_Equal node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_Noteq Exit(t_Noteq node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_Less Exit(t_Less node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_Greater Exit(t_Greater node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_Lsoreq Exit(t_Lsoreq node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_Groreq Exit(t_Groreq node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_StringNot Exit(t_StringNot node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_Plus Exit(t_Plus node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		/// <summary>
		/// Both unary and binary minus reach this handler, so -a + b counts two operators.
		/// </summary>
		public override t_Minus Exit(t_Minus node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_Asterisk Exit(t_Asterisk node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_Slash Exit(t_Slash node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		public override t_StringMod Exit(t_StringMod node) {
			if (exprNesting > 0) {
				operatorCount++;
			}
			return base.Exit(node);
		}

		/// <summary>
		/// Clears the statement-line tracking so the first statement of a POU is never paired with
		/// one from the previous POU.
		/// </summary>
		public override void EnterPOU(Production node) {
			lastStatementLine = 0;
			lastStatementNode = null;
			rule340aTableStack = new Stack<Dictionary<string, Rule340aTableEntry>>();
			// outer POU context
			rule340aTableStack.Push(new Dictionary<string, Rule340aTableEntry>());
			rule170Table = new Dictionary<string, bool>();
			// Pointer and value entries that do not name a global symbol are dropped; globals
			// carry over to the next POU.
			ClearLocals(rule150dPointerTable);
			ClearLocals(rule150dValueTable);
			ClearLocals(rule160bPointerTable);
			ClearLocals(rule160bValueTable);
			base.EnterPOU(node);
		}

		public override i_VariableStatement Enter(a_VariableStatement node) {
			CheckStatementOnSameLine(node);
			return base.Enter(node);
		}

		public override i_Statement Enter(a_Statement_A1 node) {
			CheckStatementOnSameLine(node);
			return base.Enter(node);
		}

		public override i_ForStatement Enter(a_ForStatement node) {
			CheckStatementOnSameLine(node);
			return base.Enter(node);
		}

		public override i_RepeatStatement Enter(a_RepeatStatement node) {
			CheckStatementOnSameLine(node);
			return base.Enter(node);
		}

		public override t_StringExit Enter(t_StringExit node) {
			CheckStatementOnSameLine(node);
			return base.Enter(node);
		}

		// for end repeat;
		public override t_Semicolon Enter(t_Semicolon node) {
			// Only a semicolon standing directly in a statement list counts as a statement; other
			// semicolons are skipped.
			if (node.Parent is a_StatementList) {
				CheckStatementOnSameLine(node);
			}
			return base.Enter(node);
		}

		void CheckStatementOnSameLine(i_Statement node) {
			if (node.StartLine == lastStatementLine && !inGraphicalPart) {
				addUniqueMessage("E0251", node);
				addReference("R0002", lastStatementNode, "E0251", node);
			}
			lastStatementLine = node.StartLine;
			lastStatementNode = node;
		}

		/// <summary>
		/// Keys are copied into an array first, because removing entries while enumerating Keys
		/// would throw. Only a_SymbolicVariable keys whose first token is not in globalSymbolTable
		/// are removed.
		/// </summary>
		void ClearLocals(Dictionary<i_SymbolicVariable, INode> table) {
			i_SymbolicVariable[] vars = new i_SymbolicVariable[table.Count];
			table.Keys.CopyTo(vars, 0);
			foreach (i_SymbolicVariable var in vars) {
				if (var is a_SymbolicVariable && !globalSymbolTable.ContainsKey(((Token)var[0]).Image)) {
					table.Remove(var);
				}
			}
		}

		public override void ExitPOU(Production node) {
			if (node.EndLine - node.StartLine + 1 - 1 > 500 && !inGraphical) {
				addUniqueMessage("E0345", node);
			}
			base.ExitPOU(node);
		}

		// Rule 300
		public override t_StringWhile Exit(t_StringWhile node) {
			addUniqueMessage("M0300", node);
			return base.Exit(node);
		}

		// Rule 310
		public override t_StringRepeat Exit(t_StringRepeat node) {
			addUniqueMessage("M0310", node);
			return base.Exit(node);
		}

		// Rule 320
		public override t_StringExit Exit(t_StringExit node) {
			// EXIT is also checked as a statement on entry, so one EXIT can raise both E0251 and
			// M0320.
			addUniqueMessage("M0320", node);
			return base.Exit(node);
		}

		// Rule 330
		public override t_StringReturn Exit(t_StringReturn node) {
			addUniqueMessage("M0330", node);
			return base.Exit(node);
		}

		// formal parameters

		public override i_ParamAssignment Exit(a_ParamAssignment_A1 node) {
			// Both forms of parameter assignment go through the same CheckParamAssign check.
			CheckParamAssign(node);
			return base.Exit(node);
		}

		public override i_ParamAssignment Exit(a_ParamAssignment_A2 node) {
			CheckParamAssign(node);
			return base.Exit(node);
		}
	}
}
