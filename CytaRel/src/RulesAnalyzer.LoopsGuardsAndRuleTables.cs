/*
 * Carries out several rule checks as callbacks of the Grammatica tree walk: Enter runs before a
 * node's children, Child runs as each child is attached, and Exit runs after. WHILE and REPEAT
 * conditions are bracketed by BeginOpLevel and CheckAndEndOpLevel. IF statements keep then/else
 * state on rule150160Stack, report REAL comparisons that lack a guard, and on exit merge their
 * assignment table into the enclosing level. Variable, type and structure-element initializers are
 * checked by resolving the target's type and testing each initial element against the scalar type
 * or the array element type.
 */
namespace CytaRel
{
using System;
using System.Collections;
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;
using System.Drawing;
using System.Collections.Generic;
public sealed partial class RulesAnalyzer : TrackingAnalyzer
{

#region Rule 270

    public override i_ForList Exit(a_ForList node)
	{
	    // With the optional part present, the operator level is checked and closed on that part's
	    // expression; without it, the top of rule270Stack is popped instead.
	    if (node.ForList_S0Direct != null)
	    {
	        CheckAndEndOpLevel(node.ForList_S0Direct.Expression);
	    }
	    else
	    {
	        rule270Stack.Pop();
	    }

		return base.Exit(node);
	}


#endregion Rule 270

#region Rule 275

    public override i_WhileStatement Enter(a_WhileStatement node)
    {
        CheckStatementOnSameLine(node);
        // The level opened here is closed in Child once the condition expression is attached, so
        // it covers only the condition.
        BeginOpLevel();

        return base.Enter(node);
    }

    public override INode Child(a_WhileStatement node, INode child)
    {
        if (child is i_Expression)
        {
            CheckAndEndOpLevel(node);
        }
        return base.Child(node, child);
    }

    public override INode Child(a_RepeatStatement node, INode child)
    {
        // In REPEAT the statement list comes before the UNTIL expression, so the level opens at
        // the body and is checked and closed at the condition.
        if (child is i_StatementList)
        {
            BeginOpLevel();
        }
        if (child is i_Expression)
        {
            CheckAndEndOpLevel(node);
        }
        return base.Child(node, child);
    }

#endregion Rule 275

#region Rule 150/160

    /// <summary>
    /// Per-IF state: the guard expression, which branch is being walked, and whether a guard was
    /// used or the guards are tainted.
    /// </summary>
    private class Rule150160StackEntry
    {
        public i_Expression guard;
        public bool inCond;
        public bool inThen;
        public bool inElse;
        public bool guardUsed;
        public bool guardsTainted;

        public Rule150160StackEntry(i_Expression guard)
        {
            this.guard = guard;
        }
    }

    public override t_StringThen Enter(t_StringThen node)
    {
        rule150160Stack.Peek().inCond = false;
        rule150160Stack.Peek().inThen = true;
        rule150160Stack.Peek().inElse = false;
        return base.Enter(node);
    }

    public override t_StringElse Enter(t_StringElse node)
    {
        // ELSE is only treated as an IF branch when its grandparent is an IF statement; any other
        // ELSE leaves the stack entry untouched. Entering the else branch also clears
        // guardsTainted.
        if (node.Parent.Parent is i_IfStatement)
        {
            rule150160Stack.Peek().inCond = false;
            rule150160Stack.Peek().inThen = false;
            rule150160Stack.Peek().inElse = true;
            rule150160Stack.Peek().guardsTainted = false;
        }
        return base.Enter(node);
    }

    #region Rule 340a

	private class Rule340aTableEntry
	{
		public i_SymbolicVariable var;
		public INode assignment;
		public Rule340aTableEntry(i_SymbolicVariable var, INode assignment)
		{
			this.var = var;
			this.assignment = assignment;
		}
	}

	#endregion Rule 340a

