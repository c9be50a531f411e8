using System;
using System.Collections;
using System.Collections.Generic;
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;


namespace CytaRel
{
    /// <summary>
    /// A RulesAnalyzer performs different checks of DRAVEVIO ST code.
    /// </summary>
    /// <remarks>Requires that <see cref="ConditionalTransformer"/> has already run successfully,
    /// otherwise an exception will be thrown.</remarks>
    public sealed partial class RulesAnalyzer : TrackingAnalyzer
    {
        /// <summary>
        /// The <see cref="TypeAnnotator"/> that was run on the same document, too.
        /// </summary>
        private TypeAnnotator annotator;

        /// <summary>
        /// The <see cref="ConditionalTransformer"/> that was run on the same document, too.
        /// </summary>
        private ConditionalTransformer conditionalTransform;

        /// <summary>
        /// Reference to the <see cref="LDToSTTransformer"/>'s symboltable
        /// </summary>
        public Dictionary<string, POUTableElement> globalSymbolTable;

        /// <summary>
        /// Helper object to use <see cref="AnalyzerHelper"/>'s methods
        /// </summary>
        private AnalyzerHelper analyzerHelper;

        /// <summary>
        /// Tracks expression nesting level for rule 220.
        /// </summary>
        private int exprNesting = 0;

        /// <summary>
        /// Tracks number of operands in the currently analyzed expression for rule 220.
        /// </summary>
        private int operandCount = 0;

        /// <summary>
        /// Tracks number of operators in the currently analyzed expression for rule 220.
        /// </summary>
        private int operatorCount = 0;

        /// <summary>
        /// Memory map for rule 130
        /// </summary>
        private Dictionary<string, Dictionary<long, MemMapEntry>> memoryMap = new Dictionary<string, Dictionary<long, MemMapEntry>>();

        /// <summary>
        /// Stack for pessimistic data flow analysis for rule 270
        /// </summary>
        private Stack<System.Array> rule270Stack = new Stack<System.Array>();

        /// <summary>
        /// Simple table for rule 170
        /// </summary>
        private Dictionary<string, bool> rule170Table;

        /// <summary>
        /// Flow-sensitive pointer analysis structure for rule 160b
        /// </summary>
        private Dictionary<i_SymbolicVariable, INode> rule160bPointerTable = new Dictionary<i_SymbolicVariable, INode>();

        /// <summary>
        /// Flow-sensitive value analysis structure for rule 160b
        /// </summary>
        private Dictionary<i_SymbolicVariable, INode> rule160bValueTable = new Dictionary<i_SymbolicVariable, INode>();

        /// <summary>
        /// Flow-sensitive pointer analysis structure for rule 150d
        /// </summary>
        private Dictionary<i_SymbolicVariable, INode> rule150dPointerTable = new Dictionary<i_SymbolicVariable, INode>();

        /// <summary>
        /// Flow-sensitive value analysis structure for rule 150d
        /// </summary>
        private Dictionary<i_SymbolicVariable, INode> rule150dValueTable = new Dictionary<i_SymbolicVariable, INode>();

        /// <summary>
        /// Stack for rules 150 and 160
        /// </summary>
        private Stack<Rule150160StackEntry> rule150160Stack = new Stack<Rule150160StackEntry>();

        /// <summary>
        /// Master value table for rule 340a.
        /// </summary>
        private Stack<Dictionary<string, Rule340aTableEntry>> rule340aTableStack;

        /// <summary>
        /// The current level of the rule 340a value tables.
        /// </summary>
        private Dictionary<string, Rule340aTableEntry> rule340aCurrentLevel;

        private Dictionary<string, Rule350TableEntry> rule350Table = new Dictionary<string, Rule350TableEntry>();

        private Dictionary<string, Rule360aTableEntry> rule360aTable = new Dictionary<string, Rule360aTableEntry>();

        /// <summary>
        /// Last line of the last encountered top-level expression statement, for rule 240 warnings suppression
        /// </summary>
        private int lastStatementLine;

        /// <summary>
        /// Parse node of the last encountered top-level expression statement (for adding messages)
        /// </summary>
        private INode lastStatementNode;

        private i_Expression lastTempAssignedValue;

        // "Normalize" top-level and statement-nested parens for expression depth counting

        private int parenNestingLevel;

        private Node topLevelParen;

        private Node lastTopLevelParen;

        private int lastVarDeclLine;

        /// <summary>
        /// Marks the node of a declaration block with non-safe I/O.
        /// </summary>
        private INode hasNoneSafeIO;

        private INode hasSafeIO;

        private INode hasNonIO;

