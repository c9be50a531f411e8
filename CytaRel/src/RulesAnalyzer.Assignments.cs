/*
 * Runs rule checks on assignment statements and on output or in-out parameter bindings, and
 * reports findings through addMessage, addUniqueMessage and addReference. Both Exit and
 * CheckParamAssign run the same write checks in the same order: pointer assignment, writes to
 * variables declared in a t_StringVar section, writes to globals, writes to outputs, then the s_
 * naming rule. These checks keep state across calls in shared tables (rule170Table,
 * rule340aTableStack, rule350Table, rule360aTable), in lastTempAssignedValue and in lastPOUName,
 * so their results depend on traversal order. For example, a pointer dereference is accepted only
 * if an earlier top-level assignment recorded that pointer. Throughout, the last entry of a node's
 * Values list is read as its type annotation.
 */
using System;
using System.Collections.Generic;

using CytaRel;
using CytaRel.Nodes;

using PerCederberg.Grammatica.Runtime;

namespace CytaRel
{
    public sealed partial class RulesAnalyzer : TrackingAnalyzer
    {
        /// <summary>
        /// Handles one parameter binding of a block invocation. It finds the declared type of the
        /// invoked instance, lets GetParamAssignDetails split the binding into lhs, rhs and a
        /// direction, and then runs the write checks for outputs and in-outs.
        /// </summary>
        public void CheckParamAssign(i_ParamAssignment/*not null*/ node)
        {
            // Inside a tracked while guard, any parameter binding taints the guard, whatever its
            // direction.
            if (rule150160Stack.Count > 0)
                rule150160Stack.Peek().guardsTainted = true;

            // var stays null, and typeSpec with it, when the binding sits under an
            // a_PrimaryExpression_A3, either as its parent or three levels up.
            i_Variable var = null;
            if (!(node.Parent is a_PrimaryExpression_A3)
                && !(node.Parent.Parent.Parent is a_PrimaryExpression_A3))
            {
                // The a_VariableStatement that names the instance is a different number of levels
                // up for each wrapper: five for a_FbInvocation_S0_S0, four for a_FbInvocation_S0
                // and three for a_FbInvocation.
                if (node.Parent is a_FbInvocation_S0_S0)
                {
                    var = ((a_VariableStatement)node.Parent.Parent.Parent.Parent.Parent).Variable;
                }
                else if (node.Parent is a_FbInvocation_S0)
                {
                    var = ((a_VariableStatement)node.Parent.Parent.Parent.Parent).Variable;
                }
                else if (node.Parent is a_FbInvocation)
                {
                    var = ((a_VariableStatement)node.Parent.Parent.Parent).Variable;
                }
            }

            String typeSpec = null;
            if (var != null)
            {
                // The instance's type annotation is lowercased when it is a user identifier or an
                // elementary type name. For any other kind of node, typeSpec stays null.
                INode termNode = (INode)var.Values[var.Values.Count - 1];
                if (termNode is t_Identifier)
                    typeSpec = ((t_Identifier)termNode).Image.ToLower();
                else if (termNode is t_ElementaryTypeName)
                    typeSpec = ((t_ElementaryTypeName)termNode).Image.ToLower();
            }

            i_Variable lhs;
            i_Expression rhs;
            ParamDirection direction;
            GetParamAssignDetails(typeSpec, node, out lhs, out rhs, out direction);
            // An input is only read, so none of the write checks run for it. For an output or an
            // in-out, rhs is treated as the written variable and lhs as its declared pointer
            // target.
            if (direction != ParamDirection.IN)
                CheckPointerAssignment((i_Variable)rhs, lhs, node);
            // These checks run in the same order as in Exit, so both paths fill the shared tables
            // in the same sequence.
            if (direction != ParamDirection.IN)
                CheckWritingToStateVariables((i_Variable)rhs, node);
            if (direction != ParamDirection.IN)
                CheckWritingToGlobals((i_Variable)rhs);
            if (direction != ParamDirection.IN)
                CheckWritingToOutputs((i_Variable)rhs, node);
            if (direction != ParamDirection.IN)
                CheckSafetyVsNonSafety((i_Variable)rhs);
        }