	public override i_IfStatement Exit(a_IfStatement node)
	{
	    //—If condition is REAL, must be guarded
	    if (node.Expression is a_Comparison)
	    {
	        a_Comparison root = (a_Comparison) node.Expression;
	        // The last entry of the equality expression's values is taken as the type of the
	        // compared operands, e.g. a REAL or LREAL type name, or the __ANY_REAL identifier.
	        ArrayList values = root.EquExpression.Values;
	        Node variable = (Node) (values[values.Count-1]);

	        if ((variable is t_ElementaryTypeName && (((t_ElementaryTypeName) variable).Image == "REAL" || ((t_ElementaryTypeName) variable).Image == "LREAL" )) ||
	            (variable is t_Identifier && ((t_Identifier) variable).Image == "__ANY_REAL"))
	        {
	            if (!rule150160Stack.Peek().guardUsed)
	            {
	                // The message is attached to the first comparison operator.
	                addUniqueMessage("E0150a", root.Comparison_S0Direct(0).Comparison_S0_S0);
	            }
	        }
	    }

	    // This pop must happen after the guard check above, which reads the same entry.
	    rule150160Stack.Pop();

        //Copy current level stack up the chain
		Dictionary<string, Rule340aTableEntry> currentLevel = rule340aTableStack.Pop();
        // Entries already in rule340aCurrentLevel win, so the first assignment seen for a name is
        // kept.
        foreach (string varName in currentLevel.Keys)
        {
            if (!rule340aCurrentLevel.ContainsKey(varName))
            {
                rule340aCurrentLevel.Add(varName, currentLevel[varName]);
            }
        }

        // Names are then pushed into the parent level without overwriting it. For example, if this
        // level holds x, rule340aCurrentLevel holds y and the parent holds an older x, the parent
        // gains only y.
        if (rule340aTableStack.Count > 0)
        {
            Dictionary<string, Rule340aTableEntry> parentLevel = rule340aTableStack.Peek();
            foreach (string varName in rule340aCurrentLevel.Keys)
            {
                if (!parentLevel.ContainsKey(varName))
                {
                    parentLevel.Add(varName, rule340aCurrentLevel[varName]);
                }
            }
        }

        return base.Exit(node);
	}


#endregion Rule 150/160

#region Rule 190

    private const int SYMBOLIC_VARIABLE_ID = (int) ABBSTConstants.SYMBOLIC_VARIABLE;

