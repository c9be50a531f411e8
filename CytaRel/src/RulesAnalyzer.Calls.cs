/*
 * Checks semantic rules on calls as the tree walk leaves each function call and each
 * function-block invocation statement. Exit(a_PrimaryExpression_A3) uses the callee name to pick
 * argument checks for LOG/LN, SQRT and ADR/BITADR. It then applies the shared parameter complexity
 * and parameter type checks and the s_ naming rules. Exit(a_VariableStatement) does the same for
 * block invocations and also compares parameter counts. The LOG/SQRT checks and the ADR check
 * share the rule150d tables, so a value use and an address use of overlapping symbols are linked
 * whichever is seen first. The guard checks read the enclosing conditions from rule150160Stack.
 */
namespace CytaRel {
using System;
using PerCederberg.Grammatica.Runtime;
using System.Collections.Generic;
using CytaRel.Nodes;

/**
 * A rules analyzer. This class is used to check semantic rules.
 */
public sealed partial class RulesAnalyzer : TrackingAnalyzer {

    /// <summary>
    /// Leaving a parenthesised expression lowers the nesting count. At zero no enclosing top-level
    /// parenthesis is left, so lastTopLevelParen is cleared so it is not reused for a later,
    /// unrelated expression.
    /// </summary>
    public override i_PrimaryExpression Exit(a_PrimaryExpression_A2 node) {
        this.parenNestingLevel--;
        if (this.parenNestingLevel == 0) {
            this.lastTopLevelParen = null;
        }
        this.CheckAndEndOpLevel(node);
        return node;
    }

    /// <summary>
    /// A call counts as one operand only when it sits directly inside an expression, not as part of
    /// another call's arguments or inside a symbolic variable. BeginOpLevel here pairs with
    /// CheckAndEndOpLevel in the matching Exit.
    /// </summary>
    public override i_PrimaryExpression Enter(a_PrimaryExpression_A3 node) {
        if ((this.exprNesting > 0) && (!this.inFunctionCall) && (!this.inSymbolicVariable)) {
            this.operandCount++;
        }
        this.BeginOpLevel();
        return base.Enter(node);
    }

    /// <summary>
    /// Runs after all arguments have been visited, so each argument node already carries its type
    /// spec in its last Values entry, which the checks below rely on.
    /// </summary>
    public override i_PrimaryExpression Exit(a_PrimaryExpression_A3 node) {
        // Identifiers are lower-cased before comparison, so "LOG", "Log" and "log" all reach
        // CheckLogCall; an elementary type name is used exactly as written.
        string funName = null;
        if ((node.PrimaryExpression_A3_S0 is t_Identifier)) {
            funName = ((t_Identifier)(node.PrimaryExpression_A3_S0)).Image.ToLower();
        } else if ((node.PrimaryExpression_A3_S0 is t_ElementaryTypeName)) {
            funName = ((t_ElementaryTypeName)(node.PrimaryExpression_A3_S0)).Image;
        }
        if ((funName == "log") || (funName == "ln")) {
            this.CheckLogCall(node);
        }
        if ((funName == "sqrt")) {
            this.CheckSqrtCall(node);
        }
        // Both parameter checks run only when the call has at least one argument; a call with
        // empty parentheses skips them.
        if (((Extended_a_PrimaryExpression_A3)node).ParamAssignmentCount > 0) {
            this.CheckParameterComplexity(node.PrimaryExpression_A3_S0, node);
        }
        if (((Extended_a_PrimaryExpression_A3)node).ParamAssignmentCount > 0) {
            this.CheckTypesOfParameterAssignments(node.PrimaryExpression_A3_S0, node);
        }
        // When the callee is a POU in the global table, the call's own result type (the last
        // Values entry of the node) is tested against the generic __ANY_REAL spec. Compatibility
        // raises W0280.
        if (((this.globalSymbolTable.ContainsKey(funName) && (this.globalSymbolTable[funName].kind == SymbolKind.POU)))) {
            i_TypeSpec any = analyzerHelper.MakeTypeSpec("__ANY_REAL");
            if (this.CompatibleNodes(null, any, null, ((i_TypeSpec)(((Node)(node)).Values[((Node)(node)).Values.Count-1])))) {
                this.addUniqueMessage("W0280", node);
            }
        }
        if ((funName == "adr") || (funName == "bitadr")) {
            this.CheckAdrCall(node);
        }
        // E0380 covers a POU that neither is PLC_PRG (in either of the two spellings) nor starts
        // with s_, calling something whose name starts with s_. For example, a call to s_calc from
        // main raises it, while the same call from PLC_PRG does not.
        if (((this.lastPOUName != null)
                    && ((this.lastPOUName != "PLC_PRG")
                    && ((this.lastPOUName != "plc_prg")
                    && (!this.lastPOUName.StartsWith("s_")
                    && funName.StartsWith("s_")))))) {
            this.addUniqueMessage("E0380", node);
        }
        // The reverse rule: inside an s_ POU, any callee without the s_ prefix must be a library
        // symbol in the global table. An unknown name or a non-library symbol raises E0390.
        if (((this.lastPOUName != null)
                    && (this.lastPOUName.StartsWith("s_")
                    && !funName.StartsWith("s_")))) {
            if ((!this.globalSymbolTable.ContainsKey(funName) 
                        || !this.globalSymbolTable[funName].isFromLibrary)) {
                this.addUniqueMessage("E0390", node);
            }
        }
        // Closes the operator level opened in Enter, after all checks, so the checks see this
        // call's level.
        this.CheckAndEndOpLevel(node);
        return base.Exit(node);
    }