        /// <summary>
        /// Runs the rule checks when the traversal leaves an assignment statement, then hands the
        /// node on to the base Exit.
        /// </summary>
        public override i_AssignmentStatement Exit(a_AssignmentStatement/*not null*/ node)
        {
            // The assigned variable is read from the grandparent, which is assumed to be an
            // a_VariableStatement.
            i_Variable lhs = ((a_VariableStatement)node.Parent.Parent).Variable;
            String name = null;
            if (lhs is a_SymbolicVariable)
            {
                name = ((a_SymbolicVariable)lhs).Identifier.Image.ToLower();
            }
            // The && keeps name from being read when it is null. The expression is saved so that a
            // later pointer assignment from this _tmp variable can be judged by the value it
            // really holds.
            if (lhs is a_SymbolicVariable && name.StartsWith("_tmp"))
            {
                lastTempAssignedValue = node.Expression;
            }

            // check guards in 'while' statements, to make sure we're not
            // modifying anything. for rule 0150.
            if (rule150160Stack.Count > 0)
            {
                // Writes to _comment, _label_ and _tmp variables leave the guard untainted. Any
                // non-symbolic target taints it.
                if (lhs is a_SymbolicVariable)
                {
                    if (!name.StartsWith("_comment")
                        && !name.StartsWith("_label_")
                        && !name.StartsWith("_tmp"))
                        rule150160Stack.Peek().guardsTainted = true;
                }
                else
                    rule150160Stack.Peek().guardsTainted = true;
            }

            if (node.AssignmentStatement_S0List.Count > 0)
            {
                // This is reported at most once per parent node, and only when the statement has
                // any S0 entries.
                addUniqueMessage("E0250", node.Parent);
            }

            i_Variable varNode = lhs;
            i_Expression expressionNode = node.Expression;

            if (!CompatibleNodes(varNode, expressionNode))
            {
                PrintAnalyzer printer = new PrintAnalyzer();
                // Both names are printed from type annotations, so the message names types. With
                // an INT target and a REAL value, the arguments {1},{0} give "cannot assign 'REAL'
                // to 'INT'".
                String leftname = printer.Print((INode)varNode.Values[varNode.Values.Count - 1]);
                String rightname = printer.Print((INode)expressionNode.Values[expressionNode.Values.Count - 1]);
                String more_info = string.Format("cannot assign '{1}' to '{0}'", leftname, rightname);
                addMessage("E0260", node.Parent.Parent, more_info);
            }

            // The write checks report at node.Parent, the same node that E0250 uses. The pointer
            // check may read the lastTempAssignedValue set above.
            CheckPointerAssignment(lhs, node.Expression, node.Parent);
            CheckWritingToStateVariables(lhs, node.Parent);
            CheckWritingToGlobals(lhs);
            CheckWritingToOutputs(lhs, node.Parent);
            CheckSafetyVsNonSafety(lhs);

            // This runs after every write check and before the base Exit.
            CheckAndEndOpLevel(node.Expression);

            return base.Exit(node);
        }

        /// <summary>
        /// Reports E0430 when a symbolic variable without a safety prefix is written inside a POU
        /// whose name starts with s_. For example, in POU s_main, writing counter is reported,
        /// while writing s_counter or os_valve is not.
        /// </summary>
        void CheckSafetyVsNonSafety(i_Variable variable)
        {
            if (variable is a_SymbolicVariable)
            {
                String name = ((a_SymbolicVariable)variable).Identifier.Image.ToLower();

                // The variable name is lowercased, but lastPOUName is tested as it stands, so its
                // prefix test is case-sensitive.
                if ((name.StartsWith("s_") || name.StartsWith("gs_") || name.StartsWith("is_"))
                    || name.StartsWith("os_"))
                    return;
                if (name.StartsWith("_tmp") || name.StartsWith("_comment"))
                    return;
                if (lastPOUName != null && lastPOUName.StartsWith("s_"))
                    addUniqueMessage("E0430", (INode)variable);
            }
        }

