/*
 * Decides whether two type specifications may be assigned to each other, and hooks tree-walk
 * callbacks that report rule messages. CompatibleNodes tries its cases in a fixed order: it
 * unwraps subranges, then checks elementary names with their aliases, the "__ANY" generic
 * families, plain identifiers, strings and pointers, and finally falls back to reference or tree
 * equality. For pointers it calls GetRefdTypeSpec and ExpandTypeSpec to find the pointed-to type,
 * then calls itself again. ExpandTypeSpec and ResolveSymbol read the shared globalSymbolTable, and
 * the current POU is found through lastPOUName. The Exit and Enter overrides use rule350Table and
 * the paren-nesting fields, then always pass the node on to the base class.
 */
using System;
using System.Drawing;

using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;


namespace CytaRel {
	public sealed partial class RulesAnalyzer: TrackingAnalyzer{
		
		// Validate type compatibility on an assignment
		private bool CompatibleNodes(i_Expression leftNode, i_TypeSpec leftTypeSpec, i_Expression rightNode, i_TypeSpec rightTypeSpec)
		{
			// Handle incomplete rules. There are places in the STAvalon grammar where incomplete
			// rules can lead to a typespec being null. In such cases, we've already given an error
			// and type analysis can be omitted.
			if (leftTypeSpec == null || rightTypeSpec == null) {
				// A missing type spec on either side counts as incompatible rather than throwing.
				// Every later case can therefore cast and read Image without null checks.
				return false;
			}
			
			// A subrange is replaced by the type spec it wraps, so the later checks compare that
			// underlying type instead of the subrange node.
			if (leftTypeSpec is a_SubrangeSpecification) {
				leftTypeSpec = ((a_SubrangeSpecification)leftTypeSpec).SubrangeSpecification_S0Direct;
			}
			if (rightTypeSpec is a_SubrangeSpecification) {
				rightTypeSpec = ((a_SubrangeSpecification)rightTypeSpec).SubrangeSpecification_S0Direct;
			}
			
			// Two elementary names match only by exact text, or when both are spellings of the
			// same time type. For example, TOD against TIME_OF_DAY returns true, but INT against
			// DINT reaches the final false: there is no widening here.
			if (leftTypeSpec is t_ElementaryTypeName && rightTypeSpec is t_ElementaryTypeName) {
				if (((t_ElementaryTypeName)leftTypeSpec).Image == ((t_ElementaryTypeName)rightTypeSpec).Image) {
					return true;
				}
				
				if ((((t_ElementaryTypeName)leftTypeSpec).Image == "TIME_OF_DAY" || ((t_ElementaryTypeName)leftTypeSpec).Image == "TOD") &&
					(((t_ElementaryTypeName)rightTypeSpec).Image == "TIME_OF_DAY" || ((t_ElementaryTypeName)rightTypeSpec).Image == "TOD")) {
					return true;
				}
				
				if ((((t_ElementaryTypeName)leftTypeSpec).Image == "DATE_AND_TIME" || ((t_ElementaryTypeName)leftTypeSpec).Image == "DT") &&
					(((t_ElementaryTypeName)rightTypeSpec).Image == "DATE_AND_TIME" || ((t_ElementaryTypeName)rightTypeSpec).Image == "DT")) {
					return true;
				}
				
				return false;
			}
			
			// "__ANY" on either side accepts every type. It is tested before the narrower generic
			// names, so those cases never see it.
			if (leftTypeSpec is t_Identifier && ((t_Identifier)leftTypeSpec).Image == "__ANY") {
				return true;
			}
			
			if (rightTypeSpec is t_Identifier && ((t_Identifier)rightTypeSpec).Image == "__ANY") {
				return true;
			}
			
			// "__ANY_ELEMENTARY" accepts any elementary name and the generics "__ANY_ELEMENTARY",
			// "__ANY_NUM", "__ANY_INT" and "__ANY_REAL". "__ANY_BIT" is not in this list, so that
			// pairing returns false here.
			if (leftTypeSpec is t_Identifier && ((t_Identifier)leftTypeSpec).Image == "__ANY_ELEMENTARY") {
				return (rightTypeSpec is t_ElementaryTypeName || (rightTypeSpec is t_Identifier && (
					((t_Identifier)rightTypeSpec).Image == "__ANY_ELEMENTARY" ||
					((t_Identifier)rightTypeSpec).Image == "__ANY_NUM" ||
					((t_Identifier)rightTypeSpec).Image == "__ANY_INT" ||
					((t_Identifier)rightTypeSpec).Image == "__ANY_REAL")
					));
			}
			
			if (rightTypeSpec is t_Identifier && ((t_Identifier)rightTypeSpec).Image == "__ANY_ELEMENTARY") {
				return (leftTypeSpec is t_ElementaryTypeName || (leftTypeSpec is t_Identifier && (
					((t_Identifier)leftTypeSpec).Image == "__ANY_ELEMENTARY" ||
					((t_Identifier)leftTypeSpec).Image == "__ANY_NUM" ||
					((t_Identifier)leftTypeSpec).Image == "__ANY_INT" ||
					((t_Identifier)leftTypeSpec).Image == "__ANY_REAL")
					));
			}
			
			// "__ANY_NUM_OR_BIT" accepts the ten numeric names plus BYTE, WORD, DWORD and LWORD,
			// or the numeric and bit generics. Each generic case returns at once, so the first
			// matching side decides the result.
			if (leftTypeSpec is t_Identifier && ((t_Identifier)leftTypeSpec).Image == "__ANY_NUM_OR_BIT") {
				return ((rightTypeSpec is t_ElementaryTypeName && (
						((t_ElementaryTypeName)rightTypeSpec).Image == "USINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "UINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "UDINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "ULINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "SINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "INT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "DINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "LINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "REAL" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "LREAL" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "BYTE" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "WORD" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "DWORD" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "LWORD")) ||
					(rightTypeSpec is t_Identifier && (
						((t_Identifier)rightTypeSpec).Image == "__ANY_NUM" ||
						((t_Identifier)rightTypeSpec).Image == "__ANY_INT" ||
						((t_Identifier)rightTypeSpec).Image == "__ANY_REAL" ||
						((t_Identifier)rightTypeSpec).Image == "__ANY_BIT")));
			}
			
			// This mirrors the left-side check. For example, left "__ANY_NUM" with right
			// "__ANY_NUM_OR_BIT" passes the left test above, then lands here and returns true
			// because "__ANY_NUM" is in the list.
			if (rightTypeSpec is t_Identifier && ((t_Identifier)rightTypeSpec).Image == "__ANY_NUM_OR_BIT") {
				return ((leftTypeSpec is t_ElementaryTypeName && (
						((t_ElementaryTypeName)leftTypeSpec).Image == "USINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "UINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "UDINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "ULINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "SINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "INT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "DINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "LINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "REAL" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "LREAL" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "BYTE" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "WORD" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "DWORD" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "LWORD")) ||
					(leftTypeSpec is t_Identifier && (
						((t_Identifier)leftTypeSpec).Image == "__ANY_NUM" ||
						((t_Identifier)leftTypeSpec).Image == "__ANY_INT" ||
						((t_Identifier)leftTypeSpec).Image == "__ANY_REAL" ||
						((t_Identifier)leftTypeSpec).Image == "__ANY_BIT")));
			}
			
			// "__ANY_NUM" covers the signed and unsigned integers and REAL/LREAL, but not the
			// bit-string names. For example, "__ANY_NUM" against WORD returns false.
			if (leftTypeSpec is t_Identifier && ((t_Identifier)leftTypeSpec).Image == "__ANY_NUM") {
				return ((rightTypeSpec is t_ElementaryTypeName && (
						((t_ElementaryTypeName)rightTypeSpec).Image == "USINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "UINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "UDINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "ULINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "SINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "INT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "DINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "LINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "REAL" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "LREAL")) ||
					(rightTypeSpec is t_Identifier && (
						((t_Identifier)rightTypeSpec).Image == "__ANY_NUM" ||
						((t_Identifier)rightTypeSpec).Image == "__ANY_INT" ||
						((t_Identifier)rightTypeSpec).Image == "__ANY_REAL")));
			}
			
			if (rightTypeSpec is t_Identifier && ((t_Identifier)rightTypeSpec).Image == "__ANY_NUM") {
				return ((leftTypeSpec is t_ElementaryTypeName && (
						((t_ElementaryTypeName)leftTypeSpec).Image == "USINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "UINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "UDINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "ULINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "SINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "INT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "DINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "LINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "REAL" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "LREAL")) ||
					(leftTypeSpec is t_Identifier && (
						((t_Identifier)leftTypeSpec).Image == "__ANY_NUM" ||
						((t_Identifier)leftTypeSpec).Image == "__ANY_INT" ||
						((t_Identifier)leftTypeSpec).Image == "__ANY_REAL")));
			}
			
			// "__ANY_INT" accepts only the eight integer names or itself. REAL and "__ANY_NUM" are
			// rejected.
			if (leftTypeSpec is t_Identifier && ((t_Identifier)leftTypeSpec).Image == "__ANY_INT") {
				return ((rightTypeSpec is t_ElementaryTypeName && (
						((t_ElementaryTypeName)rightTypeSpec).Image == "USINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "UINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "UDINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "ULINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "SINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "INT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "DINT" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "LINT")) ||
					(rightTypeSpec is t_Identifier && (
						((t_Identifier)rightTypeSpec).Image == "__ANY_INT")));
			}
			
			if (rightTypeSpec is t_Identifier && ((t_Identifier)rightTypeSpec).Image == "__ANY_INT") {
				return ((leftTypeSpec is t_ElementaryTypeName && (
						((t_ElementaryTypeName)leftTypeSpec).Image == "USINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "UINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "UDINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "ULINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "SINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "INT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "DINT" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "LINT")) ||
					(leftTypeSpec is t_Identifier && (
						((t_Identifier)leftTypeSpec).Image == "__ANY_INT")));
			}
			
			// "__ANY_REAL" accepts only REAL, LREAL or itself.
			if (leftTypeSpec is t_Identifier && ((t_Identifier)leftTypeSpec).Image == "__ANY_REAL") {
				return ((rightTypeSpec is t_ElementaryTypeName && (
						((t_ElementaryTypeName)rightTypeSpec).Image == "REAL" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "LREAL")) ||
					(rightTypeSpec is t_Identifier && (
						((t_Identifier)rightTypeSpec).Image == "__ANY_REAL")));
			}
			
			if (rightTypeSpec is t_Identifier && ((t_Identifier)rightTypeSpec).Image == "__ANY_REAL") {
				return ((leftTypeSpec is t_ElementaryTypeName && (
						((t_ElementaryTypeName)leftTypeSpec).Image == "REAL" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "LREAL")) ||
					(leftTypeSpec is t_Identifier && (
						((t_Identifier)leftTypeSpec).Image == "__ANY_REAL")));
			}			
			
			// "__ANY_BIT" accepts only the four bit-string names or itself. The right side is
			// tested first here, but the rule is symmetric, so the order does not change the
			// result.
			if (rightTypeSpec is t_Identifier && ((t_Identifier)rightTypeSpec).Image == "__ANY_BIT") {
				return ((leftTypeSpec is t_ElementaryTypeName && (
						((t_ElementaryTypeName)leftTypeSpec).Image == "BYTE" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "WORD" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "DWORD" ||
						((t_ElementaryTypeName)leftTypeSpec).Image == "LWORD")) ||
					(leftTypeSpec is t_Identifier && (
						((t_Identifier)leftTypeSpec).Image == "__ANY_BIT")));
			}
			
			if (leftTypeSpec is t_Identifier && ((t_Identifier)leftTypeSpec).Image == "__ANY_BIT") {
				return ((rightTypeSpec is t_ElementaryTypeName && (
						((t_ElementaryTypeName)rightTypeSpec).Image == "BYTE" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "WORD" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "DWORD" ||
						((t_ElementaryTypeName)rightTypeSpec).Image == "LWORD")) ||
					(rightTypeSpec is t_Identifier && (
						((t_Identifier)rightTypeSpec).Image == "__ANY_BIT")));
			}
			
			// Two remaining identifiers, such as user type names, are compared by their text only.
			// They are not expanded through the symbol table, so two names that resolve to the
			// same type still differ here.
			if (leftTypeSpec is t_Identifier && rightTypeSpec is t_Identifier) {
				return (((t_Identifier)leftTypeSpec).Image == ((t_Identifier)rightTypeSpec).Image);
			}
			
			// Undefined string lengths can be assigned to defined string lengths of the same boundedness
			// (i.e. either both or neither must be bounded)
			if (leftTypeSpec is t_StringString || (leftTypeSpec is t_ElementaryTypeName && ((t_ElementaryTypeName)leftTypeSpec).Image == "STRING")) {
				// Not bounded
				if (rightTypeSpec is t_StringString || (rightTypeSpec is t_ElementaryTypeName && ((t_ElementaryTypeName)rightTypeSpec).Image == "STRING")) {
					// Two unbounded strings are always compatible.
					return true;
				}
			}

			// An unbounded left string needs a string specification on the right whose first part
			// is a t_StringString. Any other right type returns false, so the pointer and tree
			// checks below are never reached for such a left side.
			if (leftTypeSpec is t_StringString || (leftTypeSpec is t_ElementaryTypeName && ((t_ElementaryTypeName)leftTypeSpec).Image == "STRING")) {
				// Not bounded
				return (rightTypeSpec is a_StringSpecification && ((a_StringSpecification)rightTypeSpec).StringSpecification_S0 is t_StringString);
			}

			// This mirrors the check above with the sides swapped, for an unbounded string on the
			// right.
			if (rightTypeSpec is t_StringString || (rightTypeSpec is t_ElementaryTypeName && ((t_ElementaryTypeName)rightTypeSpec).Image == "STRING")) {
				// Not bounded
				return (leftTypeSpec is a_StringSpecification && ((a_StringSpecification)leftTypeSpec).StringSpecification_S0 is t_StringString);
			}
			
			// Both bounded
			if (leftTypeSpec is a_StringSpecification && rightTypeSpec is a_StringSpecification) {
				// Two string specifications are accepted only when both first parts are
				// t_StringString. No declared lengths are compared.
				return (((a_StringSpecification)leftTypeSpec).StringSpecification_S0 is t_StringString && ((a_StringSpecification)rightTypeSpec).StringSpecification_S0 is t_StringString); // see Mantis 0012201
			}
			
			// Pointers
			if ((leftTypeSpec is t_Identifier && ((t_Identifier)leftTypeSpec).Image == "__POINTER") || leftTypeSpec is a_PointerSpecification) {
				// When both sides are pointers, the pointed-to types are compared instead. This
				// applies to the generic "__POINTER" name or to explicit pointer specifications.
				if ((rightTypeSpec is t_Identifier && ((t_Identifier)rightTypeSpec).Image == "__POINTER") || rightTypeSpec is a_PointerSpecification) {
					// Since this is a pointer test, don't compare the string length
					i_TypeSpec refdLeft = GetRefdTypeSpec(leftNode, leftTypeSpec);
					// GetRefdTypeSpec may return null, for example for an unrecognised "__POINTER"
					// source. The recursive call then returns false at its null guard.
					i_TypeSpec refdRight = GetRefdTypeSpec(rightNode, rightTypeSpec);
					// The expressions are passed as null, so a nested "__POINTER" cannot be traced
					// further and yields false. Explicit nested pointer specifications keep
					// recursing on their target types.
					return CompatibleNodes(null, refdLeft, null, refdRight);
				}
			}
			
			// As a last resort, the same object or two trees accepted by IsSameTree are
			// compatible. Anything else is rejected.
			return ((leftTypeSpec == rightTypeSpec) || IsSameTree(leftTypeSpec, rightTypeSpec));
		}
		