    /// <summary>
    /// Reports E0240 for each argument that is not a simple expression. pouType supplies the callee
    /// name, which must be known in the global table before any argument is looked at. Both block
    /// invocations and function calls are handled, each taking its argument list from the matching
    /// Extended wrapper.
    /// </summary>
    private void CheckParameterComplexity(INode pouType, INode node) {
        string pouName = null;
        if ((pouType is t_Identifier)) {
            pouName = ((t_Identifier)(pouType)).Image.ToLower();
        }
        else if ((pouType is t_ElementaryTypeName)) {
            pouName = ((t_ElementaryTypeName)(pouType)).Image.ToLower();
        }
        List<i_ParamAssignment> paramAssignments = null;
        if (((node is a_FbInvocation) && (((Extended_a_FbInvocation)node).ParamAssignmentCount > 0) && this.globalSymbolTable.ContainsKey(pouName))) {
            paramAssignments = ((Extended_a_FbInvocation)node).AllParamAssignments;
        } else if (((node is a_PrimaryExpression_A3) && (((Extended_a_PrimaryExpression_A3)node).ParamAssignmentCount > 0) 
                    && this.globalSymbolTable.ContainsKey(pouName))) {
            paramAssignments = ((Extended_a_PrimaryExpression_A3)node).AllParamAssignments;
        }
        if ((paramAssignments != null)) {
            foreach (i_ParamAssignment paramAssignment in paramAssignments) {
                i_Expression argExpression = null;
                // A named assignment contributes the expression on its right. A positional
                // argument is itself the expression. Any other assignment kind leaves
                // argExpression null and is skipped.
                if ((paramAssignment is a_ParamAssignment_A1)) {
                    argExpression = ((a_ParamAssignment_A1)(paramAssignment)).Expression;
                }
                else if ((paramAssignment is i_Expression)) {
                    argExpression = ((i_Expression)(paramAssignment));
                }
                // Pointer expressions count as simple here. In graphical code the check is
                // switched off completely, so no E0240 is produced there.
                if (((argExpression != null) && !this.IsSimpleExpression(argExpression, /*allowPointers:*/ true) && !this.inGraphical)) {
                    this.addUniqueMessage("E0240", paramAssignment);
                }
            }
        }
    }