        /// <summary>
        /// Does two jobs. When the target is a pointer, it checks that the value is an address
        /// expression and records top-level assignments in rule170Table. When the target is not a
        /// pointer, it reports each dereference of a pointer that was never recorded.
        /// </summary>
        void CheckPointerAssignment(i_Variable var, i_Expression value, INode assgmt)
        {
            // var is null on the parameter path when rhs is not an i_Variable, and then nothing is
            // checked.
            if (var == null)
                return;

            i_TypeSpec typespec = (i_TypeSpec)var.Values[var.Values.Count - 1];

            // 170
            if (typespec is a_PointerSpecification)
            {
                // A value held in a _tmp variable is replaced by the last expression assigned to a
                // _tmp. Here the prefix test is case-sensitive.
                if (value is a_SymbolicVariable && ((a_SymbolicVariable)value).Identifier.Image.StartsWith("_tmp"))
                    value = lastTempAssignedValue;
                // An assignment to a _tmp pointer skips the address-of test.
                if (!(var is a_SymbolicVariable && ((a_SymbolicVariable)var).Identifier.Image.StartsWith("_tmp")))
                {
                    // Only an a_PrimaryExpression_A3 headed by the identifier ADR, ADRINST or
                    // BITADR, in exactly that case, is accepted. Any other value shape raises
                    // E0170a.
                    if (value is a_PrimaryExpression_A3
                        && ((a_PrimaryExpression_A3)value).PrimaryExpression_A3_S0 is t_Identifier)
                    {
                        a_PrimaryExpression_A3 n13 = (a_PrimaryExpression_A3)value;
                        t_Identifier n12 = (t_Identifier)n13.PrimaryExpression_A3_S0;
                        if (n12.Image != "ADR"
                            && n12.Image != "ADRINST"
                            && n12.Image != "BITADR")
                        {
                            addUniqueMessage("E0170a", assgmt);
                        }
                    }
                    else
                    {
                        addUniqueMessage("E0170a", assgmt);
                    }
                }
                // A pointer is recorded only when the assignment sits directly in the statement
                // list of a function, function block or program body: STATEMENT_LIST two levels
                // up, with the declaration above it. Assignments nested deeper are never recorded.
                if (assgmt.Parent.Parent.Id == (int) ABBSTConstants.STATEMENT_LIST
                    && (assgmt.Parent.Parent.Parent.Id == (int) ABBSTConstants.FUNCTION_DECLARATION
                    || assgmt.Parent.Parent.Parent.Id == (int) ABBSTConstants.FUNCTION_BLOCK_DECLARATION
                    || assgmt.Parent.Parent.Parent.Id == (int) ABBSTConstants.PROGRAM_DECLARATION))
                {
                    PrintAnalyzer printer = new PrintAnalyzer();
                    String varstr = printer.Print((INode)var);
                    // The key is the printed variable in its printed case. Repeated assignments
                    // keep a single entry.
                    if (!rule170Table.ContainsKey(varstr))
                    {
                        rule170Table.Add(varstr, true);
                    }
                }
            }
            else if (var is a_SymbolicVariable)
            {
                // check only those things that are being referenced using
                // this^ notation, because those could be in/out pointers.
                foreach (t_Deref deref in ((Extended_a_SymbolicVariable)var).DerefList)
                {
                    // Each dereference is looked up by printing the variable up to that
                    // dereference. A match needs that text to equal a key stored by an earlier
                    // top-level pointer assignment.
                    PrintAnalyzer printer = new PrintAnalyzer();
                    String varstr = printer.Print((INode)var, (INode)deref);
                    if (!rule170Table.ContainsKey(varstr))
                    {
                        addUniqueMessage("E0170c", assgmt);
                    }
                }
            }
        }

        /// <summary>
        /// Looks at writes to a local of the current POU that is declared in a t_StringVar section.
        /// A second write whose target overlaps an already recorded one, in any table on
        /// rule340aTableStack, raises W0340a.
        /// </summary>
        void CheckWritingToStateVariables(i_Variable var, INode assgmt)
        {
            if (var is a_SymbolicVariable)
            {
                a_SymbolicVariable svar = (a_SymbolicVariable)var;
                String name = (new PrintAnalyzer().Print((INode)var)).ToLower();
                String svarname = svar.Identifier.Image.ToLower();
                // lastPOUName is used as a key unchanged, while the local name is lowercased.
                if (lastPOUName != null
                    && globalSymbolTable.ContainsKey(lastPOUName)
                    && globalSymbolTable[lastPOUName].localSymbols.ContainsKey(svarname))
                {
                    Node symnode = globalSymbolTable[lastPOUName].localSymbols[svarname].symbol;
                    if (GetVarClass(symnode) is t_StringVar)
                    {
                        INode assignmentNodeFound = null;
                        // Stack enumeration goes from top to bottom. break only leaves the inner
                        // loop, so a match in a lower table replaces one found in a higher table.
                        foreach (Dictionary<string, Rule340aTableEntry> table in rule340aTableStack)
                        {
                            foreach (String key in table.Keys)
                            {
                                if (SymbolsOverlap(table[key].var, svar))
                                {
                                    assignmentNodeFound = table[key].assignment;
                                    break;
                                }
                            }
                        }
                        // A match is reported together with an R0002 reference to the earlier
                        // assignment. With no match, the first write is stored in the top table
                        // under the lowercased printed name, unless that name is already there.
                        if (assignmentNodeFound != null)
                        {
                            addUniqueMessage("W0340a", assgmt);
                            addReference("R0002", assignmentNodeFound, "W0340a", assgmt);
                        }
                        else if (!rule340aTableStack.Peek().ContainsKey(name))
                            rule340aTableStack.Peek().Add(name, new Rule340aTableEntry(svar, assgmt));
                    }
                }
            }
        }