    /// <summary>
    /// Two trees match when their ids, token images and child counts agree level by level. Child
    /// slots that are null on both sides count as equal, and only Production children are compared
    /// recursively.
    /// </summary>
    public bool IsSameTree(INode node1, INode node2)
    {
        if (node1.Id != node2.Id)
        {
            return false;
        }
        if (node1 is Token && ((Token) node1).Image != ((Token) node2).Image)
        {
            return false;
        }
        if (node1.Count != node2.Count)
        {
            return false;
        }
        for (int i = 0; i < node1.Count; i++)
        {
            Node child1 = node1[i];
            Node child2 = node2[i];
            if (child1 != null || child2 != null)
            {
                if (child1 == null || child2 == null)
                {
                    return false;
                }

                if (child1.Id != child2.Id)
                {
                    return false;
                }
                if (child1 is Token && ((Token) child1).Image != ((Token) child2).Image)
                {
                    return false;
                }

                if (child1 is Production && !IsSameTree(child1, child2))
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Both nodes must be symbolic variables that are also structurally equal, so a[i] matches a[i]
    /// but not a[j].
    /// </summary>
    private bool IsSameSymbolicVariable(INode node1, INode node2)
    {
        if (node1.Id != SYMBOLIC_VARIABLE_ID ||
            node2.Id != SYMBOLIC_VARIABLE_ID)
        {
            return false;
        }

        if (IsSameTree(node1, node2))
        {
            return true;
        }

        return false;
    }

#endregion

#region Rule 180

	private enum DeclarationClass
	{
		VAR,
		VAR_ACCESS,
		VAR_CONFIG,
		VAR_EXTERNAL,
		VAR_GLOBAL,
		VAR_IN_OUT,
		VAR_INPUT,
		VAR_OUTPUT,
		VAR_TEMP,
		/// <summary>
		/// This is the last member, so its value equals the number of declaration kinds before it.
		/// </summary>
		LastDeclarationType
	}

	private enum ParamDirection
	{
		IN,
		OUT,
		INOUT
	}


#endregion Rule 180

#region Rule 200



#endregion Rule 200

#region Rule 210




#endregion Rule 210

#region Rule 220

	private struct MemMapEntry
	{
		/// <summary>
		/// The size is stored alongside the node it belongs to.
		/// </summary>
		public long size;
		public Node node;
		public MemMapEntry(long size, Node node)
		{
			this.size = size;
			this.node = node;
		}
	}

#endregion Rule 220

#region Rule 230

#endregion Rule 230

#region Rule 240




#endregion Rule 240

#region Rule 250



#endregion Rule 250

#region Rule 310

#endregion Rule 310

#region Rule 350

	private class Rule350TableEntry
	{
		/// <summary>
		/// Records the POU where the variable was first written, plus a flag marking that it was
		/// written more than once.
		/// </summary>
		public string firstPOUwhereWritten;
		public bool writtenMoreThanOnce;
		public i_Variable var;
		public Rule350TableEntry(string POUwhereWritten, i_Variable var)
		{
			firstPOUwhereWritten = POUwhereWritten;
			this.var = var;
		}
	}


#endregion Rule 350

#region Rule 360a

    private class Rule360aTableEntry
    {
        public a_SymbolicVariable var;
        public INode assignment;
        public Rule360aTableEntry(a_SymbolicVariable var, INode assignment)
        {
            this.var = var;
            this.assignment = assignment;
        }
    }

#endregion Rule 360a

#region Rule 380

#endregion Rule 380





    #region manually verified rules

#region Rule 010


	public override i_VarDeclaration Exit(a_VarDeclaration node)
	{
		if (inPOU || inGlobals)
		{
			// Inside a POU or the globals, an inline enumerated, array, subrange or pointer type
			// in a variable declaration is reported.
			if ((node.TypeSpec is a_EnumeratedSpecification) ||
			    (node.TypeSpec is a_ArraySpecification) ||
			    (node.TypeSpec is a_SubrangeSpecification) ||
			    (node.TypeSpec is a_PointerSpecification)
			   )
			{
			    addUniqueMessage("E0180", node.GetChildAt(2)); //Identifier
			}
		}
	    if (node.VarDeclaration_S0 != null)
	    {
	        //Initialized variable
	        Extended_a_VarList ExtVarList = (Extended_a_VarList) node.VarList;
	        // Only the first element of the variable list is checked against the initializer.
	        i_VarListElem variable = ExtVarList.AllVarListElems[0];
	        i_Variable symbolicVariable;
	        if (variable is i_Variable)
	        {
	            symbolicVariable = (i_Variable) variable;
	        }
	        else
	        {
	            symbolicVariable = ((a_VarListElem) variable).SymbolicVariable;
	        }
	        CheckInitialization(symbolicVariable, node.VarDeclaration_S0Direct.ArrayInitialization);
	    }

		return base.Exit(node);
	}

	public override i_TypeDeclaration Exit(a_TypeDeclaration node)
	{
	    if (node.VarDeclaration_S0Direct != null)
	    {
	        CheckInitialization((i_Variable) node.Identifier, node.VarDeclaration_S0Direct.ArrayInitialization);
	    }
		return base.Exit(node);
	}

    public override i_StructureElementInitialization Exit(a_StructureElementInitialization node)
    {
        t_Identifier identifierNode = node.Identifier;
        CheckInitialization((i_Variable) identifierNode, node.ArrayInitialization);

		return base.Exit(node);
    }


    void CheckInitialization(i_Variable leftNode, i_ArrayInitialization init)
    {
        // The declared type is taken as the last entry of the variable's values and is then
        // expanded before it is tested.
        i_TypeSpec typeSpec = (i_TypeSpec) leftNode.Values[leftNode.Values.Count-1];
        typeSpec = ExpandTypeSpec(typeSpec);

        if (typeSpec is a_ArraySpecification)
        {
            i_TypeSpec baseType = ((a_ArraySpecification) typeSpec).TypeSpec;

            if (init is a_ArrayInitialElements_A1)
            {
                a_ArrayInitialElements_A1 ae = (a_ArrayInitialElements_A1) init;
                i_InitialElement initialElement = ae.InitialElement;
                // For this form, only its single initial element is checked against the array's
                // element type.
                CheckInitialization(baseType, (i_ArrayInitialElements) initialElement);
            }
            else if (init is a_ArrayInitialization)
            {
                a_ArrayInitialization ai = (a_ArrayInitialization) init;
                foreach (i_ArrayInitialElements initialElement in ((Extended_a_ArrayInitialization) ai).AllInitialElements)
                {
                    // Each listed element goes back through this method with the same variable, so
                    // a plain element ends in the singleton branch and is checked against the
                    // element type.
                    CheckInitialization(leftNode, (i_ArrayInitialization) initialElement);
                }
            }
            else
            {
                //Singleton
                i_InitialElement initialElement = (i_InitialElement) init;
                CheckInitialization(baseType, (i_ArrayInitialElements) initialElement);
            }
        }
        else
        {
            // For a non-array target, the whole initializer is checked against the type as one
            // element.
            CheckInitialization(typeSpec, (i_ArrayInitialElements) (i_InitialElement) init);
        }
    }

    void CheckInitialization(i_TypeSpec leftTypeSpec, i_ArrayInitialElements initialElement)
    {
        i_Expression expr;
        if (initialElement is i_Expression)
        {
            expr = (i_Expression) initialElement;
        }
        else if (initialElement is a_InitialElement_A0)
        {
            expr = ((a_InitialElement_A0) initialElement).Constant;
        }
        else if (initialElement is a_StructureInitialization)
        {
            // Structure initializers are skipped by this check.
            return;
        }
        else
        {
            // Element kinds not matched above reach CompatibleNode with a null expression.
            expr = null;
        }

        if (!CompatibleNode(expr, leftTypeSpec))
        {
            PrintAnalyzer pa = new PrintAnalyzer();
            string rightText = pa.Print((Node) (initialElement.Values[initialElement.Values.Count-1]));
            string leftText = pa.Print((INode) leftTypeSpec);
            // The placeholders are swapped, so the value comes first: for a left type INT and a
            // value 1.5, the message reads "cannot assign '1.5' to 'INT'".
            string message = String.Format("cannot assign '{1}' to '{0}'", leftText, rightText);
            addMessage("E0260", initialElement, message);
        }

    }

#endregion

#endregion manually verified rules

}

}