		/// <summary>
		/// Finds what a pointer points to. For the generic "__POINTER" it inspects the expression
		/// that produced it: ADR and BITADR give the expanded type taken from the last value of
		/// their argument variable, and ADRINST gives the symbol of the current POU. Other
		/// expressions, or a null expression, give null.
		/// </summary>
		private i_TypeSpec GetRefdTypeSpec(i_Expression node, i_TypeSpec typeSpec)
		{
			if (typeSpec is t_Identifier && ((t_Identifier)typeSpec).Image == "__POINTER") {
				if (node is a_PrimaryExpression_A3) {
					a_PrimaryExpression_A3 A3 = (a_PrimaryExpression_A3)node;
					if (A3.PrimaryExpression_A3_S0 is t_Identifier) {
						string idString = ((t_Identifier)A3.PrimaryExpression_A3_S0).Image;
						if (idString == "ADR") {
							i_Variable variable = (i_Variable)A3.PrimaryExpression_A3_S1;
							// The last entry of the variable's Values is taken as its type spec
							// and then expanded through the symbol table.
							return ExpandTypeSpec((i_TypeSpec)variable.Values[variable.Values.Count - 1]);
						} else if (idString == "ADRINST") {
							// The current POU's own symbol entry is returned, so this depends on
							// lastPOUName naming an entry in globalSymbolTable.
							return (i_TypeSpec)globalSymbolTable[lastPOUName].symbol;
						} else if (idString == "BITADR") {
							i_Variable variable = (i_Variable)A3.PrimaryExpression_A3_S1;
							return ExpandTypeSpec((i_TypeSpec)variable.Values[variable.Values.Count - 1]);
						}
					}
				}
				return null;
			} else if (typeSpec is a_PointerSpecification) {
				// An explicit pointer specification carries its target type directly, and that
				// type only needs expanding.
				return ExpandTypeSpec(((a_PointerSpecification)typeSpec).TypeSpec);
			} else {
				return null;
			}
		}
		