        /// <summary>
        /// Walks up from a declared symbol to its a_VarDeclarations section, and returns null when
        /// that section is at neither expected level.
        /// </summary>
        public static a_VarDeclarations/*?*/ GetVarDeclarations(INode var)
        {
            a_VarList varList = null;

            // The symbol node sits one or two levels below its a_VarList. That list must be found,
            // because it is dereferenced next.
            if (var.Parent is a_VarList)
                varList = (a_VarList)var.Parent;
            else if (var.Parent.Parent is a_VarList)
                varList = (a_VarList)var.Parent.Parent;

            a_VarDeclarations varDeclarations = null;

            // The a_VarDeclarations sits two or three levels above the a_VarList.
            if (varList.Parent.Parent is a_VarDeclarations)
                varDeclarations = (a_VarDeclarations)varList.Parent.Parent;
            else if (varList.Parent.Parent.Parent is a_VarDeclarations)
                varDeclarations = (a_VarDeclarations)varList.Parent.Parent.Parent;

            return varDeclarations;
        }

        /// <summary>
        /// Gives the class of the declaring section, which CheckWritingToStateVariables compares
        /// against t_StringVar.
        /// </summary>
        i_VarClass GetVarClass(INode var)
        {
            a_VarDeclarations varDeclarations = GetVarDeclarations(var);
            return varDeclarations.VarClass;
        }

        /// <summary>
        /// Records which POU first writes each global variable that is not an IOTag. For example,
        /// writing g in POU A and then in POU B sets writtenMoreThanOnce, while writing it twice in
        /// A does not.
        /// </summary>
        void CheckWritingToGlobals(i_Variable var)
        {
            if (var is a_SymbolicVariable)
            {
                String name = ((a_SymbolicVariable)var).Identifier.Image.ToLower();
                if (globalSymbolTable.ContainsKey(name)
                    && globalSymbolTable[name].kind == SymbolKind.Variable
                    && !(globalSymbolTable[name].symbol.Values[0] is IOTag))
                {
                    if (!rule350Table.ContainsKey(name))
                    {
                        // The first writer's POU and the identifier node are kept for the later
                        // report.
                        rule350Table.Add(name, new Rule350TableEntry(lastPOUName, ((a_SymbolicVariable)var).Identifier));
                    }
                    else
                    {
                        // Only a write from a different POU sets the flag. The strings are
                        // compared by value, and a null POU name counts as its own value.
                        if (rule350Table[name].firstPOUwhereWritten != lastPOUName)
                            rule350Table[name].writtenMoreThanOnce = true;
                    }
                }
            }
        }