        /// <summary>
        /// For rules 210-230.
        /// [2] = 0 means VarInput block, 1 means VarOutput block, 2 means VarInOut block, 3 means VarExternal block, respectively
        /// [3] = 0 means safe IO, 1 means none safe IO, 2 means "variable" OR IF
        /// </summary>
        private Node[,,,] declBlockPresent;

        private Node lastglobalWithSafeIOs;

        private Node lastglobalWithNonSafeIOs;

        private static Dictionary<int, DeclarationClass> declarationClassFromId;

        /// <summary>
        /// The declaration classes are built once per type, before any instance runs.
        /// </summary>
        static RulesAnalyzer()
        {
            declarationClassFromId = new Dictionary<int, DeclarationClass>();
            RulesAnalyzerInitDeclClasses();
        }

        /// <summary>
        /// Initializes a new RulesAnalyzer.
        /// </summary>
        /// <param name="annotator">a <see cref="TypeAnnotator"/> that has run on the same document</param>
        /// <param name="ldTransformer">A <see cref="LDToSTTransformer"/> that has run on the same document</param>
        /// <param name="conditionalTransform">A <see cref="ConditionalTransformer"/> that has run on the same document</param>
        /// <param name="progressReporter"></param>
        /// <param name="progressMessage"></param>
        public RulesAnalyzer( TypeAnnotator annotator, LDToSTTransformer ldTransformer, ConditionalTransformer conditionalTransform,
            IProgressReporter progressReporter, string progressMessage) : base (progressReporter, progressMessage)
        {
            this.annotator = annotator;
            this.conditionalTransform = conditionalTransform;
            // Symbol lookups use the LD transformer's table, so that transformer must have filled
            // it for the same document.
            this.globalSymbolTable = ldTransformer.globalSymbolTable;
            // Messages go into the ConditionalTransformer's list, so all findings end up in one
            // collection.
            this.messages = conditionalTransform.messages;
            this.analyzerHelper = new AnalyzerHelper(this);
        }

        /// <summary>
        /// Initializes a new RulesAnalyzer without reporting .
        /// </summary>
        /// <param name="annotator">a <see cref="TypeAnnotator"/> that has run on the same document</param>
        /// <param name="ldTransformer">A <see cref="LDToSTTransformer"/> that has run on the same document</param>
        /// <param name="conditionalTransform">A <see cref="ConditionalTransformer"/> that has run on the same document</param>
        public RulesAnalyzer( TypeAnnotator annotator, LDToSTTransformer ldTransformer, ConditionalTransformer conditionalTransform)
        {
            this.annotator = annotator;
            this.conditionalTransform = conditionalTransform;
            this.globalSymbolTable = ldTransformer.globalSymbolTable;
            this.messages = conditionalTransform.messages;
            this.analyzerHelper = new AnalyzerHelper(this);
        }

        /// <summary>
        /// Initializes per-run data structures.
        /// </summary>
        /// <param name="node">Root node of the parse tree</param>
        /// <returns>The analyzed tree</returns>
        public override INode Analyze( INode node)
        {
            // Running without a completed ConditionalTransformer throws before any tree is walked.
            if (this.conditionalTransform == null || !this.conditionalTransform.Done)
            {
                throw new Exception("RulesAnalyzer can't run without a ConditionalTransformer having successfully run before");
            }

            return base.Analyze(node);
        }