		// Translates a TypeSpec (either t_Identifier or a_PointerSpecification) into an expanded form
		public i_TypeSpec ExpandTypeSpec(i_TypeSpec typeSpec)
		{
			// Follows a chain of named types until it reaches something that is not a known
			// identifier. Lookups are case-insensitive because the key is lowercased.
			string lowercaseIdent = null;

			if (typeSpec is t_Identifier) {
				lowercaseIdent = ((t_Identifier)typeSpec).Image.ToLower();
			}
			// For example, with A declared as B and B declared as INT, A expands to B and then to
			// the INT elementary name; the loop stops because that is not a t_Identifier. An
			// unknown identifier, or a non-identifier input, is returned unchanged.
			while (typeSpec is t_Identifier && globalSymbolTable.ContainsKey(lowercaseIdent)) {
				SymbolTableElement typeElt = globalSymbolTable[lowercaseIdent];
				if (typeElt.kind == SymbolKind.Type) {
					typeSpec = typeElt.typeSpec;
				} else if (typeElt.kind == SymbolKind.POU) {
					typeSpec = ((i_TypeSpec)typeElt.symbol);
				} else {
					// A symbol that is neither a type nor a POU ends the chain with null, which
					// makes callers such as CompatibleNodes report incompatibility.
					typeSpec = null;
				}
				
				if (typeSpec is t_Identifier) {
					lowercaseIdent = ((t_Identifier)typeSpec).Image.ToLower();
				}
			}
			return typeSpec;
		}