    /// <summary>
    /// Reports E0150c when a LOG/LN argument that is a plain variable is not shown to be positive
    /// by an enclosing condition. Only a symbolic variable or a constant is examined; any other
    /// expression, or no first argument, returns at once.
    /// </summary>
    private void CheckLogCall(a_PrimaryExpression_A3 node) {
        i_Expression argExpression = RulesAnalyzer.GetArg(node, 0);
        if (((argExpression == null) || (!((argExpression is i_SymbolicVariable)) && !(argExpression is i_Constant)))) {
            return;
        }
        // A literal greater than zero is fine as it is. A constant that is not a positive literal
        // skips the variable branch below, so it produces no message either.
        if ((argExpression is i_Constant) 
                    && ((this.IsRealLiteral(argExpression) && (this.GetRealLiteral(argExpression) > 0)) 
                    || (this.IsIntegerLiteral(argExpression) && (this.GetIntegerLiteral(argExpression) > 0L)))) {
            return;
        }
        if ((argExpression is i_SymbolicVariable)) {
            i_SymbolicVariable argVariable = ((i_SymbolicVariable)(argExpression));
            // Records the variable as a value use for the M0150d pairing. If an ADR call already
            // took the address of an overlapping symbol, the message goes on this call, and R0002
            // points back to the ADR node. CheckAdrCall does the mirror step when the ADR comes
            // later.
            if ((this.lastPOU != null)) {
                i_SymbolicVariable overlappingVariable = null;
                foreach (i_SymbolicVariable variable in this.rule150dPointerTable.Keys) {
                    if ((this.SymbolsOverlap(variable, argVariable))) {
                        overlappingVariable = variable;
                        break;
                    }
                }
                if ((overlappingVariable != null)) {
                    this.addUniqueMessage("M0150d", node);
                    this.addReference("R0002", this.rule150dPointerTable[overlappingVariable], "M0150d", node);
                }
                this.rule150dValueTable.Add(argVariable, node);
            }
            bool guarded = false;
            {
                // Walks the enclosing condition entries in the order ToArray yields them. It stops
                // at the first entry whose guardsTainted flag is set, since no guard at or beyond
                // it is trusted. The first matching entry is marked guardUsed and ends the search.
                Rule150160StackEntry[] stackEntries = this.rule150160Stack.ToArray();
                {
                    Rule150160StackEntry[] stack = stackEntries;
                    for (int i = 0; (i < stack.Length); i = (i + 1)) {
                        if ((stack[i].guardsTainted)) {
                            break;
                        }
                        i_Expression guard = stack[i].guard;
                        // Only plain comparisons are recognised as guards. Both node shapes are
                        // split into left operand, operator token and right operand, so one set of
                        // tests covers both.
                        if (((guard is a_Comparison) || (guard is a_EquExpression))) {
                            i_Expression left = null;
                            INode comparison = null;
                            i_Expression right = null;
                            if ((guard is a_Comparison)) {
                                a_Comparison comparisonNode = ((a_Comparison)(guard));
                                left = comparisonNode.EquExpression;
                                comparison = comparisonNode.Comparison_S0Direct().Comparison_S0_S0;
                                right = comparisonNode.Comparison_S0Direct().EquExpression;
                            }
                            if ((guard is a_EquExpression)) {
                                a_EquExpression comparisonNode = ((a_EquExpression)(guard));
                                left = comparisonNode.AddExpression;
                                comparison = comparisonNode.EquExpression_S0Direct().ComparisonOperator;
                                right = comparisonNode.EquExpression_S0Direct().AddExpression;
                            }
                            // In a THEN branch, "x > 0" or "0 < x" is accepted.
                            if ((stack[i].inThen && ((comparison is t_Greater) || (comparison is t_Less)))) {
                                if ((((comparison is t_Greater) && this.IsSameTree(argVariable, left) && this.IsSameConstant(0d, right)) 
                                            || ((comparison is t_Less) && this.IsSameTree(argVariable, right) && this.IsSameConstant(0d, left)))) {
                                    stack[i].guardUsed = true;
                                    guarded = true;
                                    break;
                                }
                            }
                            // In a THEN branch, equality, greater or greater-or-equal against a
                            // positive real literal on either side also counts. For example, IF x
                            // >= 1.5 THEN LN(x) marks that entry guardUsed.
                            if ((stack[i].inThen 
                                        && ((comparison is t_Equal) 
                                        || ((comparison is t_Greater) || (comparison is t_Groreq))))) {
                                if (((this.IsSameTree(argVariable, left) 
                                            && (this.IsRealLiteral(right) && (this.GetRealLiteral(right) > 0))) 
                                            || (this.IsSameTree(argVariable, right) 
                                            && (this.IsRealLiteral(left) && (this.GetRealLiteral(left) > 0))))) {
                                    stack[i].guardUsed = true;
                                    guarded = true;
                                    break;
                                }
                            }
                            // In an ELSE branch, a "<= 0" test counts because reaching the ELSE
                            // means the comparison failed. The zero may be written as an integer
                            // or a real, and on either side. For example, IF x <= 0 THEN ... ELSE
                            // LOG(x) is guarded.
                            if ((stack[i].inElse && (comparison is t_Lsoreq))) {
                                if (((this.IsSameTree(argVariable, left) 
                                            && (this.IsSameConstant(0L, right) || this.IsSameConstant(0d, right))) 
                                            || (this.IsSameTree(argVariable, right) 
                                            && (this.IsSameConstant(0L, left) || this.IsSameConstant(0d, left))))) {
                                    stack[i].guardUsed = true;
                                    guarded = true;
                                    break;
                                }
                            }
                            // In an ELSE branch, not-equal, less or less-or-equal against a
                            // positive real literal also counts, with the variable on either side.
                            if ((stack[i].inElse 
                                        && ((comparison is t_Noteq) 
                                        || ((comparison is t_Less) || (comparison is t_Lsoreq))))) {
                                if (((this.IsSameTree(argVariable, left) 
                                            && (this.IsRealLiteral(right) && (this.GetRealLiteral(right) > 0))) 
                                            || (this.IsSameTree(argVariable, right) 
                                            && (this.IsRealLiteral(left) && (this.GetRealLiteral(left) > 0))))) {
                                    stack[i].guardUsed = true;
                                    guarded = true;
                                    break;
                                }
                            }
                        }
                    }
                    // No qualifying entry was found before the end of the stack or before a
                    // tainted entry.
                    if (!guarded) {
                        this.addUniqueMessage("E0150c", node);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same structure as CheckLogCall, but with the bound relaxed to "not negative": a literal of
    /// zero or more is accepted, and both integer and real literals count as guard bounds. Any
    /// failure reports E0150c.
    /// </summary>
    private void CheckSqrtCall(a_PrimaryExpression_A3 node) {
        i_Expression argExpression = RulesAnalyzer.GetArg(node, 0);
        if (((argExpression == null) || (!((argExpression is i_SymbolicVariable)) && !(argExpression is i_Constant)))) {
            return;
        }
        if ((argExpression is i_Constant) 
                    && ((this.IsRealLiteral(argExpression) && (this.GetRealLiteral(argExpression) >= 0)) 
                    || (this.IsIntegerLiteral(argExpression) && (this.GetIntegerLiteral(argExpression) >= 0L)))) {
            return;
        }
        if ((argExpression is i_SymbolicVariable)) {
            i_SymbolicVariable argVariable = ((i_SymbolicVariable)(argExpression));
            // Records the SQRT argument as a value use, the same way CheckLogCall does, so LOG and
            // SQRT uses both pair with later or earlier ADR calls through M0150d.
            if ((this.lastPOU != null)) {
                i_SymbolicVariable overlappingVariable = null;
                foreach (i_SymbolicVariable variable in this.rule150dPointerTable.Keys) {
                    if ((this.SymbolsOverlap(variable, argVariable))) {
                        overlappingVariable = variable;
                        break;
                    }
                }
                if ((overlappingVariable != null)) {
                    this.addUniqueMessage("M0150d", node);
                    this.addReference("R0002", this.rule150dPointerTable[overlappingVariable], "M0150d", node);
                }
                this.rule150dValueTable.Add(argVariable, node);
            }
            bool guarded = false;
            {
                Rule150160StackEntry[] stackEntries = this.rule150160Stack.ToArray();
                {
                    Rule150160StackEntry[] stack = stackEntries;
                    for (int i = 0; (i < stack.Length); i = (i + 1)) {
                        if ((stack[i].guardsTainted)) {
                            break;
                        }
                        i_Expression guard = stack[i].guard;
                        if (((guard is a_Comparison) || (guard is a_EquExpression))) {
                            i_Expression left = null;
                            INode comparison = null;
                            i_Expression right = null;
                            if ((guard is a_Comparison)) {
                                a_Comparison comparisonNode = ((a_Comparison)(guard));
                                left = comparisonNode.EquExpression;
                                comparison = comparisonNode.Comparison_S0Direct().Comparison_S0_S0;
                                right = comparisonNode.Comparison_S0Direct().EquExpression;
                            }
                            if ((guard is a_EquExpression)) {
                                a_EquExpression comparisonNode = ((a_EquExpression)(guard));
                                left = comparisonNode.AddExpression;
                                comparison = comparisonNode.EquExpression_S0Direct().ComparisonOperator;
                                right = comparisonNode.EquExpression_S0Direct().AddExpression;
                            }
                            // THEN branch: equality, greater or greater-or-equal against a literal
                            // of zero or more, with the variable on either side. For example, IF x
                            // >= 0 THEN SQRT(x) is guarded.
                            if ((stack[i].inThen 
                                        && ((comparison is t_Equal) 
                                        || ((comparison is t_Greater) || (comparison is t_Groreq))))) {
                                if (((this.IsSameTree(argVariable, left) 
                                            && ((this.IsIntegerLiteral(right) 
                                            && (this.GetIntegerLiteral(right) >= 0L)) 
                                            || (this.IsRealLiteral(right) && (this.GetRealLiteral(right) >= 0)))) 
                                            || (this.IsSameTree(argVariable, right) 
                                            && ((this.IsIntegerLiteral(left) 
                                            && (this.GetIntegerLiteral(left) >= 0L)) 
                                            || (this.IsRealLiteral(left) && (this.GetRealLiteral(left) >= 0)))))) {
                                    stack[i].guardUsed = true;
                                    guarded = true;
                                    break;
                                }
                            }
                            // ELSE branch: less, less-or-equal or not-equal against a literal of
                            // zero or more. For example, IF x < 0 THEN ... ELSE SQRT(x) is
                            // guarded.
                            if ((stack[i].inElse 
                                        && ((comparison is t_Less) 
                                        || ((comparison is t_Lsoreq) || (comparison is t_Noteq))))) {
                                if (((this.IsSameTree(argVariable, left) 
                                            && ((this.IsIntegerLiteral(right) 
                                            && (this.GetIntegerLiteral(right) >= 0L)) 
                                            || (this.IsRealLiteral(right) && (this.GetRealLiteral(right) >= 0)))) 
                                            || (this.IsSameTree(argVariable, right) 
                                            && ((this.IsIntegerLiteral(left) 
                                            && (this.GetIntegerLiteral(left) >= 0L)) 
                                            || (this.IsRealLiteral(left) && (this.GetRealLiteral(left) >= 0)))))) {
                                    stack[i].guardUsed = true;
                                    guarded = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (!guarded) {
                        this.addUniqueMessage("E0150c", node);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Checks ADR/BITADR calls whose first argument is a plain symbolic variable; anything else
    /// returns at once. The taken address is recorded against value uses for M0150d and M0160b. The
    /// variable's declaration is also checked for M0340b and M0360b.
    /// </summary>
    private void CheckAdrCall(a_PrimaryExpression_A3 node) {
        i_Expression argExpression = RulesAnalyzer.GetArg(node, 0);
        if (((argExpression == null) || !((argExpression is i_SymbolicVariable)))) {
            return;
        }
        if ((argExpression is i_SymbolicVariable)) {
            i_SymbolicVariable argVariable = ((i_SymbolicVariable)(argExpression));
            // Mirror of the value-side check in CheckLogCall. Here the ADR is seen second, so the
            // message goes on the earlier value use and the reference points from this ADR node.
            // This keeps the message on the value use whichever order occurs.
            if ((this.lastPOU != null)) {
                i_SymbolicVariable overlappingVariable = null;
                foreach (i_SymbolicVariable variable in this.rule150dValueTable.Keys) {
                    if ((this.SymbolsOverlap(variable, argVariable))) {
                        overlappingVariable = variable;
                        break;
                    }
                }
                if ((overlappingVariable != null)) {
                    this.addUniqueMessage("M0150d", this.rule150dValueTable[overlappingVariable]);
                    this.addReference("R0002", node, "M0150d", this.rule150dValueTable[overlappingVariable]);
                }
                this.rule150dPointerTable.Add(argVariable, node);
            }
            // Same pairing for M0160b against rule160bValueTable, except that the message is
            // placed on this ADR node. The address use is then stored in rule160bPointerTable.
            if ((this.lastPOU != null)) {
                i_SymbolicVariable overlappingVariable = null;
                foreach (i_SymbolicVariable variable in this.rule160bValueTable.Keys) {
                    if ((this.SymbolsOverlap(variable, argVariable))) {
                        overlappingVariable = variable;
                        break;
                    }
                }
                if ((overlappingVariable != null)) {
                    this.addUniqueMessage("M0160b", node);
                    this.addReference("R0002", this.rule160bValueTable[overlappingVariable], "M0160b", node);
                }
                this.rule160bPointerTable.Add(argVariable, node);
            }
            {
                // The argument is assumed to be an a_SymbolicVariable so its identifier can be
                // read; the name is lower-cased to match the symbol table keys.
                string argSymbolName = ((a_SymbolicVariable)(argVariable)).Identifier.Image.ToLower();
                // M0340b applies when the argument names a local of the current POU whose
                // declaration GetVarClass reports as t_StringVar.
                if (((this.lastPOUName != null) 
                            && (this.globalSymbolTable.ContainsKey(this.lastPOUName) 
                            && this.globalSymbolTable[this.lastPOUName].localSymbols.ContainsKey(argSymbolName)))) {
                    SymbolTableElement lastPOUSymbol = this.globalSymbolTable[this.lastPOUName].localSymbols[argSymbolName];
                    {
                        Node lastPOUDecl = lastPOUSymbol.symbol;
                        if ((this.GetVarClass(lastPOUDecl) is t_StringVar)) {
                            this.addUniqueMessage("M0340b", node);
                        }
                    }
                }
                // M0360b applies to a global symbol whose first attached value is IODetails with
                // type "Q", or an IOTag when the name starts with o_ or os_.
                if (this.globalSymbolTable.ContainsKey(argSymbolName)) {
                    Node symbolNode = this.globalSymbolTable[argSymbolName].symbol;
                    if (((((symbolNode.Values.Count > 0) && (symbolNode.Values[0] is IODetails)) 
                                && (((IODetails)(symbolNode.Values[0])).type == "Q")) 
                                || (((symbolNode.Values.Count > 0) && (symbolNode.Values[0] is IOTag)) 
                                && ((argSymbolName.StartsWith("o_") || argSymbolName.StartsWith("os_")))))) {
                        this.addUniqueMessage("M0360b", node);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns the expression of the argument at argIndex. A positional argument is returned as it
    /// is, and a named assignment gives its right-hand expression. Any other assignment kind gives
    /// null, which the Check methods treat as nothing to check.
    /// </summary>
    private static i_Expression GetArg(a_PrimaryExpression_A3 node, int argIndex) {
        i_ParamAssignment param = ((Extended_a_PrimaryExpression_A3)node).AllParamAssignments[argIndex];
        i_Expression argExpression = null;
        if ((param is i_Expression)) {
            argExpression = ((i_Expression)(param));
        } else if ((param is a_ParamAssignment_A1)) {
            argExpression = ((a_ParamAssignment_A1)(param)).Expression;
        } else {
            // NOTE: Unsupported node type for 'param'...
        }
        return argExpression;
    }

    /// <summary>
    /// Runs the statement-level checks for a variable statement. These are the parameter count
    /// (E0200), argument complexity and types, the backward-jump marker (M0311), and the s_ naming
    /// rules for block invocations.
    /// </summary>
    public override i_VariableStatement Exit(a_VariableStatement variableStatement) {
        // Check number of function block parameters
        if (!(variableStatement.VariableStatement_S0 is a_VariableStatement_S0_A2)) {
            i_Variable variable = variableStatement.Variable;
            // The variable's type spec sits at Values[1] inside the graphical part and at
            // Values[0] otherwise. ExpandTypeSpec then resolves it to the declaration it refers
            // to.
            i_TypeSpec typeSpec = ((i_TypeSpec)(variable.Values[(this.inGraphicalPart ? 1 : 0)]));
            typeSpec = this.ExpandTypeSpec(typeSpec);
            if (((typeSpec is a_FunctionBlockDeclaration) || (typeSpec is a_ProgramDeclaration))) {
                int formalNumParams = 0;
                List<a_VarDeclarations> varDecls = null;
                if ((typeSpec is a_FunctionBlockDeclaration)) {
                    varDecls = ((a_FunctionBlockDeclaration)(typeSpec)).
                        VarDeclarationsDirectList;
                }
                else if ((typeSpec is a_ProgramDeclaration)) {
                    varDecls = ((a_ProgramDeclaration)(typeSpec)).
                        VarDeclarationsDirectList;
                }
                // Counts the formal parameters: every name in every declaration block of class
                // t_StringVarInput or t_StringVarInOut adds one. For example, blocks declaring "a,
                // b" and "c" give 3.
                foreach (a_VarDeclarations varDecl in varDecls) {
                    if (((varDecl.VarClass is t_StringVarInput) || (varDecl.VarClass is t_StringVarInOut))) {
                        foreach (a_VarDeclarations_S0 varDecl_S0 in varDecl.VarDeclarations_S0DirectList) {
                            formalNumParams = (formalNumParams 
                                        + ((Extended_a_VarList)(varDecl_S0.VarDeclarationDirect.VarList)).VarListElemCount);
                        }
                    }
                }
                {
                    int actualNumParams = 0;
                    // Counts only named assignments that have a right-hand expression. When the
                    // statement is not an invocation, actualNumParams stays 0, so any block with
                    // formal parameters raises E0200. For example, with 3 formals and fb(a := 1, b
                    // := 2), 3 != 2 and E0200 is reported.
                    if (variableStatement.VariableStatement_S0 is a_VariableStatement_S0_A0) {
                        a_FbInvocation invocation = ((a_VariableStatement_S0_A0)(variableStatement.VariableStatement_S0)).FbInvocationDirect;
                        foreach (i_ParamAssignment param in ((Extended_a_FbInvocation)(invocation)).AllParamAssignments) {
                            if ((param is a_ParamAssignment_A1)) {
                                if ((((a_ParamAssignment_A1)(param)).Expression != null)) {
                                    actualNumParams++;
                                }
                            }
                        }
                    }
                    if (formalNumParams != actualNumParams) {
                        this.addUniqueMessage("E0200", variableStatement);
                    }
                }
            }
        }
        // check complexity of function block parameters  (AND  check types of parameter assignments)
        if (variableStatement.VariableStatement_S0 is a_VariableStatement_S0_A0) {
            this.CheckParameterComplexity((i_TypeSpec)variableStatement.Variable.Values[(this.inGraphicalPart ? 1 : 0)], 
                    ((a_VariableStatement_S0_A0)variableStatement.VariableStatement_S0).FbInvocationDirect);
        }
        if (variableStatement.VariableStatement_S0 is a_VariableStatement_S0_A0) {
            this.CheckTypesOfParameterAssignments((i_TypeSpec)variableStatement.Variable.Values[(this.inGraphicalPart ? 1 : 0)], 
                    ((a_VariableStatement_S0_A0)variableStatement.VariableStatement_S0).FbInvocationDirect);
        }
        // The backward-jump marker is stored at the same graphical-dependent index. The message
        // goes on the statement, whose first value holds the jump's place in the diagram.
        int eq_idx = (this.inGraphicalPart ? 1 : 0);
        // The length test keeps a statement with fewer values from raising an index error.
        if ((variableStatement.Values.Count > eq_idx)) {
            if ((variableStatement.Values[eq_idx] is JumpIsBackward)) {
                this.addUniqueMessage("M0311", variableStatement);
            }
        }
        // Applies the same s_ rules as function calls, for block invocations. The callee name is
        // the block type's identifier when the type expands to a function block declaration;
        // otherwise it falls back to the instance variable's own name.
        if (variableStatement.VariableStatement_S0 is a_VariableStatement_S0_A0) {
            a_SymbolicVariable variable = ((a_SymbolicVariable)(variableStatement.Variable));
            i_TypeSpec variableTypeSpec = (i_TypeSpec)variable.Values[(this.inGraphicalPart ? 1 : 0)];
            variableTypeSpec = this.ExpandTypeSpec(variableTypeSpec);
            string fbName = null;
            if (variableTypeSpec is a_FunctionBlockDeclaration) {
                fbName = ((a_FunctionBlockDeclaration)(variableTypeSpec)).Identifier.Image.ToLower();
            }
            else {
                fbName = variable.Identifier.Image.ToLower();
            }
            if (((!this.lastPOUName.StartsWith("s_") 
                        && (fbName.StartsWith("s_") 
                        && ((this.lastPOUName != "PLC_PRG") && (this.lastPOUName != "plc_prg")))))) {
                this.addUniqueMessage("E0380", variableStatement);
            }
            if (this.lastPOUName.StartsWith("s_") 
                        && !fbName.StartsWith("s_")) {
                if ((!this.globalSymbolTable.ContainsKey(fbName) 
                            || !this.globalSymbolTable[fbName].isFromLibrary)) {
                    this.addUniqueMessage("E0390", variableStatement);
                }
            }
        }
        return base.Exit(variableStatement);
    }

    /// <summary>
    /// Reports E0260 with a readable text for each argument whose type does not fit its formal
    /// parameter. Block invocations are matched by name through GetParamAssignDetails, and function
    /// calls are matched by position. The callee must be present in the global table, and the call
    /// must have at least one argument.
    /// </summary>
    private void CheckTypesOfParameterAssignments(INode pouType, Node node) {
        string pouName = null;
        if ((pouType is t_Identifier)) {
            pouName = ((t_Identifier)(pouType)).Image.ToLower();
        }
        else if ((pouType is t_ElementaryTypeName)) {
            pouName = ((t_ElementaryTypeName)(pouType)).Image.ToLower();
        }
        if (((node is a_FbInvocation) && (((Extended_a_FbInvocation)node).ParamAssignmentCount > 0) && this.globalSymbolTable.ContainsKey(pouName))) {
            {
                List<i_ParamAssignment> allParamAssignments = ((Extended_a_FbInvocation)node).AllParamAssignments;
                {
                    List<i_ParamAssignment> paramAssignments = allParamAssignments;
                    foreach (i_ParamAssignment paramAssignment in paramAssignments) {
                        i_Variable formalArgNode = null;
                        i_Expression actualArgNode = null;
                        ParamDirection paramDirection;
                        // GetParamAssignDetails resolves the formal variable, the actual
                        // expression and the direction. If either side stays null, the assignment
                        // is skipped.
                        this.GetParamAssignDetails(pouName, paramAssignment, out formalArgNode, out actualArgNode, out paramDirection);
                        if ((actualArgNode != null) && (formalArgNode != null)) {
                            i_TypeSpec formalTypeSpec = ((i_TypeSpec)(formalArgNode.Values[formalArgNode.Values.Count - 1]));
                            i_TypeSpec actualTypeSpec = ((i_TypeSpec)(actualArgNode.Values[actualArgNode.Values.Count - 1]));
                            if (!this.CompatibleNodes(((i_Expression)(formalArgNode)), formalTypeSpec, ((i_Expression)(actualArgNode)), actualTypeSpec)) {
                                PrintAnalyzer printer = new PrintAnalyzer();
                                string leftSide = printer.Print(formalTypeSpec);
                                string paramName = ((t_Identifier)(formalArgNode)).Image;
                                string rightSide = printer.Print(actualTypeSpec);
                                string errorMessage = null;
                                // For an output parameter, data flows from the formal to the
                                // actual, so the two type names swap places in the text. For
                                // example, an input formal of type BOOL given INT reads "cannot
                                // assign 'INT' to 'BOOL' (parameter 'en' of 'myfb')".
                                if ((paramDirection != ParamDirection.OUT)) {
                                    errorMessage = (
                                            "cannot assign \'" 
                                                    + (rightSide + ("\' to '" 
                                                    + (leftSide + ("\' (parameter \'" 
                                                    + (paramName + ("\' of \'" 
                                                    + (pouName + "\')"))))))));
                                }
                                else {
                                    errorMessage = (
                                            "cannot assign \'" 
                                                    + (leftSide + ("\' to '" 
                                                    + (rightSide + ("\' (parameter \'" 
                                                    + (paramName + ("\' of \'" 
                                                    + (pouName + "\')"))))))));
                                }
                                // addMessage is used here rather than addUniqueMessage, so each
                                // failing assignment gets its own message with its own text.
                                this.addMessage("E0260", paramAssignment, errorMessage);
                            }
                        }
                    }
                }
            }
        }
        else if ((((node is a_PrimaryExpression_A3) && (((Extended_a_PrimaryExpression_A3)node).ParamAssignmentCount > 0) 
                    && this.globalSymbolTable.ContainsKey(pouName)))) {
            // The callee symbol is treated as a function declaration. Its t_StringVarInput blocks
            // are walked in declaration order, and each declared name takes the next positional
            // index.
            a_FunctionDeclaration pouNode = ((a_FunctionDeclaration)(this.globalSymbolTable[pouName].symbol));
            int paramIndex = 0;
            List<i_ParamAssignment> actualArgList = ((Extended_a_PrimaryExpression_A3)node).AllParamAssignments;
            foreach (a_VarDeclarations varDecls in pouNode.VarDeclarationsDirectList) {
                if ((varDecls.VarClass is t_StringVarInput)) {
                    foreach (a_VarDeclarations_S0 varDecl_S0 in varDecls.VarDeclarations_S0DirectList) {
                        foreach (i_VarListElem varElement in ((Extended_a_VarList)(varDecl_S0.VarDeclarationDirect.VarListDirect)).AllVarListElems) {
                            {
                                i_TypeSpec formalArgTypeSpec = varDecl_S0.VarDeclarationDirect.TypeSpec;
                                // For library generics, the formal type is replaced by the one the
                                // annotator derives for this call, so the actual argument is
                                // compared against the concrete type.
                                formalArgTypeSpec = this.annotator.SubstituteLibraryGenericReturnType(formalArgTypeSpec, ((Extended_a_PrimaryExpression_A3)node));
                                // Formal parameters beyond the supplied arguments are not checked,
                                // but the index still advances, so later formals line up
                                // correctly.
                                if (paramIndex < actualArgList.Count) {
                                    // - Some parameter assignments use the type a_ParamAssignment which is just a union of the other different parameter assignment types
                                    // Therefore for these particular parameter assignments we don't call this function but instead get the corresponding
                                    // parameter assignment from 'actualArgList'
                                    i_Expression actualArgNode = null;
                                    if (actualArgList[paramIndex] is a_ParamAssignment_A1) {
                                        actualArgNode = ((a_ParamAssignment_A1)actualArgList[paramIndex]).Expression;
                                    }
                                    else if (actualArgList[paramIndex] is a_ParamAssignment_A2) {
                                        actualArgNode = ((a_ParamAssignment_A2)actualArgList[paramIndex]).Variable;
                                    }
                                    else {
                                        actualArgNode = ((i_Expression)actualArgList[paramIndex]);
                                    }
                                    // The actual argument's type spec is the last entry in its
                                    // Values, as set when the argument was visited.
                                    i_TypeSpec actualArgTypeSpec = ((i_TypeSpec)(actualArgNode.Values[actualArgNode.Values.Count - 1]));
                                    if (!this.CompatibleNodes(null, formalArgTypeSpec, actualArgNode, actualArgTypeSpec)) {
                                        {
                                            PrintAnalyzer printer = new PrintAnalyzer();
                                            string leftSide = printer.Print(formalArgTypeSpec);
                                            string rightSide = printer.Print(actualArgTypeSpec);
                                            // The parameter is named by its 1-based position. For
                                            // example, a function with inputs a, b: INT called as
                                            // f(1, TRUE) reports "parameter '2'" if BOOL does not
                                            // fit INT.
                                            string errorMessage = (
                                                    "cannot assign \'" 
                                                            + (rightSide + ("\' to '" 
                                                            + (leftSide + ("\' (parameter \'" 
                                                            + ((paramIndex + 1) + ("\' of \'" 
                                                            + (pouName + "\')"))))))));
                                            this.addMessage("E0260", actualArgNode, errorMessage);
                                        }
                                    }
                                }
                                // Advances once per declared name, whether or not an argument
                                // existed or matched, keeping formal and actual positions in step.
                                paramIndex = (paramIndex + 1);
                            }
                        }
                    }
                }
            }
        }
    }
    }
}