        /// <summary>
        /// Raises E0360a when a global output is assigned again at a place that overlaps an earlier
        /// assignment, and links the two with R0002.
        /// </summary>
        void CheckWritingToOutputs(i_Variable var, INode assgmt)
        {
            if (var is a_SymbolicVariable)
            {
                a_SymbolicVariable svar = (a_SymbolicVariable)var;
                // Despite its name, hasSubscripts becomes true only when a dereference appears on
                // the variable or on any a_SymbolicVariable_S0 suffix. In that case the check is
                // skipped.
                bool hasSubscripts = svar.DerefList.Count != 0;
                foreach (i_SymbolicVariable_S0 suff in svar.SymbolicVariable_S0List)
                {
                    if (suff is a_SymbolicVariable_S0)
                    {
                        hasSubscripts = hasSubscripts || ((a_SymbolicVariable_S0)suff).DerefList.Count != 0;
                    }
                }

                if (!hasSubscripts) // this is because outputs can be arrays, and multiple assignments are okay for arrays if they are to different fields.
                {
                    String varstr = (new PrintAnalyzer()).Print((INode)var).ToLower();
                    String name = svar.Identifier.Image.ToLower();
                    if (globalSymbolTable.ContainsKey(name))
                    {
                        Node globalsym = globalSymbolTable[name].symbol;
                        // A global counts as an output when its details have type "Q", or when it
                        // is an IOTag whose name starts with o_ or os_. A global with no Values
                        // never qualifies.
                        if (globalsym.Values.Count > 0 && (
                            (globalsym.Values[0] is IODetails && ((IODetails)globalsym.Values[0]).type == "Q")
                            || (globalsym.Values[0] is IOTag && (name.StartsWith("o_") || name.StartsWith("os_"))))/* not sure about this second one, but sure helps for os_ things, and doesn't hurt anything else apparently.*/)
                        {
                            INode assignmentNodeFound = null;
                            // Every recorded output is scanned with SymbolsOverlap rather than
                            // matched by key, so writes to a and to a.b collide.
                            foreach (String key in rule360aTable.Keys)
                            {
                                if (SymbolsOverlap(rule360aTable[key].var, svar))
                                {
                                    assignmentNodeFound = rule360aTable[key].assignment;
                                    break;
                                }
                            }
                            // With no overlap, the write is recorded under its lowercased printed
                            // form.
                            if (assignmentNodeFound != null)
                            {
                                addUniqueMessage("E0360a", assgmt);
                                addReference("R0002", assignmentNodeFound, "E0360a", assgmt);
                            }
                            else
                                rule360aTable.Add(varstr, new Rule360aTableEntry(svar, assgmt));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether two variable references may address the same storage. For example,
        /// a[1].x and a[2].x do not overlap, while a[i] and a[2] do, and so do a and a.x.
        /// </summary>
        bool SymbolsOverlap(i_SymbolicVariable var1, i_SymbolicVariable var2)
        {
            if (!(var1 is a_SymbolicVariable) || !(var2 is a_SymbolicVariable))
                return false;
            Extended_a_SymbolicVariable extendedvar1 = (Extended_a_SymbolicVariable)var1;
            Extended_a_SymbolicVariable extendedvar2 = (Extended_a_SymbolicVariable)var2;
            // Only the first n suffixes are compared, where n is the smaller suffix count. Extra
            // suffixes on the longer reference are ignored, so a prefix overlaps the whole.
            int n = extendedvar1.SymbolicVariable_S0Count;
            if (n > extendedvar2.SymbolicVariable_S0Count)
                n = extendedvar2.SymbolicVariable_S0Count;
            if (extendedvar1.Identifier.Image.ToLower() != extendedvar2.Identifier.Image.ToLower())
                return false;
            // Any dereference on either side makes the result false.
            if (extendedvar1.DerefCount > 0 || extendedvar2.DerefCount > 0)
                return false;
            for (int i = 0; i < n; i++)
            {
                // At a position where both suffixes are subscript lists, provably disjoint
                // subscripts prove there is no overlap.
                if ((extendedvar1.SymbolicVariable_S0(i) is i_SubscriptList)
                    && (extendedvar2.SymbolicVariable_S0(i) is i_SubscriptList)
                    && (!IsOverlappingSubscriptList(extendedvar1.SymbolicVariable_S0(i), extendedvar2.SymbolicVariable_S0(i))))
                {
                    return false;
                }
                // At a position where both suffixes are field selections, different field names,
                // compared without regard to case, prove there is no overlap.
                if ((extendedvar1.SymbolicVariable_S0(i) is a_SymbolicVariable_S0_S0_A1)
                    && (extendedvar2.SymbolicVariable_S0(i) is a_SymbolicVariable_S0_S0_A1))
                {
                    a_SymbolicVariable_S0_S0_A1 n1 = (a_SymbolicVariable_S0_S0_A1)extendedvar1.SymbolicVariable_S0(i);
                    a_SymbolicVariable_S0_S0_A1 n2 = (a_SymbolicVariable_S0_S0_A1)extendedvar2.SymbolicVariable_S0(i);
                    if (((t_Identifier)n1.FieldSelector).Image.ToLower() != ((t_Identifier)n2.FieldSelector).Image.ToLower())
                        return false;
                }
            }
            // When both have the trailing S1 part, their integer literals must be equal. When only
            // one has it, the result is false.
            if (extendedvar1.SymbolicVariable_S1 == null && extendedvar2.SymbolicVariable_S1 == null)
                return true;
            else if (extendedvar1.SymbolicVariable_S1 != null 
                && extendedvar2.SymbolicVariable_S1 != null)
            {
                long n1 = GetIntegerLiteral((i_Expression)extendedvar1.SymbolicVariable_S1Direct.IntegerLiteral);
                long n2 = GetIntegerLiteral((i_Expression)extendedvar2.SymbolicVariable_S1Direct.IntegerLiteral);
                return n1 == n2;
            }

            return false;
        }

        /// <summary>
        /// Compares subscripts position by position, for as many positions as node1 has, so node2
        /// must have at least that many. For example, [1,2] and [1,3] are disjoint at the second
        /// position.
        /// </summary>
        bool IsOverlappingSubscriptList(INode node1, INode node2)
        {
            List<i_Subscript> List1 = ((Extended_a_SubscriptList)node1).AllSubscripts;
            List<i_Subscript> List2 = ((Extended_a_SubscriptList)node2).AllSubscripts;
            for (int i = 0; i < List1.Count; i++)
            {
                i_Expression n1 = (i_Expression)List1[i];
                i_Expression n2 = (i_Expression)List2[i];
                // A variable subscript on either side counts as an overlap, and it ends the scan
                // at once.
                if (n1 is i_SymbolicVariable || n2 is i_SymbolicVariable)
                    return true;
                // Only a constant in node1 can prove the lists disjoint. Any other pair of
                // expressions leaves the question open, and the scan moves on.
                if (n1 is i_Constant && GetIntegerLiteral(n1) != GetIntegerLiteral(n2))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Type-checks a chain of binary operands, reporting E0260 for each operand that does not
        /// fit. a_Term and a_AddExpression get special rules for TIME and for date or time-of-day
        /// types.
        /// </summary>
        void TypeCheckBinaryExpression(i_Expression node)
        {
            // node[0] is the first operand. Each later node[i] holds the operator token at [0] and
            // the operand at [1].
            i_TypeSpec lastTypeSpec = (i_TypeSpec)node[0].Values[node[0].Values.Count - 1];
            // By default, each later operand is checked against the first operand's type. In a + b
            // + c, both b and c are checked against the type of a.
            i_TypeSpec rightTypeSpec = lastTypeSpec;
            if (node.Count > 1)
            {
                for (int i = 1; i < node.Count; ++i)
                {
                    i_Expression rightTypeNode = (i_Expression)node[i][1];
                    i_Expression leftTypeNode = rightTypeNode;
                    bool skipCheck = false;
                    // These settings carry over to later operands. Once TIME is seen, every later
                    // operand is checked against __ANY_NUM_OR_BIT.
                    if (node is a_Term)
                    {
                        if (lastTypeSpec is t_ElementaryTypeName
                            && ((t_ElementaryTypeName)lastTypeSpec).Image == "TIME")
                        {
                            rightTypeSpec = analyzerHelper.MakeTypeSpec("__ANY_NUM_OR_BIT");
                        }
                        else
                        {
                            i_TypeSpec newLastTypeSpec = (i_TypeSpec)rightTypeNode.Values[rightTypeNode.Values.Count - 1];
                            if (newLastTypeSpec is t_ElementaryTypeName
                                && ((t_ElementaryTypeName)newLastTypeSpec).Image == "TIME")
                            {
                                // When only the right operand is TIME, the roles swap: the first
                                // operand is checked against __ANY_NUM_OR_BIT.
                                lastTypeSpec = newLastTypeSpec;
                                leftTypeNode = (i_Expression)node[0];
                                rightTypeSpec = analyzerHelper.MakeTypeSpec("__ANY_NUM_OR_BIT");
                            }
                        }

                        if (lastTypeSpec is t_ElementaryTypeName
                            && (((t_ElementaryTypeName)lastTypeSpec).Image == "TIME_OF_DAY"
                            || ((t_ElementaryTypeName)lastTypeSpec).Image == "TOD"
                            || ((t_ElementaryTypeName)lastTypeSpec).Image == "DATE"
                            || ((t_ElementaryTypeName)lastTypeSpec).Image == "DT"))
                        {
                            i_TypeSpec newLastTypeSpec = (i_TypeSpec)rightTypeNode.Values[rightTypeNode.Values.Count - 1];
                            if (newLastTypeSpec is t_ElementaryTypeName
                                && (((t_ElementaryTypeName)newLastTypeSpec).Image == "TIME_OF_DAY"
                                || ((t_ElementaryTypeName)newLastTypeSpec).Image == "TOD"
                                || ((t_ElementaryTypeName)newLastTypeSpec).Image == "DATE"
                                || ((t_ElementaryTypeName)newLastTypeSpec).Image == "DT"))
                            {
                                // Two date or time-of-day operands in an a_Term set skipCheck,
                                // which forces the E0260 report.
                                skipCheck = true;
                            }
                        }
                    }
                    else if (node is a_AddExpression)
                    {
                        if (lastTypeSpec is t_ElementaryTypeName
                            && (((t_ElementaryTypeName)lastTypeSpec).Image == "TIME_OF_DAY"
                            || ((t_ElementaryTypeName)lastTypeSpec).Image == "TOD"
                            || ((t_ElementaryTypeName)lastTypeSpec).Image == "DATE"
                            || ((t_ElementaryTypeName)lastTypeSpec).Image == "DT"))
                        {
                            // A date or time-of-day value on the left needs a TIME operand on the
                            // right. When such a value is on the right, the first operand must be
                            // TIME instead.
                            rightTypeSpec = analyzerHelper.MakeTypeSpec("TIME");
                        }
                        else
                        {
                            i_TypeSpec newLastTypeSpec = (i_TypeSpec)rightTypeNode.Values[rightTypeNode.Values.Count - 1];
                            if (newLastTypeSpec is t_ElementaryTypeName
                                && (((t_ElementaryTypeName)newLastTypeSpec).Image == "TIME_OF_DAY"
                                || ((t_ElementaryTypeName)newLastTypeSpec).Image == "TOD"
                                || ((t_ElementaryTypeName)newLastTypeSpec).Image == "DATE"
                                || ((t_ElementaryTypeName)newLastTypeSpec).Image == "DT"))
                            {
                                lastTypeSpec = newLastTypeSpec;
                                leftTypeNode = (i_Expression)node[0];
                                rightTypeSpec = analyzerHelper.MakeTypeSpec("TIME");
                            }
                        }
                    }
                    if (skipCheck || !CompatibleNode(leftTypeNode, rightTypeSpec))
                    {
                        PrintAnalyzer printer = new PrintAnalyzer();
                        String leftname = printer.Print((INode)node[0]);
                        String rightname = printer.Print((INode)rightTypeSpec);
                        // In the message, the first operand is paired with the type it was checked
                        // against, and the current operand with its own type. For example: "cannot
                        // apply '*': 'a' is 'INT' and 'b' is 'REAL'".
                        String op = ((Token)node[i][0]).Image;
                        String leftname2 = printer.Print((INode)rightTypeNode);
                        String rightname2 = printer.Print((INode)(i_TypeSpec)rightTypeNode.Values[rightTypeNode.Values.Count - 1]);
                        String more_info = string.Format("cannot apply '{2}': '{0}' is '{1}' and '{3}' is '{4}'",
                            leftname, rightname, op, leftname2, rightname2);
                        addMessage("E0260", node, more_info);
                    }
                }
            }
        }

        /// <summary>
        /// Checks an expression against a type alone, passing null as the right node.
        /// </summary>
        bool CompatibleNode(i_Expression leftNode, i_TypeSpec rightTypeSpec)
        {
            // a convenience helper function
            i_TypeSpec leftTypeSpec = (i_TypeSpec)leftNode.Values[leftNode.Values.Count - 1];
            return CompatibleNodes(leftNode, leftTypeSpec, null, rightTypeSpec);
        }

        /// <summary>
        /// Reads both type annotations from the last entries of Values and passes the nodes and
        /// types on to the four-argument overload.
        /// </summary>
        bool CompatibleNodes(i_Expression leftNode, i_Expression rightNode)
        {
            // a convenience helper function
            i_TypeSpec leftTypeSpec = (i_TypeSpec)leftNode.Values[leftNode.Values.Count - 1];
            i_TypeSpec rightTypeSpec = (i_TypeSpec)rightNode.Values[rightNode.Values.Count - 1];
            return CompatibleNodes(leftNode, leftTypeSpec, rightNode, rightTypeSpec);
        }
    }
}