		// Resolves a symbol according to scope visibility rules
		private SymbolTableElement ResolveSymbol(t_Identifier node)
		{
			// The local symbols of the current POU are checked before the global table, so a local
			// name shadows a global one. A name found in neither gives null.
			string lowercaseIdent = node.Image.ToLower();

			if (globalSymbolTable[lastPOUName].localSymbols.ContainsKey(lowercaseIdent)) {
				return globalSymbolTable[lastPOUName].localSymbols[lowercaseIdent];
			} else if (globalSymbolTable.ContainsKey(lowercaseIdent)) {
				return globalSymbolTable[lowercaseIdent];
			} else {
				return null;
			}
		}
		
		/// <summary>
		/// True for integer literals, and for symbolic variables whose resolved symbol
		/// IntegerParser treats as a constant. Any other expression kind is false.
		/// </summary>
		private bool IsIntegerConstantVarOrLiteral(i_Expression node)
		{
			if (IsIntegerLiteral(node)) {
				return true;
			}

			if (!(node is a_SymbolicVariable)) {
				return false;
			}

			a_SymbolicVariable symbolicVariable = (a_SymbolicVariable)node;
			SymbolTableElement symbolElt = ResolveSymbol(symbolicVariable.Identifier);
			if (IntegerParser.IsConstantVariable(symbolElt)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Limits what statements may appear directly in the program named PLC_PRG. Assignments
		/// whose right side is simple are allowed, and any other statement is reported as E0010.
		/// </summary>
		public override INode Exit(INode node)
		{
			if (node is i_Statement) {
				INode parent = node.Parent;
				if (parent is a_StatementList) {
					// A statement usually sits inside a statement list, so the code steps up one
					// more level to reach the enclosing program declaration.
					parent = parent.Parent;
				}
				if (parent is a_ProgramDeclaration && ((a_ProgramDeclaration)parent).Identifier.Image == "PLC_PRG") {
					if (node is a_VariableStatement) {
						i_VariableStatement_S0 variableStatement_S0 = ((a_VariableStatement)node).VariableStatement_S0;
						if (variableStatement_S0 is a_VariableStatement_S0_A2) {
							i_Expression rightSide = ((a_VariableStatement_S0_A2)variableStatement_S0).AssignmentStatementDirect.Expression;
							// The first test requires a simple expression, or the
							// primary-expression form checked by GetRefdTypeSpec.
							if (!IsSimpleExpression(rightSide, true) && !(rightSide is a_PrimaryExpression_A3)) {
								addUniqueMessage("E0010", node);
							}
							// The second test allows only constants, direct variables, symbolic
							// variables, identifiers or that same primary-expression form. Both
							// tests may report the same node, and each goes through
							// addUniqueMessage.
							if (!(rightSide is i_Constant || rightSide is t_DirectVariable || rightSide is i_SymbolicVariable || rightSide is t_Identifier)) {
								if (rightSide is i_PrimaryExpression) {
									if (!(rightSide is a_PrimaryExpression_A3)) {
										addUniqueMessage("E0010", node);
									}
								} else {
									addUniqueMessage("E0010", node);
								}
							}
						}
					} else {
						// In graphical code, a statement whose first value is a
						// TransformedSetOrReset is not reported.
						if (inGraphical && node.Values.Count > 0 && node.Values[0] is TransformedSetOrReset) {
							// special PLC_PRG exemption for set/reset variables (VD: C3H-31308)
						} else {
							addUniqueMessage("E0010", node);
						}
					}
				}
			}
			// The base Exit is always called, so the base class's tracking still runs whether or
			// not a message was added.
			return base.Exit(node);
		}

		public override i_Start Exit(a_Start node)
		{
			// This runs when the start symbol is exited, after every statement has been visited,
			// so rule350Table is complete. E0350 is reported for each entry not marked as written
			// more than once.
			foreach (Rule350TableEntry curEntry in rule350Table.Values) {
				if (!curEntry.writtenMoreThanOnce) {
					addUniqueMessage("E0350", (INode)curEntry.var);
				}
			}
			return base.Exit(node);
		}

		public override i_PrimaryExpression Enter(a_PrimaryExpression_A2 node)
		{
			// The nesting depth counts open parentheses, and the outermost one is remembered in
			// topLevelParen so a message can point at the whole expression.
			parenNestingLevel++;
			if (parenNestingLevel == 1) {
				topLevelParen = node;
			}
			
			// From the fourth nesting level on, for example at the innermost paren of ((((x)))),
			// E0210 is reported once, against the outermost paren. lastTopLevelParen blocks
			// repeats, and no message is added inside the graphical part.
			if (parenNestingLevel > 3) {
				// Check whether this is a nested paren and already processed
				if (lastTopLevelParen == null && !inGraphicalPart) {
					addUniqueMessage("E0210", topLevelParen);
					lastTopLevelParen = topLevelParen;
				}
			}

			// BeginOpLevel is called before the base Enter, for every paren regardless of depth.
			BeginOpLevel();
			return base.Enter(node);
		}
	}
}