        /// <summary>
        /// Called when exiting a production.
        /// </summary>
        /// <param name="node">Production node</param>
        ///
        /// <returns>Returns the node itself</returns>
        public override i_SymbolicVariable Exit(a_SymbolicVariable node)
        {
            // Declarations are not variable uses, so none of the usage rules apply there.
            if (inVarDecl || inTypeDecl) return base.Exit(node);

            string baseName = node.Identifier.Image.ToLower();

            // Operands are only counted inside an expression. Function call arguments are
            // excluded, so a call counts as a whole rather than per argument.
            if (exprNesting > 0 && !inFunctionCall) operandCount++;

            // A name that is neither local to the current POU nor a non-variable global, such as a
            // POU or type, is reported as undeclared or global use.
            if (lastPOUName != null && globalSymbolTable.ContainsKey(lastPOUName) && globalSymbolTable[lastPOUName].localSymbols.ContainsKey(baseName) == false)
            {
                if (globalSymbolTable.ContainsKey(baseName) == false || globalSymbolTable[baseName].kind == SymbolKind.Variable)
                    addMessage("E0040", node, node.Identifier.Image);
            }

            CheckArrayIndices(node);

            // rules 190 and 191

            INode curr = null;

            foreach (INode child in AnalyzerHelper.LinearizeSymbolicVariable(node))
            {
                if (curr != null)
                {
                    // Each selector is judged by the type annotated on the element before it,
                    // which is why the first element only sets curr.
                    if (curr.Values.Count > 0 && (curr.Values[curr.Values.Count - 1] is i_TypeSpec))
                    {
                        i_TypeSpec type = (i_TypeSpec)curr.Values[curr.Values.Count - 1];

                        type = this.ExpandTypeSpec(type);

                        if (child is a_SymbolicVariable_S0_S0_A1)
                        {
                            // Access to the current program's own fields is not a foreign POU
                            // access, so only other programs qualify.
                            if ((type is a_FunctionBlockDeclaration) || (type is a_FunctionDeclaration) ||
                                ((type is a_ProgramDeclaration) && ((a_ProgramDeclaration)type).Identifier.Image.ToLower() != this.lastPOUName))
                            {
                                string pouName = null;

                                if (type is a_FunctionBlockDeclaration) pouName = ((a_FunctionBlockDeclaration)type).Identifier.Image.ToLower();
                                else if (type is a_ProgramDeclaration) pouName = ((a_ProgramDeclaration)type).Identifier.Image.ToLower();

                                i_TypeSpec lastType = (i_TypeSpec)((Node)node).Values[((Node)node).Values.Count - 1];

                                // Access to an action is excluded from rules 190 and 191.
                                if (pouName != null && !(lastType is t_ElementaryTypeName && ((t_ElementaryTypeName)lastType).Image == "(action type)"))
                                {
                                    string fieldName = ((t_Identifier)((a_SymbolicVariable_S0_S0_A1)child).FieldSelectorDirect).Image.ToLower();

                                    i_VarClass varClass = this.GetVarClass(this.globalSymbolTable[pouName].localSymbols[fieldName].symbol);

                                    // Reading or writing another POU's interface variables from
                                    // outside gives W0190. The loop stops there, so each variable
                                    // yields at most this one finding.
                                    if (varClass is t_StringVarInput || varClass is t_StringVarOutput || varClass is t_StringVarInOut)
                                    {
                                        this.addUniqueMessage("W0190", node);
                                        break;
                                    }
                                    else if (varClass is t_StringVar || varClass is t_StringVarTemp)
                                    {
                                        // Assigning to a non-interface field of another POU gives
                                        // E0191a.
                                        if (node.Parent is a_VariableStatement && ((a_VariableStatement)node.Parent).VariableStatement_S0 is a_VariableStatement_S0_A2)
                                        {
                                            this.addUniqueMessage("E0191a", node);
                                            break;
                                        }
                                        else if (node.Parent is a_PrimaryExpression_A3) // ADR, BITADR
                                        {
                                            a_PrimaryExpression_A3 n = (a_PrimaryExpression_A3)node.Parent;

                                            // Taking the address of such a field with ADR or
                                            // BITADR gives M0191b. Any other use directly under
                                            // this expression ends the check without a message.
                                            if (n.PrimaryExpression_A3_S0 is t_Identifier && (((t_Identifier)n.PrimaryExpression_A3_S0).Image.ToLower() == "adr" ||
                                                ((t_Identifier)n.PrimaryExpression_A3_S0).Image.ToLower() == "bitadr"))
                                            {
                                                this.addUniqueMessage("M0191b", node);
                                            }
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                    }
                }

                curr = child;
            }

            // E0370 is raised when no known POU context exists. It is also raised when a global
            // variable is used, unless the current POU has id 2051.
            if (this.lastPOUName == null ||
                !this.globalSymbolTable.ContainsKey(this.lastPOUName) ||
                (this.lastPOU.GetId() != (int) ABBSTConstants.PROGRAM_DECLARATION &&
                this.globalSymbolTable.ContainsKey(baseName) &&
                this.globalSymbolTable[baseName].kind == SymbolKind.Variable))
            {
                this.addUniqueMessage("E0370", node);
            }

            return base.Exit(node);
        }

        // rules 160-a, 160-b

        private void CheckArrayIndices(a_SymbolicVariable node)
        {
            // Without a type annotation on the identifier there is nothing to check indices
            // against.
            if (node.Identifier.Values.Count == 0) return;

            i_TypeSpec type = (i_TypeSpec)node.Identifier.Values[node.Identifier.Values.Count - 1];

            string varScope = (this.lastPOUName != null && this.globalSymbolTable.ContainsKey(this.lastPOUName)) ? this.lastPOUName : null;

            // A name that is not local but is a global symbol resolves its bound constants
            // globally. Structure-typed variables are treated the same way.
            if ((varScope == null || !globalSymbolTable[varScope].localSymbols.ContainsKey(node.Identifier.Image.ToLower())) &&
                 globalSymbolTable.ContainsKey(node.Identifier.Image.ToLower()))
            {
                varScope = null;
            }
            else if (type is i_StructureSpecification)
            {
                varScope = null;
            }

            foreach (i_SymbolicVariable_S0 idx in ((Extended_a_SymbolicVariable)node).AllSelectors)
            {
                if (idx is a_SymbolicVariable_S0_S0_A1)
                {
                    i_FieldSelector field = ((a_SymbolicVariable_S0_S0_A1)idx).FieldSelector;

                    if (type is t_Identifier)
                    {
                        // A field access on a named type switches the lookup scope. A POU type
                        // makes its locals the scope, while a user type is replaced by its type
                        // specification so the field can be resolved.
                        if ((varScope == null) || !this.globalSymbolTable[varScope].localSymbols.ContainsKey(((t_Identifier)type).Image.ToLower()))
                        {
                            if (this.globalSymbolTable.ContainsKey(((t_Identifier)type).Image.ToLower()))
                            {
                                string variableName = ((t_Identifier)type).Image.ToLower();

                                if (globalSymbolTable[variableName].kind == SymbolKind.POU)
                                {
                                    varScope = variableName;
                                }
                                else if (globalSymbolTable[variableName].kind == SymbolKind.Type)
                                {
                                    varScope = null;
                                    type = globalSymbolTable[variableName].typeSpec;
                                }
                                else if (globalSymbolTable[variableName].kind == SymbolKind.Variable)
                                {
                                    varScope = null;
                                }

                            }
                        }

                    }

                    // The type is advanced to the selected field's type before the next selector
                    // is examined.
                    type = this.analyzerHelper.GetEvalTypeSpecDotAccess((t_Identifier)field, type);
                }
                else if (idx is a_SubscriptList)
                {
                    int arrayIdx = 0;
                    a_SubscriptList subscripts = (a_SubscriptList)idx;

                    i_TypeSpec newType = this.ExpandTypeSpec(type);

                    if (!(newType is a_ArraySpecification))
                    {
                        // Once a subscript is applied to something that does not expand to an
                        // array, the remaining selectors of this variable are not checked.
                        break;
                    }

                    a_ArraySpecification cur = (a_ArraySpecification)newType;

                    // After subscripting, the tracked type becomes the element type annotated on
                    // the subscript list. Any following field or subscript is resolved against it.
                    type = (i_TypeSpec)subscripts.Values[subscripts.Values.Count - 1];


                    // One bound pair is kept per declared dimension, indexed in declaration order.
                    long[] lower = new long[((Extended_a_ArraySpecification)cur).SubrangeCount];
                    long[] upper = new long[((Extended_a_ArraySpecification)cur).SubrangeCount];

                    foreach (a_Subrange subrange in ((Extended_a_ArraySpecification)cur).AllSubranges)
                    {

                        if (subrange.Subrange_S1 is a_Subrange_S1_A3)
                        {
                            // A real-valued lower bound is cast to long, which truncates any
                            // fractional part.
                            lower[arrayIdx] = (long)this.GetRealLiteral(((a_Subrange_S1_A3)(subrange.Subrange_S1)).RealLiteral1);
                        }
                        else if (subrange.Subrange_S1 is a_Subrange_S1_A0)
                        {
                            lower[arrayIdx] = this.GetIntegerLiteral((i_Expression)((a_Subrange_S1_A0)(subrange.Subrange_S1)).IntegerLiteral);
                        }
                        else if (subrange.Subrange_S1 is a_Subrange_S1_A1)
                        {
                            lower[arrayIdx] = this.GetIntegerLiteral((i_Expression)((a_Subrange_S1_A1)(subrange.Subrange_S1)).BitStringLiteral);
                        }
                        else if (subrange.Subrange_S1 is a_Subrange_S1_A2)
                        {
                            // Named constants in bounds are resolved in the current scope. That
                            // scope is null for globals and structure members.
                            lower[arrayIdx] = this.GetIntegerLiteral((i_Expression)((a_Subrange_S1_A2)(subrange.Subrange_S1)).Identifier, varScope);
                        }

                        // The sign is a separate token, so it is applied after the magnitude has
                        // been read.
                        if (subrange.Subrange_S0 is t_Minus)
                        {
                            lower[arrayIdx] *= -1;
                        }

                        i_RangeEnd_S1 tmp = null;

                        // A range end is either wrapped with an optional sign or given bare. The
                        // unwrapped form carries no minus, so it is never negated.
                        if (subrange.RangeEnd is a_RangeEnd)
                        {
                            tmp = ((a_RangeEnd)subrange.RangeEnd).RangeEnd_S1;
                        }
                        else
                        {
                            tmp = (i_RangeEnd_S1)subrange.RangeEnd;
                        }

                        upper[arrayIdx] = this.GetIntegerLiteral((i_Expression)tmp, varScope);


                        if (subrange.RangeEnd is a_RangeEnd &&
                            ((a_RangeEnd)subrange.RangeEnd).RangeEnd_S0 is t_Minus)
                        {
                            upper[arrayIdx] *= -1;
                        }

                        arrayIdx++;
                    }

                    arrayIdx = 0;

                    foreach (i_Subscript subscript in ((Extended_a_SubscriptList)subscripts).AllSubscripts)
                    {
                        // rule 160-a

                        if (!this.IsIntegerConstantVarOrLiteral((i_Expression)subscript))
                        {
                            if (subscript is i_SymbolicVariable)
                            {
                                i_SymbolicVariable symVar = (i_SymbolicVariable)subscript;

                                // rule 160-b

                                if (this.lastPOU != null)
                                {
                                    i_SymbolicVariable fulfillerCandidate = null;

                                    // The first pointer-table entry that overlaps the subscript is
                                    // taken as the fulfiller. Its node gets the M0160b message,
                                    // and a reference links it to the subscript.
                                    foreach (i_SymbolicVariable other in this.rule160bPointerTable.Keys)
                                    {
                                        if (SymbolsOverlap(other, symVar))
                                        {
                                            fulfillerCandidate = other;
                                            break;
                                        }
                                    }

                                    if (fulfillerCandidate != null)
                                    {
                                        this.addUniqueMessage("M0160b", this.rule160bPointerTable[fulfillerCandidate]);
                                        this.addReference("R0002", symVar, "M0160b", this.rule160bPointerTable[fulfillerCandidate]);
                                    }

                                    // Dictionary.Add throws if the same key is already present in
                                    // the value table.
                                    this.rule160bValueTable.Add(symVar, (INode)symVar);
                                }


                                // rule 160-a

                                bool satisfied = false;
                                // The stack is copied so it can be walked by position without
                                // popping the guards of enclosing statements.
                                Rule150160StackEntry[] entries = this.rule150160Stack.ToArray();

                                for (int i = 0; i < entries.Length; i++)
                                {

                                    // Stack.ToArray lists the innermost guard first. Scanning
                                    // stops at the first tainted guard, so no guard beyond it can
                                    // vouch for the index.
                                    if (entries[i].guardsTainted) break;

                                    i_Expression guard = entries[i].guard;

                                    if (guard is a_Comparison)
                                    {
                                        a_Comparison comp = (a_Comparison)guard;

                                        i_Expression operand1 = comp.EquExpression;
                                        INode operator_ = comp.Comparison_S0Direct(0).Comparison_S0_S0;
                                        i_Expression operand2 = comp.Comparison_S0Direct(0).EquExpression;

                                        // An equality in the THEN branch, or an inequality in the
                                        // ELSE branch, pins the subscript to a single constant.
                                        // That constant then only needs to lie within the declared
                                        // bounds.
                                        if ((entries[i].inThen && (operator_ is t_Equal)) ||
                                            (entries[i].inElse && (operator_ is t_Noteq)))
                                        {
                                            if ((IsSameTree(subscript, operand1) && this.IsIntegerConstantVarOrLiteral(operand2)) ||
                                                (IsSameTree(subscript, operand2) && this.IsIntegerConstantVarOrLiteral(operand1)))
                                            {
                                                long op;
                                                if (this.IsIntegerConstantVarOrLiteral(operand2)) op = this.GetIntegerLiteral(operand2);
                                                else op = this.GetIntegerLiteral(operand1);

                                                // Bounds are inclusive, matching the subrange limits
                                                // taken from the array declaration.
                                                if (op >= lower[arrayIdx] && op <= upper[arrayIdx])
                                                {
                                                    satisfied = true;
                                                    break;
                                                }

                                            }
                                        }
                                    }

                                    // Only a guard of exactly two AND-ed comparisons in the THEN
                                    // branch is treated as a range check. A direct comparison of
                                    // the subscript against an integer constant is required on
                                    // each side.
                                    if (entries[i].inThen && guard is a_AndExpression &&
                                        (((a_AndExpression)guard).Comparison is a_EquExpression) &&
                                        (((a_AndExpression)guard).AndExpression_S0Direct(0).Comparison is a_EquExpression))
                                    {
                                        bool lowerSatisfied = false;
                                        bool upperSatisfied = false;

                                        a_EquExpression[] equExprs = new a_EquExpression[2];

                                        equExprs[0] = (a_EquExpression)((a_AndExpression)guard).Comparison;
                                        equExprs[1] = (a_EquExpression)((a_AndExpression)guard).AndExpression_S0Direct(0).Comparison;

                                        for (int exprIdx = 0; exprIdx <= 1; exprIdx++)
                                        {
                                            i_Expression operand1 = equExprs[exprIdx].AddExpression;
                                            INode operator_ = equExprs[exprIdx].EquExpression_S0Direct(0).ComparisonOperator;
                                            i_Expression operand2 = equExprs[exprIdx].EquExpression_S0Direct(0).AddExpression;



                                            if ((IsSameTree(subscript, operand1) && this.IsIntegerConstantVarOrLiteral(operand2)) ||
                                                (IsSameTree(subscript, operand2) && this.IsIntegerConstantVarOrLiteral(operand1)))
                                            {
                                                bool greater = false;

                                                if (operator_ is t_Greater || operator_ is t_Groreq) greater = true;

                                                long op;
                                                if (this.IsIntegerConstantVarOrLiteral(operand2)) op = this.GetIntegerLiteral(operand2);
                                                else
                                                {
                                                    op = this.GetIntegerLiteral(operand1);
                                                    // With the constant on the left, the direction
                                                    // reverses: "c > i" bounds i from above, just as "i
                                                    // < c" does.
                                                    greater = !greater;
                                                }

                                                long eq = 0;

                                                if (operator_ is t_Less) eq = -1;
                                                if (operator_ is t_Greater) eq = 1;

                                                // The adjustment turns a strict comparison into an
                                                // inclusive bound. For "i > 0", op = 0, greater =
                                                // true and eq = 1, so the tested lower bound is 1.
                                                // For "10 > i", the constant is on the left, so
                                                // greater flips to false and eq becomes -1, giving
                                                // an upper bound of 9. Non-strict operators keep eq
                                                // = 0.
                                                if (this.IsIntegerConstantVarOrLiteral(operand1)) eq = -1 * eq;

                                                if (greater)
                                                {
                                                    if (op + eq >= lower[arrayIdx]) lowerSatisfied = true;
                                                }
                                                else
                                                {
                                                    if (op + eq <= upper[arrayIdx]) upperSatisfied = true;
                                                }

                                            }
                                        }

                                        // The index is only accepted when one conjunct proves the
                                        // lower bound and the other proves the upper bound; a
                                        // single bound is not enough.
                                        if (lowerSatisfied && upperSatisfied)
                                        {
                                            satisfied = true;
                                            break;
                                        }
                                    }
                                }


                                if (!satisfied)
                                {
                                    this.addUniqueMessage("E0160a", (INode)subscript);
                                }

                            }
                        }

                        // The counter advances for every subscript, so lower[arrayIdx] and
                        // upper[arrayIdx] stay aligned with the dimension being indexed.
                        arrayIdx++;
                    }
                }
            }
        }

        /// <summary>
        /// Called when exiting a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>Returns the node itself</returns>
        public override t_DirectVariable Exit(t_DirectVariable node)
        {
            if (inPOU && !inVarDecl)
                addUniqueMessage("E0100", node);

            if ((inPOU && inVarDecl) || inTypeDecl)
                addUniqueMessage("E0140", node);

            // rule 130

            IODetails details = (IODetails)node.Values[inGraphicalPart ? 1 : 0];

            // The overlap map only collects addresses met outside POUs. Direct variables used
            // inside POU code are reported by E0100 and E0140 instead.
            if (!inPOU)
            {
                // Type and module are concatenated into one key, so addresses only collide when
                // both the area type and the module are equal.
                string outerKey = details.type + details.module;

                if (memoryMap.ContainsKey(outerKey))
                {
                    Dictionary<long, MemMapEntry> innerMap = memoryMap[outerKey];

                    bool mismatch = false;

                    // A new address is checked bit by bit against the start offsets already
                    // stored, because a stored entry only records where it starts. For example,
                    // with an entry at offset 8 of size 8, a new address at offset 4 with size 8
                    // covers bits 4..11 and hits key 8 on its fifth bit.
                    for (int i = 0; i < details.size; i++)
                    {
                        // We can't just see if the exact key exists...
                        // if we are given a new key, we don't know how big the IO is
                        // therefore, we check with all the bits of the new size

                        if (innerMap.ContainsKey(details.bitOffset + i))
                        {
                            addUniqueMessage("E0130", node);

                            addReference("R0001", innerMap[details.bitOffset + i].node, "E0130", node);
                            mismatch = true;

                            break;
                        }
                    }

                    // We now check the exact size only if there was no mismatch before, obviously

                    if (!mismatch)
                    {
                        // This catches the opposite case, where the new start lies inside an
                        // earlier range that begins lower. For example, an entry at 8 with size 8
                        // covers 8..15, so a new address at 12 with size 1 matches because 12 >= 8
                        // and 12 < 16.
                        foreach (long key in innerMap.Keys)
                        {
                            if (details.bitOffset >= key && details.bitOffset < (key + innerMap[key].size))
                            {
                                addUniqueMessage("E0130", node);

                                addReference("R0001", innerMap[key].node, "E0130", node);
                                break;
                            }
                        }
                    }
                }


                if (!(memoryMap.ContainsKey(outerKey)))
                {
                    memoryMap.Add(outerKey, new Dictionary<long, MemMapEntry>());
                }

                Dictionary<long, MemMapEntry> memMap = (Dictionary<long, MemMapEntry>)memoryMap[outerKey];

                // If the memory area already exists, we update the size if necessary

                if (memMap.ContainsKey(details.bitOffset))
                {
                    // When an offset is reused, only the larger size is kept, so later overlap
                    // checks test against the widest range seen at that start. The reported
                    // reference node then switches to the wider declaration.
                    if (memMap[details.bitOffset].size < details.size)
                    {
                        memMap[details.bitOffset] = new MemMapEntry(details.size, node);
                    }
                }
                else
                {
                    memMap.Add(details.bitOffset, new MemMapEntry(details.size, node));
                }
            }


            // Flag-memory addresses are reported wherever they appear, independent of the overlap
            // check.
            if (details.type == "M")
            {
                addUniqueMessage("E0120", node);
            }

            return base.Exit(node);
        }

        /// <summary>
        /// Called when entering a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>The adjusted production node</returns>
        public override i_AssignmentStatement Enter(a_AssignmentStatement node)
        {
            BeginOpLevel();
            return base.Enter(node);
        }

        /// <summary>
        /// Called when entering a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>The adjusted production node</returns>
        public override i_Expression Enter(a_Expression node)
        {
            BeginExpression();
            return base.Enter(node);
        }

        /// <summary>
        /// Called when exiting a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>Returns the node itself</returns>
        public override i_Expression Exit(a_Expression node)
        {
            EndExpression(node);
            TypeCheckBinaryExpression(node);
            // Each expression kind marks its own precedence slot in the current assignment's level
            // set.
            SetOpLevel(node, 0);
            return base.Exit(node);
        }

        /// <summary>
        /// Rule 220
        /// </summary>
        private void BeginExpression()
        {
            // The counters are reset only for the outermost expression. Nested sub-expressions
            // accumulate into the same totals.
            if (exprNesting == 0)
            {
                operandCount = 0;
                operatorCount = 0;
            }

            exprNesting++;
        }

        /// <summary>
        /// Rule 220
        /// </summary>
        private void EndExpression(INode node)
        {
            // Limits are checked once, when the outermost expression closes. The rule fires when
            // there are more than ten operands or more than ten operators.
            exprNesting--;

            if (exprNesting == 0)
            {
                // ignore if op count is too high for graphical expressions,
                // due to IF-ELSE-based conversions

                if (operandCount > 10 && !inGraphical) addUniqueMessage("E0220a", node);
                if (operatorCount > 10 && !inGraphical) addUniqueMessage("E0220b", node);
            }
        }

        /// <summary>
        /// Rule 270
        /// </summary>
        private void BeginOpLevel()
        {
            // Each assignment gets a fresh set of precedence-level flags. The exits shown use
            // slots 0 to 5.
            this.rule270Stack.Push(new bool[8]);
        }

        /// <summary>
        /// Rule 270
        /// </summary>
        private void CheckAndEndOpLevel(INode node)
        {
            bool[] levels = (bool[])this.rule270Stack.Peek();

            int numLevels = 0;

            foreach (bool used in levels)
            {
                if (used) numLevels++;
            }

            // More than two distinct precedence levels in one statement is reported, except in
            // graphical parts.
            if (numLevels > 2 && !this.inGraphicalPart)
                this.addUniqueMessage("E0270", node);

            // The level set is popped only after evaluation, so an enclosing assignment's set
            // becomes current again.
            this.rule270Stack.Pop();
        }

        /// <summary>
        /// Rule 270
        /// </summary>
        private void SetOpLevel(Production node, int level)
        {
            // Outside an assignment, no level set is open and the level is not recorded.
            if (this.rule270Stack.Count > 0)
                ((bool[])this.rule270Stack.Peek())[level] = true;
        }

        /// <summary>
        /// Called when entering a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>The adjusted production node</returns>
        public override i_XorExpression Enter(a_XorExpression node)
        {
            BeginExpression();
            return base.Enter(node);
        }

        /// <summary>
        /// Called when exiting a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>Returns the node itself</returns>
        public override i_XorExpression Exit(a_XorExpression node)
        {
            EndExpression(node);
            TypeCheckBinaryExpression(node);
            SetOpLevel(node, 1);
            return base.Exit(node);
        }

        /// <summary>
        /// Called when entering a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>The adjusted production node</returns>
        public override i_AndExpression Enter(a_AndExpression node)
        {
            BeginExpression();
            return base.Enter(node);
        }

        /// <summary>
        /// Called when exiting a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>Returns the node itself</returns>
        public override i_AndExpression Exit(a_AndExpression node)
        {
            EndExpression(node);
            TypeCheckBinaryExpression(node);
            SetOpLevel(node, 2);
            return base.Exit(node);
        }

        /// <summary>
        /// Called when entering a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>The adjusted production node</returns>
        public override i_Comparison Enter(a_Comparison node)
        {
            BeginExpression();
            return base.Enter(node);
        }

        /// <summary>
        /// Called when exiting a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>Returns the node itself</returns>
        public override i_Comparison Exit(a_Comparison node)
        {
            EndExpression(node);
            TypeCheckBinaryExpression(node);
            SetOpLevel(node, 3);

            Extended_a_Comparison comp = (Extended_a_Comparison)node;

            List<i_EquExpression> exprs = comp.AllEquExpressions;

            // Can only run through all but the last expression, for that's the LHS of the comparison,
            // not the RHS
            for (int i = 0; i < exprs.Count - 1; i++)
            {
                i_EquExpression expr = exprs[i];
                Node rhsType = (Node)expr.Values[expr.Values.Count - 1];

                // REAL, LREAL and the generic real type are the types treated as real.
                if ((rhsType is t_ElementaryTypeName && (((t_ElementaryTypeName)rhsType).Image == "REAL" || ((t_ElementaryTypeName)rhsType).Image == "LREAL"))
                    || (rhsType is t_Identifier && ((t_Identifier)rhsType).Image == "__ANY_REAL"))
                {
                    if (this.rule150160Stack.Count > 0 && this.rule150160Stack.Peek().inCond)
                    {
                        // Inside a condition, a real comparison is only reported with the milder
                        // M0150b. This applies when it is not the guard itself, or not its first
                        // operator.
                        if ((object)this.rule150160Stack.Peek().guard != (object)expr.Parent || i != 0)
                            this.addUniqueMessage("M0150b", (INode)comp.AllEquOperators[i]);
                    }
                    else
                    {
                        // An exact real comparison outside any condition gets E0150a.
                        this.addUniqueMessage("E0150a", (INode)comp.AllEquOperators[i]);
                    }
                }
            }

            return base.Exit(node);
        }

        /// <summary>
        /// Called when entering a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>The adjusted production node</returns>
        public override i_EquExpression Enter(a_EquExpression node)
        {
            BeginExpression();
            return base.Enter(node);
        }

        /// <summary>
        /// Called when exiting a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>Returns the node itself</returns>
        public override i_EquExpression Exit(a_EquExpression node)
        {
            EndExpression(node);
            TypeCheckBinaryExpression(node);
            SetOpLevel(node, 4);
            return base.Exit(node);
        }

        /// <summary>
        /// Called when entering a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>The adjusted production node</returns>
        public override i_AddExpression Enter(a_AddExpression node)
        {
            BeginExpression();

            return base.Enter(node);
        }

        /// <summary>
        /// Called when exiting a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>Returns the node itself</returns>
        public override i_AddExpression Exit(a_AddExpression node)
        {
            EndExpression(node);
            TypeCheckBinaryExpression(node);
            SetOpLevel(node, 5);
            return base.Exit(node);
        }

        /// <summary>
        /// Called when entering a production.
        /// </summary>
        /// <param name="node">Production node</param>
        /// <returns>The adjusted production node</returns>
        public override i_Term Enter(a_Term node)
        {
            BeginExpression();
            return base.Enter(node);
        }
    }
}
