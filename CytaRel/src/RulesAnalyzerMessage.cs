/*
 * Builds numbered diagnostic messages for the rules analyzer and turns them into text whose
 * location is relative to the top-level declaration that encloses the node. Each constructor takes
 * the next value of a shared static counter, starts with a "General" or "Internal" context and
 * zeroed lines, and copies a position from one of three sources: the node, the INode in the node's
 * Values[0] for graphical content, or an explicit line. update() later walks from the node up to
 * the START root to fill in the declaration's name, start, end and body lines and the POU and
 * action flags, using GetStartLine and FindNetworkNumber. ToString joins these into a prefix
 * (network number, body line, header line or plain line) and formats the problem text with any
 * attached data.
 */
using System;

using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel
{
    public class RulesAnalyzerMessage
    {
        /// <summary>
        /// Each constructor copies this into number and then increments it, so messages are
        /// numbered 0, 1, 2 and so on in creation order.
        /// </summary>
        private static int count = 0;

        public int number;
        /// <summary>
        /// The node the message is about; update() may move it forward to the next token that has a
        /// parent.
        /// </summary>
        internal INode node;
        public int topLevelID;
        public string topLevelName;
        public int topLevelStartLine;
        public int topLevelEndLine;
        public int topLevelBodyStartLine;
        public bool isInPOU;
        public bool isInAction;
        public bool isInPOUBody;
        public bool bodyIsGraphical;
        /// <summary>
        /// Set only in the graphical branches: the INode held in Values[0] of node, whose span is
        /// used instead of the node's own span.
        /// </summary>
        public INode graphicalLocation;
        /// <summary>
        /// Filled in by FindNetworkNumber for nodes in a graphical body and otherwise left at 0;
        /// ToString prints it after N.
        /// </summary>
        public int networkNumber;
        public int absStartLine;
        public int startColumn;
        /// <summary>
        /// Position of the original node; it matches the current position except in the constructor
        /// that takes origNode.
        /// </summary>
        public int origAbsStartLine;
        public int origStartColumn;
        public int absEndLine;
        public int endColumn;
        public Problem problem;
        public Problem origProblem;
        /// <summary>
        /// Null, a single value appended to the text, or an object[] of format arguments; ToString
        /// tells these three cases apart.
        /// </summary>
        object data;

        /// <summary>
        /// One-based line, counted from the body start inside a POU body and from the declaration
        /// start otherwise; e.g. absStartLine 120 with topLevelBodyStartLine 100 gives 21.
        /// </summary>
        public int relStartLine
        {
            get
            {
                if (isInPOUBody)
                {
                    return absStartLine - topLevelBodyStartLine + 1;
                }
                else
                {
                    return absStartLine - topLevelStartLine + 1;
                }
            }
        }

        /// <summary>
        /// Uses the same offset rule as relStartLine, applied to absEndLine.
        /// </summary>
        public int relEndLine
        {
            get
            {
                if (isInPOUBody)
                {
                    return absEndLine - topLevelBodyStartLine + 1;
                }
                else
                {
                    return absEndLine - topLevelStartLine + 1;
                }
            }
        }

        /// <summary>
        /// Makes messages created after this call start numbering again from 0.
        /// </summary>
        private static void reset()
        {
            count = 0;
        }

        /// <summary>
        /// Builds a message with a "General" context; call update() afterwards to resolve the
        /// enclosing declaration. When tracker.inGraphicalPart is set, node must be non-null and
        /// its Values[0] must be an INode, because that branch reads them before any null check.
        /// </summary>
        public RulesAnalyzerMessage(Tracker tracker, INode node, Problem problem)
        {
            this.number = count;
            count++;

            this.topLevelID = (int) ABBSTConstants.START;
            this.topLevelName = "General";
            this.topLevelStartLine = 0;
            this.topLevelEndLine = 0;
            this.topLevelBodyStartLine = 0;
            this.isInPOU = false;
            this.isInAction = false;
            this.isInPOUBody = false;
            this.bodyIsGraphical = true;

            this.node = node;
            if (tracker.inGraphicalPart)
            {
                this.graphicalLocation = (INode)node.Values[0];
                this.absStartLine = graphicalLocation.StartLine;
                this.startColumn = graphicalLocation.StartColumn;
                this.origAbsStartLine = graphicalLocation.StartLine;
                this.origStartColumn = graphicalLocation.StartColumn;
                this.absEndLine = graphicalLocation.EndLine;
                this.endColumn = graphicalLocation.EndColumn;
            }
            else if (node != null)
            {
                this.absStartLine = node.StartLine;
                this.startColumn = node.StartColumn;
                this.origAbsStartLine = node.StartLine;
                this.origStartColumn = node.StartColumn;
                this.absEndLine = node.EndLine;
                this.endColumn = node.EndColumn;
            }
            else
            {
                // Without a node, every position stays 0.
                this.absStartLine = 0;
                this.startColumn = 0;
                this.origAbsStartLine = 0;
                this.origStartColumn = 0;
                this.absEndLine = 0;
                this.endColumn = 0;
            }

            this.problem = problem;
            // There is no separate origin, so the original problem is the same object.
            this.origProblem = problem;

            this.data = null;
        }

        /// <summary>
        /// Finds the number of the graphical network that contains node by walking backwards
        /// through the tree to the nearest network-start statement. Returns 0 when the root is
        /// reached first.
        /// </summary>
        int FindNetworkNumber(INode node)
        {
            INode n = node;

            if (n.Parent == null)
            {
                return 0;
            }
            // Finds node's index among its parent's children; the backward walk starts from this
            // index.
            int x = 0;
            for (; x < n.Parent.GetChildCount(); x++)
            {
                if (n.Parent[x] == n)
                {
                    break;
                }
            }

            a_VariableStatement_S0_A2 varStatement = null;

            if (n is a_VariableStatement)
            {
                a_VariableStatement varDecl = (a_VariableStatement)n;
                if (varDecl.VariableStatement_S0 is a_VariableStatement_S0_A2)
                {
                    varStatement = (a_VariableStatement_S0_A2)varDecl.VariableStatement_S0;
                }
            }

            // Stops at the first a_VariableStatement whose S0 is the A2 alternative and whose
            // assignment's first value is a NetworkStart. The order checked is node itself, then
            // each earlier sibling down to index 0, then the parent and the parent's earlier
            // siblings, and so on; siblings are checked only at their own level, not searched
            // inside. E.g. a node at index 2 checks indices 2, 1, 0 and then its parent.
            while (varStatement == null || varStatement.AssignmentStatement.Values.Count <= 0 || !(varStatement.AssignmentStatement.Values[0] is NetworkStart))
            {
                // The first child has no earlier siblings, so climb one level and find the
                // parent's index in the grandparent.
                if (x == 0)
                {
                    n = n.Parent;
                    if (n.Parent == null)
                    {
                        // The root was reached without a network marker, so the number is 0.
                        return 0;
                    }

                    for (x = 0; x < n.Parent.GetChildCount(); x++)
                    {
                        if (n.Parent[x] == n)
                        {
                            break;
                        }
                    }
                }
                else
                {
                    // Step to the previous sibling; n.Parent is still the same parent.
                    x = x - 1;
                    n = n.Parent[x];
                }
                // Cleared so that a match from the previous node cannot end the loop.
                varStatement = null;

                if (n is a_VariableStatement)
                {
                    a_VariableStatement varDecl = (a_VariableStatement)n;
                    if (varDecl.VariableStatement_S0 is a_VariableStatement_S0_A2)
                    {
                        varStatement = (a_VariableStatement_S0_A2)varDecl.VariableStatement_S0;
                    }
                }
            }
            return ((NetworkStart)varStatement.AssignmentStatement.Values[0]).networkNumber;
        }

        /// <summary>
        /// Works like the Problem constructor, but the current location comes from node while the
        /// original location and problem come from origNode and origProblem. In the graphical case
        /// the network number is computed here from node, and origNode must also hold an INode in
        /// Values[0]; in the textual case origNode must be non-null.
        /// </summary>
        public RulesAnalyzerMessage(Tracker tracker, INode node, Remark problem, INode origNode, Problem origProblem)
        {
            this.number = count;
            count++;

            this.topLevelID = (int) ABBSTConstants.START;
            this.topLevelName = "General";
            this.topLevelStartLine = 0;
            this.topLevelEndLine = 0;
            this.topLevelBodyStartLine = 0;
            this.isInPOU = false;
            this.isInAction = false;
            this.isInPOUBody = false;
            this.bodyIsGraphical = true;

            this.node = node;
            if (tracker.inGraphicalPart)
            {
                this.networkNumber = FindNetworkNumber(node);

                this.graphicalLocation = (INode)node.Values[0];
                this.absStartLine = graphicalLocation.StartLine;
                this.startColumn = graphicalLocation.StartColumn;
                INode n = (INode)origNode.Values[0];
                this.origAbsStartLine = n.StartLine;
                this.origStartColumn = n.StartColumn;
                this.absEndLine = graphicalLocation.EndLine;
                this.endColumn = graphicalLocation.EndColumn;
            }
            else if (node != null)
            {
                this.absStartLine = node.StartLine;
                this.startColumn = node.StartColumn;
                this.origAbsStartLine = origNode.StartLine;
                this.origStartColumn = origNode.StartColumn;
                this.absEndLine = node.EndLine;
                this.endColumn = node.EndColumn;
            }
            else
            {
                this.absStartLine = 0;
                this.startColumn = 0;
                this.origAbsStartLine = 0;
                this.origStartColumn = 0;
                this.absEndLine = 0;
                this.endColumn = 0;
            }

            this.problem = problem;
            this.origProblem = origProblem;
            this.data = null;
        }

        /// <summary>
        /// When this function is finished, the RulesAnalyzerMessage contains
        /// information about the POU topLevelBodyStartLine, topLevelName,
        /// topLevelStartLine and topLevelEndLine given the INode node.
        /// 
        /// ASSUMPTION: the node contains a program file!
        /// </summary>
        public void update()
        {
            // With no node there is nothing to place, so the defaults from the constructor stay.
            if (node == null)
            {
                return;
            }
            if (node.Parent == null)
            {
                if (node is Token)
                {
                    // A token outside the tree has no parent. Step forward through Next to the
                    // first token that has one, and store it as node so later calls start from
                    // there.
                    while (node.Parent == null)
                    {
                        node = ((Token)node).Next;
                    }
                }
                else
                {
                    return;
                }
            }
            INode n = node;
            INode n1 = null;
            INode n2 = null;
            // n climbs to the START root. n1 ends as the top-level declaration just under START,
            // and n2 as that declaration's child on the path.
            while (n.Id != (int) ABBSTConstants.START)
            {
                n2 = n1;
                n1 = n;
                n = n.Parent;
            }
            // This replaces the START default with the id of the declaration.
            topLevelID = n1.Id;
            switch (topLevelID)
            {
                case (int) ABBSTConstants.FUNCTION_DECLARATION:
                case (int) ABBSTConstants.FUNCTION_BLOCK_DECLARATION:
                case (int) ABBSTConstants.PROGRAM_DECLARATION:
                    // The declaration's second child is taken as its name token.
                    topLevelName = ((Token)n1[1]).GetImage();
                    topLevelStartLine = GetStartLine(n1);
                    topLevelEndLine = n1.EndLine;
                    // A first value of t_FbdStart or t_LdStart marks the body as graphical.
                    if (n1.Values.Count > 0 && ((n1.Values[0] is t_FbdStart) || (n1.Values[0] is t_LdStart)))
                    {
                        topLevelBodyStartLine = n1[n1.Count - 4].EndLine + 1;
                        isInPOU = true;
                        if (n2 == null)
                        {
                            isInPOUBody = false;
                        }
                        else
                        {
                            // Only nodes reached through the declaration's STATEMENT_LIST child
                            // count as in the body; all other nodes get lines relative to the
                            // declaration start.
                            isInPOUBody = (n2.Id == (int) ABBSTConstants.STATEMENT_LIST);
                        }
                        bodyIsGraphical = true;
                        networkNumber = FindNetworkNumber(node);
                    }
                    else
                    {
                        // For a textual body, the body start comes from GetStartLine on the
                        // second-to-last child.
                        topLevelBodyStartLine = GetStartLine(n1[n1.Count - 2]);
                        isInPOU = true;
                        if (n2 == null)
                        {
                            isInPOUBody = false;
                        }
                        else
                        {
                            isInPOUBody = (n2.Id == (int) ABBSTConstants.STATEMENT_LIST);
                        }
                        bodyIsGraphical = false;
                    }
                    return;
                case (int) ABBSTConstants.ACTION_DECLARATION:
                    topLevelName = ((Token)n1[1]).GetImage();
                    topLevelStartLine = GetStartLine(n1);
                    topLevelEndLine = n1.EndLine;
                    isInPOU = true;
                    isInAction = true;
                    // An action is flagged as an action but not as in the body, so relStartLine
                    // counts from topLevelStartLine while ToString still labels the line as a body
                    // line.
                    isInPOUBody = false;
                    if (n1.Values.Count > 0 && ((n1.Values[0] is t_FbdStart) || (n1.Values[0] is t_LdStart)))
                    {
                        bodyIsGraphical = true;
                        networkNumber = FindNetworkNumber(node);
                    }
                    else
                    {
                        bodyIsGraphical = false;

                    }
                    return;
                case (int) ABBSTConstants.GLOBAL_VAR_LISTS:
                    topLevelName = ((Token)n1[0]).GetImage();
                    // Drops the first and last characters of the name token, so a six-character
                    // image gives its middle four.
                    topLevelName = topLevelName.Substring(1, topLevelName.Length - 2);
                    // Starts at the second child, the same child GetStartLine descends into for an
                    // a_GlobalVarLists.
                    topLevelStartLine = GetStartLine(n1[1]);
                    topLevelEndLine = n1[n1.Count - 1].EndLine;
                    isInPOU = false;
                    isInPOUBody = false;
                    return;
                case (int) ABBSTConstants.DATA_TYPE_DECLARATION:
                    // The name comes from the first token of the second child.
                    topLevelName = ((Token)n1[1][0]).GetImage();
                    topLevelStartLine = GetStartLine(n1);
                    topLevelEndLine = n1.EndLine;
                    isInPOU = false;
                    isInPOUBody = false;
                    return;
                default:
                    // Leaving topLevelStartLine at 0 makes ToString print the short form with no
                    // location.
                    topLevelName = "";
                    topLevelStartLine = 0;
                    topLevelEndLine = 0;
                    isInPOU = false;
                    isInPOUBody = false;
                    return;
            }
        }
        /// <summary>
        /// For internal errors that have no source position; the message keeps the "Internal"
        /// context and zeroed lines.
        /// </summary>
        public RulesAnalyzerMessage(SystemError problem)
        {
            this.number = count;
            count++;

            this.topLevelID = (int) ABBSTConstants.START;
            this.topLevelName = "Internal";
            this.topLevelStartLine = 0;
            this.topLevelEndLine = 0;
            this.topLevelBodyStartLine = 0;
            this.isInPOU = false;
            this.isInAction = false;
            this.isInPOUBody = false;
            this.bodyIsGraphical = true;

            this.node = null;
            this.absStartLine = 0;
            this.startColumn = 0;
            this.origAbsStartLine = 0;
            this.origStartColumn = 0;
            this.absEndLine = 0;
            this.endColumn = 0;

            this.problem = problem;
            this.origProblem = problem;
            this.data = null;
        }
        /// <summary>
        /// Same as the previous constructor, plus one value that ToString appends in parentheses,
        /// or uses as format arguments if it is an object[].
        /// </summary>
        public RulesAnalyzerMessage(object data, SystemError problem)
        {
            this.number = count;
            count++;

            this.topLevelID = (int) ABBSTConstants.START;
            this.topLevelName = "Internal";
            this.topLevelStartLine = 0;
            this.topLevelEndLine = 0;
            this.topLevelBodyStartLine = 0;
            this.isInPOU = false;
            this.isInAction = false;
            this.isInPOUBody = false;
            this.bodyIsGraphical = true;

            this.node = null;
            this.absStartLine = 0;
            this.startColumn = 0;
            this.origAbsStartLine = 0;
            this.origStartColumn = 0;
            this.absEndLine = 0;
            this.endColumn = 0;

            this.problem = problem;
            this.origProblem = problem;
            this.data = data;
        }
        /// <summary>
        /// data holds format arguments, which ToString passes to String.Format with problem.text as
        /// the format.
        /// </summary>
        public RulesAnalyzerMessage(object[] data, Error problem)
        {
            this.number = count;
            count++;

            this.topLevelID = (int) ABBSTConstants.START;
            this.topLevelName = "Internal";
            this.topLevelStartLine = 0;
            this.topLevelEndLine = 0;
            this.topLevelBodyStartLine = 0;
            this.isInPOU = false;
            this.isInAction = false;
            this.isInPOUBody = false;
            this.bodyIsGraphical = true;

            this.node = null;
            this.absStartLine = 0;
            this.startColumn = 0;
            this.origAbsStartLine = 0;
            this.origStartColumn = 0;
            this.absEndLine = 0;
            this.endColumn = 0;

            this.problem = problem;
            this.origProblem = problem;
            this.data = data;
        }
        /// <summary>
        /// Decides whether the node is graphical by looking at the tree through IsInGraphicalBody,
        /// not through a tracker flag.
        /// </summary>
        public RulesAnalyzerMessage(Tracker tracker, INode node, object[] data, Error problem)
        {
            this.number = count;
            count++;

            this.topLevelID = (int) ABBSTConstants.START;
            this.topLevelName = "Internal";
            this.topLevelStartLine = 0;
            this.topLevelEndLine = 0;
            this.topLevelBodyStartLine = 0;
            this.isInPOU = false;
            this.isInAction = false;
            this.isInPOUBody = false;
            this.bodyIsGraphical = true;

            this.node = node;
            // IsInGraphicalBody also sets topLevelID, so after this call it may no longer be
            // START.
            if (node != null && IsInGraphicalBody(node))
            {
                this.graphicalLocation = (INode)node.Values[0];
                this.absStartLine = graphicalLocation.StartLine;
                this.startColumn = graphicalLocation.StartColumn;
                this.origAbsStartLine = graphicalLocation.StartLine;
                this.origStartColumn = graphicalLocation.StartColumn;
                this.absEndLine = graphicalLocation.EndLine;
                this.endColumn = graphicalLocation.EndColumn;
            }
            else if (node != null)
            {
                this.absStartLine = node.StartLine;
                this.startColumn = node.StartColumn;
                this.origAbsStartLine = node.StartLine;
                this.origStartColumn = node.StartColumn;
                this.absEndLine = node.EndLine;
                this.endColumn = node.EndColumn;
            }
            else
            {
                this.absStartLine = 0;
                this.startColumn = 0;
                this.origAbsStartLine = 0;
                this.origStartColumn = 0;
                this.absEndLine = 0;
                this.endColumn = 0;
            }

            this.problem = problem;
            this.origProblem = problem;

            this.data = data;
        }

        /// <summary>
        /// Returns true only when all of these hold: node has an INode in Values[0]; it lies under
        /// the START root; it is not under the declaration's i_VarDeclarations child; and its
        /// top-level declaration is a function, function block or program whose first value is
        /// t_FbdStart or t_LdStart. Every other top-level kind gives false.
        /// </summary>
        bool IsInGraphicalBody(INode node)
        {
            if (node.Values.Count > 0 && node.Values[0] is INode)
            {
                // ok
            }
            else
            {
                return false;
            }

            INode n = node;
            INode n1 = null;
            INode n2 = null;
            while (n.Id != (int) ABBSTConstants.START)
            {
                n2 = n1;
                n1 = n;
                n = n.Parent;
                // A detached subtree has no START above it.
                if (n == null)
                {
                    return false;
                }
            }
            // n2 is the top-level declaration's child on the path; nodes under its variable
            // declarations are never treated as graphical.
            if (n2 is i_VarDeclarations)
            {
                return false;
            }
            topLevelID = n1.Id;
            switch (topLevelID)
            {
                case (int) ABBSTConstants.FUNCTION_BLOCK_BODY:
                    // ok
                    break;
                case (int) ABBSTConstants.FUNCTION_DECLARATION:
                case (int) ABBSTConstants.FUNCTION_BLOCK_DECLARATION:
                case (int) ABBSTConstants.PROGRAM_DECLARATION:
                    return (n1.Values.Count > 0 && ((n1.Values[0] is t_FbdStart) || (n1.Values[0] is t_LdStart)));
                default:
                    return false;
            }

            return false;
        }

        public RulesAnalyzerMessage(int line, INode node, Problem problem)
        {
            this.number = count;
            count++;

            this.topLevelID = (int) ABBSTConstants.START;
            this.topLevelName = "Internal";
            this.topLevelStartLine = 0;
            this.topLevelEndLine = 0;
            this.topLevelBodyStartLine = 0;
            this.isInPOU = false;
            this.isInAction = false;
            this.isInPOUBody = false;
            this.bodyIsGraphical = true;

            this.node = node;
            this.data = null;
            this.absStartLine = line;
            this.startColumn = 0;
            this.origAbsStartLine = line;
            this.origStartColumn = 0;
            this.absEndLine = line + 1;
            this.endColumn = 0;

            this.problem = problem;
            this.origProblem = problem;
        }

        public override string ToString()
        {
            string text;
            // data decides the formatting: null keeps the text, a single value is appended as "
            // (value)", and an object[] fills the {0}, {1}... placeholders of problem.text through
            // String.Format.
            if (data == null)
            {
                text = problem.text;
            }
            else if (!(data is object[]))
            {
                text = problem.text + " (" + data + ")";
            }
            else
            {
                text = String.Format(problem.text, (object[])data);
            }

            // With no declaration start resolved there is no location, so the result is "level
            // number: text".
            if (this.topLevelStartLine == 0)
            {
                return problem.level + " " + problem.number + ": " + text;
            }

            string s;
            // Location tag: N plus the network number for graphical bodies or actions, B plus the
            // relative line for textual ones, H for a POU header line, and a bare relative line
            // outside POUs. E.g. a textual body message at relStartLine 21 prints "level number:
            // Name (B 21): text".
            if (isInPOU)
            {
                if (isInPOUBody || isInAction)
                {
                    if (bodyIsGraphical)
                        s = "N " + this.networkNumber;
                    else
                        s = "B " + this.relStartLine;
                }
                else
                {
                    s = "H " + this.relStartLine;
                }
            }
            else
            {
                s = "" + this.relStartLine;
            }
            return problem.level + " " + problem.number + ": " + this.topLevelName + " (" + s + "): " + text;
        }

        /// <summary>
        /// Finds a declaration's start line by scanning tokens backwards from its first token to
        /// the nearest boundary marker. It first descends through first children to a token, taking
        /// the second child instead at an a_GlobalVarLists.
        /// </summary>
        public static int GetStartLine(INode startNode)
        {
            while (!(startNode is Token))
            {
                if (startNode is a_GlobalVarLists)
                {
                    startNode = startNode[1];
                }
                else
                {
                    startNode = startNode[0];
                }
            }

            Token t = (Token)startNode;

            while (t != null && t.Id != (int) ABBSTConstants.STRING_ACTION && t.Id != (int) ABBSTConstants.PRAGMA_END && !(t.Id == (int) ABBSTConstants.COMMENT_END && (t.Previous is t_SimpleCommentContents || t.Previous is t_NestedCommentContents) && t.Previous.Image.Trim().StartsWith("@END_DECLARATION")))
            {
                t = t.Previous;
            }
            if (t == null)
            {
                // With no marker before it, the result is one past the first token's own line.
                return ((Token)startNode).StartLine + 1;
            }
            else if (t.Id == (int) ABBSTConstants.STRING_END_VAR)
            {
                // Moves forward to the next COMMENT_END and returns one past the line of the token
                // after it.
                while (t.Id != (int) ABBSTConstants.COMMENT_END)
                {
                    t = t.Next;
                }

                return t.Next.StartLine + 1;
            }
            else if (t.Id == (int) ABBSTConstants.STRING_ACTION)
            {
                // After an action keyword, skip to the colon and return one past the line of the
                // token that follows it.
                while (t.Id != (int) ABBSTConstants.COLON)
                {
                    t = t.Next;
                }

                return t.Next.StartLine + 1;
            }
            return t.Next.StartLine + 1;
        }
    }
}
