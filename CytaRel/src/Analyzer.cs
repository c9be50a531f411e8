/*
 * Collects diagnostic messages under a size cap and provides the tree walkers built on that
 * message store. ABBSTAnalyzer looks each problem id up in Problem.problems, stands in system
 * error S0003 for unknown ids, and appends S0008 once the list reaches MAX_NO_OF_MESSAGES.
 * ABBSTTreeAnalyzer walks recursively with pass-through default hooks and, when given a reporter,
 * forwards start and assignment exits to a ParserHelper. PrintAnalyzer rebuilds source text from
 * the tokens it visits, optionally adding line breaks and four-space indentation. TrackingAnalyzer
 * sets and clears context flags and names on enter and exit (POU, action, network, declarations),
 * so a message built during the walk can read where it occurs.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;
using System.Drawing;

namespace CytaRel {
    public abstract partial class ABBSTAnalyzer : Analyzer {
        /// <summary>
        /// Upper bound on ordinary messages; it is a static field rather than a constant, so it can
        /// be changed at run time and the change affects every analyzer instance.
        /// </summary>
        public static int MAX_NO_OF_MESSAGES = 10000;

		/// <summary>
		/// Adds a message covering a whole line, from column 0 of line to column 0 of line+1,
		/// unless such a line message already exists for that line.
		/// </summary>
		public void addUniqueLineMessage(String id, int line, INode node)
		{
			RulesAnalyzerMessage message = null;
			// An id missing from Problem.problems is not dropped: it becomes an S0003 system error
			// that carries the unknown id.
			if (Problem.problems.ContainsKey(id))
			{
                // A disabled problem yields no message at all, but the overflow check below still
                // runs.
                if (Problem.problems[id].enabled)
                { 
				// make sure we don't report the same error twice
				 bool found = false;
				   foreach(RulesAnalyzerMessage n in messages)
				    {
                        // The match ignores the problem id, so any earlier whole-line message on
                        // this line blocks a new one, whichever problem it belongs to.
                        if (n.absStartLine == line && n.startColumn == 0 && n.absEndLine == line+1 && n.endColumn == 0)
					    {					
						    found = true;
						    break;
					    }
				    }
				if (!found)
                        message = new RulesAnalyzerMessage(line, node, Problem.problems[id]);

                }
			}
			else
				message = new RulesAnalyzerMessage(id, (SystemError)Problem.problems["S0003"]);
			
			
			// Messages are added only while fewer than the cap exist; once the cap is passed,
			// later messages are silently discarded.
			if ((message != null) && (messages.Count < MAX_NO_OF_MESSAGES))
			{
				messages.Add(message);
			}
			// The marker is appended only when the count is exactly at the cap. Example with a cap
			// of 10000: a 9999-entry list grows to 10000 and S0008 makes it 10001, so the next
			// call neither adds nor repeats the marker.
			if (messages.Count == MAX_NO_OF_MESSAGES)
			{
				messages.Add(new RulesAnalyzerMessage((SystemError)Problem.problems["S0008"]));
			}
		}

		/// <summary>
		/// Adds a message for a node unless IsDuplicate matches an existing one; it follows the
		/// same unknown-id and cap rules as addUniqueLineMessage.
		/// </summary>
		public void addUniqueMessage(String id, INode node)
		{
			RulesAnalyzerMessage message = null;
			if (Problem.problems.ContainsKey(id))
			{
				// List.Find passes IsDuplicate only each message, so the id and node under test
				// are stored in fields first; they must be set before the Find call below.
				currentId = id;
                currentContext = node;
                if (
                    Problem.problems[id].enabled
					&& messages.Find(IsDuplicate) == null
					)
				{
					// The cast requires the runtime analyzer to implement Tracker, as
					// TrackingAnalyzer does; on any other subclass it throws InvalidCastException.
					message = new RulesAnalyzerMessage((Tracker)this, node, Problem.problems[id]);
				}
			}
			else
				message = new RulesAnalyzerMessage(id, (SystemError)Problem.problems["S0003"]);
			
			
			if ((message != null) && (messages.Count < MAX_NO_OF_MESSAGES))
			{
				messages.Add(message);
			}
			if (messages.Count == MAX_NO_OF_MESSAGES)
			{
				messages.Add(new RulesAnalyzerMessage((SystemError)Problem.problems["S0008"]));
			}
		}

        /// <summary>
        /// Adds a remark that points back to an earlier problem at another node; both the new and
        /// the original problem must be enabled.
        /// </summary>
        public void addReference(String id, INode node, String origId, INode orig)
        {
            RulesAnalyzerMessage message = null;
            if (Problem.problems.ContainsKey(id))
            {
                if (
                    Problem.problems[id].enabled
                    && Problem.problems[origId].enabled
                    )
                {
                    // The problem under id must be a Remark, or this cast throws.
                    message = new RulesAnalyzerMessage((Tracker)this, node, (Remark)Problem.problems[id], orig, Problem.problems[origId]);
                }
            }
            else
                message = new RulesAnalyzerMessage(id, (SystemError)Problem.problems["S0003"]);


            // References are allowed one slot past the ordinary cap and never add the S0008 marker
            // themselves.
            if ((message != null) && (messages.Count <= (MAX_NO_OF_MESSAGES+1)))
            {
                // When the overflow marker is last, the reference is inserted just before it so
                // S0008 stays at the end. Example: 10001 entries with S0008 at index 10000 gets
                // the reference at 10000 and the marker moves to 10001.
                if (messages.Count > 0 && messages[messages.Count - 1].problem.id == ("S0008"))
                {
                    messages.Insert(messages.Count - 1, message);
                }
                else
                {
                    messages.Add(message);
                }
            }
        }
    }

    /// <summary>
    /// Base walker that uses the recursive strategy and reports progress only when it is built with
    /// a reporter.
    /// </summary>
    public class ABBSTTreeAnalyzer : ABBSTAnalyzer {

        /// <summary>
        /// Stays null when the parameterless constructor is used, which is why each hook checks it
        /// first.
        /// </summary>
        public ParserHelper progressHelper;

        /// <summary>
        /// Chains to the parameterless constructor first, so the recursive strategy is set up
        /// before the helper is created.
        /// </summary>
        public ABBSTTreeAnalyzer(IProgressReporter progressReporter,string progressMessage) : this() {
            progressHelper = new ParserHelper(progressReporter,progressMessage);
        }

        /// <summary>
        /// The base hook runs first and the helper is told afterwards; on exit the order is
        /// reversed, so the helper brackets the base processing of the root.
        /// </summary>
        public override i_Start Enter(a_Start node) {
            i_Start tmp = base.Enter(node);
            if(progressHelper!=null)
                progressHelper.Enter(node);
			return tmp;
        }

        public override i_Start Exit(a_Start node) {
            if(progressHelper!=null)
                progressHelper.Exit(node);
            return base.Exit(node);
        }


        /// <summary>
        /// Each finished assignment statement is also passed to the helper before the base exit
        /// runs.
        /// </summary>
        public override i_AssignmentStatement Exit(a_AssignmentStatement node) {
            if(progressHelper!=null)
                progressHelper.Exit(node);
            return base.Exit(node);
        }


        public ABBSTTreeAnalyzer() : base(AnalyzerStrategy.RECURSIVE) {

        }

        /// <summary>
        /// The default enter and exit hooks return the node as is, and the default child hook below
        /// does nothing.
        /// </summary>
        public override INode DefaultEnter(INode node) {
            return node;
        }

        public override INode DefaultExit(INode node) {
            return node;
        }

        public override void DefaultChild(Production node, INode child)
        {
        }
    }

    /// <summary>
    /// Turns a subtree back into text by appending token images in walk order; multi-line mode adds
    /// line breaks and indentation driven by keyword tokens.
    /// </summary>
    public class PrintAnalyzer : ABBSTTreeAnalyzer {

        /// <summary>
        /// Starts true and is never reset by Print, so the line and indent state of one call
        /// carries into the next call on the same instance; indent behaves the same way.
        /// </summary>
        bool justAfterNewline = true;
        bool isMultiLine;
        System.Text.StringBuilder result;
        /// <summary>
        /// True when the last text written ended in a letter, digit or underscore, so a following
        /// word-like token needs a separating space.
        /// </summary>
        bool wordEndsWithChar;
		String indent = "";
        /// <summary>
        /// Output stops at this node: once it is entered, it and every later node in the walk are
        /// skipped.
        /// </summary>
        INode upToNode;
        bool upToNodeReached;

        public PrintAnalyzer()
            : this(false)
        {
        }

        public PrintAnalyzer(bool isMultiLine)
        {
            this.isMultiLine = isMultiLine;
        }

        /// <summary>
        /// Prints a whole subtree; upToNode is left untouched here because the other overloads
        /// clear it when they finish.
        /// </summary>
        public String Print(INode node)
        {
            result = new System.Text.StringBuilder();
            wordEndsWithChar = false;
            base.Analyze(node);
            return result.ToString();
        }

        /// <summary>
        /// Prints the subtree only up to, and not including, upToNode, compared by reference, then
        /// clears the stop state so later calls print in full.
        /// </summary>
        public String Print(INode node,INode upToNode)
        {
            result = new System.Text.StringBuilder();
            wordEndsWithChar = false;
            this.upToNode = upToNode;
            upToNodeReached = false;
            base.Analyze(node);
            this.upToNode = null;
            this.upToNodeReached = false;
            return result.ToString();
        }

        /// <summary>
        /// Prints several statements into one buffer, resetting the spacing and stop state before
        /// each one.
        /// </summary>
        public String Print(List<i_Statement> statements)
        {
            result = new System.Text.StringBuilder();
            foreach (i_Statement node1 in statements)
            {
                wordEndsWithChar = false;
                upToNode = null;
                upToNodeReached = false;
                base.Analyze(node1);
                upToNode = null;
                upToNodeReached = false;
            }           
            return result.ToString();
        }

        /// <summary>
        /// Called for every node; only tokens produce output, and productions pass through without
        /// effect.
        /// </summary>
        public override void Enter(INode node)
        {
            if (node==upToNode)
            {
                upToNodeReached = true;
            }
            if (upToNodeReached)
            {
                return;
            }

            if (node is Token)
            {
                Token nodeToken = (Token)node;
                // Only the first character of the image decides the spacing. Example: after the
                // identifier x, the token OR gets a leading space ("x OR"), while after := the
                // literal 5 does not.
                Char nextImageStartChar = nodeToken.Image[0];
                if (wordEndsWithChar)
                {
                    if ((Char.IsLetterOrDigit(nextImageStartChar)) || (nextImageStartChar == '_'))
                        result.Append(" ");
                }

                if (this.isMultiLine)
                {
                    // In multi-line mode, a VAR-section keyword that would otherwise continue the
                    // current line is moved onto its own line at the current indent.
                    if (!this.justAfterNewline)
                    {
                        switch ((ABBSTConstants)nodeToken.Id)
                        {
                            case ABBSTConstants.STRING_VAR:
                            case ABBSTConstants.STRING_VAR_CONFIG:
                            case ABBSTConstants.STRING_VAR_EXTERNAL:
                            case ABBSTConstants.STRING_VAR_GLOBAL:
                            case ABBSTConstants.STRING_VAR_INPUT:
                            case ABBSTConstants.STRING_VAR_IN_OUT:
                            case ABBSTConstants.STRING_VAR_OUTPUT:
                            case ABBSTConstants.STRING_VAR_TEMP:
                                result.Append("\n");
                                result.Append(this.indent);
                                break;
                        }
                    }

                    // A closing keyword drops one four-space level before it is written so it
                    // lines up with its opener; Math.Max stops the indent from going below empty.
                    switch ((ABBSTConstants)nodeToken.Id)
                    {
                        case ABBSTConstants.STRING_END_ACTION:
                        case ABBSTConstants.STRING_END_CASE:
                        case ABBSTConstants.STRING_END_FOR:
                        case ABBSTConstants.STRING_END_FUNCTION:
                        case ABBSTConstants.STRING_END_FUNCTION_BLOCK:
                        case ABBSTConstants.STRING_END_IF:
                        case ABBSTConstants.STRING_END_PROGRAM:
                        case ABBSTConstants.STRING_END_REPEAT:
                        case ABBSTConstants.STRING_END_STRUCT:
                        case ABBSTConstants.STRING_END_TYPE:
                        case ABBSTConstants.STRING_END_VAR:
                        case ABBSTConstants.STRING_END_WHILE:
                            indent = indent.Substring(0, Math.Max(0, indent.Length - 4));
                            break;
                    }
                    // The indent is written before the first non-whitespace token on a new line,
                    // and no separating space is needed at the start of a line.
                    if (this.justAfterNewline && (nodeToken.Id != (int)ABBSTConstants.WHITESPACE))
                    {
                        result.Append(this.indent);
                        this.wordEndsWithChar = false;
                    }
                }

                // Type names are printed with a description in parentheses, for example "INT
                // (integer type)"; since ")" ends the text, no space is needed after them.
                switch(nodeToken.Image)
                {
                    case "BOOL":
                        result.Append(nodeToken.Image);
                        result.Append(" (boolean type)");
                        this.wordEndsWithChar = false;
                        break;
                    case "SINT":
                    case "USINT":
                    case "INT" :
                    case "UINT":
                    case "DINT" :
                    case "UDINT":
                        result.Append(nodeToken.Image);
                        result.Append(" (integer type)");
                        this.wordEndsWithChar = false;
                        break;
                    case "REAL" :
                    case "LREAL" :
                        result.Append(nodeToken.Image);
                        result.Append(" (real type)");
                        this.wordEndsWithChar = false;
                        break;
                    case "BYTE" :
                    case "WORD" :
                    case "DWORD" :
                        result.Append(nodeToken.Image);
                        result.Append(" (bit string type)");
                        this.wordEndsWithChar = false;
                        break;
                    // Generic type placeholders are replaced by plain words that end in a letter,
                    // so a following word still gets a space.
                    case "__ANY_INT":
                        result.Append("integer type");
                        this.wordEndsWithChar = true;
                        break;
                    case "__ANY_BIT":
                        result.Append("bit string type");
                        this.wordEndsWithChar = true;
                        break;
                    case "__ANY_REAL":
                        result.Append("real type");
                        this.wordEndsWithChar = true;
                        break;
                    case ";":
                        // In multi-line mode, a semicolon at the start of a line is dropped; for
                        // example, after END_IF has ended its line, the following ";" disappears.
                        if (isMultiLine && this.justAfterNewline)
                        {
                            break;
                        }
                        result.Append(";");
                        this.wordEndsWithChar = false;
                        break;

                    // Any other token is copied as is, and the spacing flag follows its last
                    // character; an empty image leaves the flag unchanged.
                    default:
                        result.Append(nodeToken.Image);
                        if (nodeToken.Image.Length > 0)
                        {
                            nextImageStartChar = nodeToken.Image[nodeToken.Image.Length - 1];
                            this.wordEndsWithChar = (Char.IsLetterOrDigit(nextImageStartChar) || (nextImageStartChar == '_'));
                        }
                        break;
                }

                if (this.isMultiLine)
                {
                    // Whitespace tokens do not count as the first token on a line, so the indent
                    // is still applied to the next real token.
                    if (nodeToken.Id != (int)ABBSTConstants.WHITESPACE)
                    {
                        this.justAfterNewline = false;
                    }
                    switch ((ABBSTConstants)nodeToken.Id)
                    {
                        // These keywords get no layout change; listing them gives the same result
                        // as not listing them.
                        case ABBSTConstants.STRING_EXIT:
                        case ABBSTConstants.STRING_FALSE:
                        case ABBSTConstants.STRING_FOR:
                        case ABBSTConstants.STRING_F_EDGE:
                        case ABBSTConstants.STRING_IF:
                        case ABBSTConstants.STRING_MOD:
                        case ABBSTConstants.STRING_NON_RETAIN:
                        case ABBSTConstants.STRING_NOT:
                        case ABBSTConstants.STRING_OF:
                        case ABBSTConstants.STRING_OR:
                        case ABBSTConstants.STRING_PERSISTENT:
                        case ABBSTConstants.STRING_POINTER:
                        case ABBSTConstants.STRING_READ_ONLY:
                        case ABBSTConstants.STRING_READ_WRITE:
                        case ABBSTConstants.STRING_REPEAT:
                        case ABBSTConstants.STRING_RETAIN:
                        case ABBSTConstants.STRING_RETURN:
                        case ABBSTConstants.STRING_R_EDGE:
                        case ABBSTConstants.STRING_STRING:
                        case ABBSTConstants.STRING_STRUCT:
                        case ABBSTConstants.STRING_TO:
                        case ABBSTConstants.STRING_TRUE:
                        case ABBSTConstants.STRING_TYPE:
                        case ABBSTConstants.STRING_UNTIL:
                            break;

                        case ABBSTConstants.PRAGMA_END: // See rule Pragma
                        case ABBSTConstants.STRING_END_ACTION:
                        case ABBSTConstants.STRING_END_CASE:
                        case ABBSTConstants.STRING_END_FOR:
                        case ABBSTConstants.STRING_END_FUNCTION:
                        case ABBSTConstants.STRING_END_FUNCTION_BLOCK:
                        case ABBSTConstants.STRING_END_IF:
                        case ABBSTConstants.STRING_END_PROGRAM:
                        case ABBSTConstants.STRING_END_REPEAT:
                        case ABBSTConstants.STRING_END_STRUCT:
                        case ABBSTConstants.STRING_END_TYPE:
                        case ABBSTConstants.STRING_END_VAR:
                        case ABBSTConstants.STRING_END_WHILE:
                            result.Append("\n");
                            this.justAfterNewline = true;
                            this.wordEndsWithChar = false;
                            break;

                        // POU header keywords indent the following lines without breaking the
                        // current one; the break comes from a later token such as a VAR keyword or
                        // semicolon.
                        case ABBSTConstants.STRING_FUNCTION:
                        case ABBSTConstants.STRING_FUNCTION_BLOCK_NO_UNDERSCORE:
                        case ABBSTConstants.STRING_FUNCTION_BLOCK:
                        case ABBSTConstants.STRING_PROGRAM:
                            indent = indent + "    ";
                            break;
                        // THEN and VAR-section keywords end the line and indent what follows;
                        // their END_ keyword removes the level again.
                        case ABBSTConstants.STRING_THEN:
                        case ABBSTConstants.STRING_VAR:
                        case ABBSTConstants.STRING_VAR_CONFIG:
                        case ABBSTConstants.STRING_VAR_EXTERNAL:
                        case ABBSTConstants.STRING_VAR_GLOBAL:
                        case ABBSTConstants.STRING_VAR_INPUT:
                        case ABBSTConstants.STRING_VAR_IN_OUT:
                        case ABBSTConstants.STRING_VAR_OUTPUT:
                        case ABBSTConstants.STRING_VAR_TEMP:
                            result.Append("\n");
                            this.justAfterNewline = true;
                            this.wordEndsWithChar = false;
                            indent = indent + "    ";
                            break;

                        // A semicolon ends the line unless a line break was just written.
                        case ABBSTConstants.SEMICOLON:
                            if (!this.justAfterNewline)
                            {
                                result.Append("\n");
                                this.justAfterNewline = true;
                                this.wordEndsWithChar = false;
                            }
                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Walker that records, as flags and names, where the walk currently is, and exposes that state
    /// through Tracker to messages created during the walk.
    /// </summary>
    public class TrackingAnalyzer : ABBSTTreeAnalyzer, Tracker
    {

        public TrackingAnalyzer(IProgressReporter progressReporter, string progressMessage)
            : base(progressReporter, progressMessage)
        {
        }

        public TrackingAnalyzer()
        {
        }


        /// <summary>
        /// A plain flag rather than a depth count: leaving an inner A3 primary expression clears it
        /// even when an outer one is still open.
        /// </summary>
        public Boolean inFunctionCall
        {
            get;
            set;
        }

        public override i_PrimaryExpression Enter(a_PrimaryExpression_A3 node)
        {
            i_PrimaryExpression tmp = base.Enter(node);
            inFunctionCall = true;
            return tmp;
        }

        public override i_PrimaryExpression Exit(a_PrimaryExpression_A3 node)
        {
            inFunctionCall = false;
            return base.Exit(node);
        }

        public Boolean inSymbolicVariable
        {
            get;
            set;
        }

        public override i_SymbolicVariable Enter(a_SymbolicVariable node)
        {
            i_SymbolicVariable tmp = base.Enter(node);
            inSymbolicVariable = true;
            return tmp;
        }

        public override i_SymbolicVariable Exit(a_SymbolicVariable node)
        {
            inSymbolicVariable = false;
            return base.Exit(node);
        }

        // FBD Networks
        public int networkNumber
        {
            get;
            set;
        }

        /// <summary>
        /// Line of the current network; EnterPOU also sets it from the body start marker.
        /// </summary>
        public int networkStartLine
        {
            get;
            set;
        }

        /// <summary>
        /// On the first walk the network is numbered and a NetworkStart is stored in its values; on
        /// later walks the values are no longer empty, so the stored number is kept instead of
        /// counting again.
        /// </summary>
        public override i_FbdNetwork Enter(a_FbdNetwork node)
        {
            i_FbdNetwork tmp = base.Enter(node);
            if (node.Values.Count == 0)
            {
                // Numbers start at 1 in each POU or action, because both reset networkNumber to 0.
                // Example: the second network of a POU gets 2.
                networkNumber++;
                networkStartLine = node.StartLine;
                node.Values.Add(new NetworkStart(networkNumber, networkStartLine));
            }
            return tmp;
        }

        public override i_LdNetwork Enter(a_LdNetwork node)
        {
            i_LdNetwork tmp = base.Enter(node);
            if (node.Values.Count == 0)
            {
                networkNumber++;
                networkStartLine = node.StartLine;
                node.Values.Add(new NetworkStart(networkNumber, networkStartLine));
            }
            return tmp;
        }

        /// <summary>
        /// Any node whose first value is a NetworkStart restores the saved number and line, so a
        /// later walk over an already numbered tree reports the same positions.
        /// </summary>
        public override void Enter(INode node)
        {
            if ((node.Values.Count > 0) && (node.Values[0] is NetworkStart))
            {
                NetworkStart start = (NetworkStart)node.Values[0];
                networkNumber = start.networkNumber;
                networkStartLine = start.networkStartLine;
            }

            base.Enter(node);
        }

        public Boolean inBody
        {
            get;
            set;
        }

        /// <summary>
        /// True inside any function block diagram or ladder body.
        /// </summary>
        public Boolean inGraphical
        {
            get
            {
                return inFBD || inLD;
            }
        }

        /// <summary>
        /// Graphical language and also inside a body or an action, so declaration parts of a
        /// graphical POU are excluded.
        /// </summary>
        public Boolean inGraphicalPart
        {
            get
            {
                return inGraphical && (inBody || inAction);
            }
        }

        public Boolean inFBD
        {
            get;
            set;
        }

        public Boolean inLD
        {
            get;
            set;
        }

        public Boolean inLDEnables
        {
            get;
            set;
        }

        /// <summary>
        /// Only the statement list that belongs directly to the current POU sets the body flag;
        /// nested lists neither set nor clear it.
        /// </summary>
        public override i_StatementList Enter(a_StatementList node)
        {
            i_StatementList tmp = base.Enter(node);
            if (node.Parent == lastPOU)
            {
                inBody = true;
            }
            return tmp;
        }

        public override i_StatementList Exit(a_StatementList node)
        {
            if (node.Parent == lastPOU)
            {
                inBody = false;
            }
            return base.Exit(node);
        }

        public override i_FunctionBlockDiagram Enter(a_FunctionBlockDiagram node)
        {
            i_FunctionBlockDiagram tmp = base.Enter(node);
            inBody = true;
            return tmp;
        }

        public override i_FunctionBlockDiagram Exit(a_FunctionBlockDiagram node)
        {
            inBody = false;
            return base.Exit(node);
        }

        public override i_LadderDiagram Enter(a_LadderDiagram node)
        {
            i_LadderDiagram tmp = base.Enter(node);
            inBody = true;
            return tmp;
        }

        public override i_LadderDiagram Exit(a_LadderDiagram node)
        {
            inBody = false;
            return base.Exit(node);
        }

        /// <summary>
        /// Unlike the other hooks, this flag is set before the base enter runs.
        /// </summary>
        public override i_LdEnables Enter(a_LdEnables node)
        {
            inLDEnables = true;
            return base.Enter(node);
        }

        public override i_LdEnables Exit(a_LdEnables node)
        {
            inLDEnables = false;
            return base.Exit(node);
        }

        // VarDeclarations

        public bool inVarDecl = false;

        /// <summary>
        /// Set while inside global variable lists.
        /// </summary>
        public bool inGlobals = false;

        public string lastPath = null;

        /// <summary>
        /// Set by CheckForGeneratedVariables for certain global lists and cleared when those lists
        /// are left.
        /// </summary>
        public bool inGeneratedVariables = false;

        public override i_VarDeclarations Enter(a_VarDeclarations node)
        {
            i_VarDeclarations tmp = base.Enter(node);
            this.inVarDecl = true;
            return tmp;
        }

        public override i_VarDeclarations Exit(a_VarDeclarations node)
        {
            this.inVarDecl = false;
            return base.Exit(node);
        }


        public Boolean inPOU
        {
            get;
            set;
        }

        /// <summary>
        /// Set for POUs and global variable lists through EnterTopLevel and ExitTopLevel; actions
        /// do not touch it.
        /// </summary>
        public bool inTopLevel = false;

        public override i_FunctionBlockDeclaration Enter(a_FunctionBlockDeclaration node)
        {
            i_FunctionBlockDeclaration tmp = base.Enter(node);
            EnterPOU(node);
            return tmp;
        }

        public override i_FunctionBlockDeclaration Exit(a_FunctionBlockDeclaration node)
        {
            ExitPOU(node);
            return base.Exit(node);
        }

        public override i_FunctionDeclaration Enter(a_FunctionDeclaration node)
        {
            i_FunctionDeclaration tmp = base.Enter(node);
            EnterPOU(node);
            return tmp;
        }

        public override i_FunctionDeclaration Exit(a_FunctionDeclaration node)
        {
            ExitPOU(node);
            return base.Exit(node);
        }

        public override i_ProgramDeclaration Enter(a_ProgramDeclaration node)
        {
            i_ProgramDeclaration tmp = base.Enter(node);
            EnterPOU(node);
            return tmp;
        }

        public override i_ProgramDeclaration Exit(a_ProgramDeclaration node)
        {
            ExitPOU(node);
            return base.Exit(node);
        }

        public Boolean inAction
        {
            get;
            set;
        }

        public INode lastAction
        {
            get;
            set;
        }

        public string lastActionName
        {
            get;
            set;
        }

        /// <summary>
        /// Handles an action like a POU, but does not call EnterTopLevel and leaves lastPOU alone,
        /// so lastPOU still names the enclosing POU inside the action.
        /// </summary>
        public override i_ActionDeclaration Enter(a_ActionDeclaration node)
        {
            i_ActionDeclaration tmp = base.Enter(node);
            inPOU = true;
            inAction = true;
            // An FBD or LD start marker as first value sets the graphical flag for the action
            // body; unlike EnterPOU, the network start line is not set here.
            if (node.Values.Count != 0)
            {
                if (node.Values[0] is t_FbdStart)
                {
                    inFBD = true;
                }
                else if (node.Values[0] is t_LdStart)
                {
                    inLD = true;
                }
            }
            networkNumber = 0;
            lastAction = node;
            lastActionName = GetLastActionName(node);
            return tmp;
        }

        public override i_ActionDeclaration Exit(a_ActionDeclaration node)
        {
            inPOU = false;
            inAction = false;
            inFBD = false;
            inLD = false;
            return base.Exit(node);
        }

        /// <summary>
        /// Not cleared on exit, so after a POU ends it still refers to that POU until the next one
        /// is entered.
        /// </summary>
        public Node lastPOU
        {
            get;
            set;
        }

        public string lastPOUName
        {
            get;
            set;
        }

        public bool inTypeDecl
        {
            get;
            set;
        }

        public bool inStructDecl
        {
            get;
            set;
        }

        public string lastTypeDeclName
        {
            get;
            set;
        }

        /// <summary>
        /// Virtual hook shared by program, function and function block declarations. EnterTopLevel
        /// runs before lastPOU and lastPOUName are updated, so an override of it still sees the
        /// previous POU.
        /// </summary>
        public virtual void EnterPOU(Production node)
        {
            inPOU = true;
            if (node.Values.Count != 0)
            {
                if (node.Values[0] is t_FbdStart)
                {
                    inFBD = true;
                    networkStartLine = ((Node)node.Values[0]).StartLine;
                }
                else if (node.Values[0] is t_LdStart)
                {
                    inLD = true;
                    networkStartLine = ((Node)node.Values[0]).StartLine;
                }
            }
            networkNumber = 0;
            EnterTopLevel(node);
            lastPOU = node;
            lastPOUName = GetLastPouName(node);
        }
        /// <summary>
        /// Clears the flags but keeps lastPOU and lastPOUName.
        /// </summary>
        public virtual void ExitPOU(Production node)
        {
            inPOU = false;
            inFBD = false;
            inLD = false;
            ExitTopLevel(node);
        }

        public override i_Pragma Exit(a_Pragma_A0 node)
        {
            if (node.Identifier.Image == "PATH")
            {
                lastPath = ((t_SingleByteCharacterString)node.Constant).Image;
                // Removes the first and last characters. Example: the image '/lib' becomes /lib.
                // An image shorter than two characters would throw.
                lastPath = lastPath.Substring(1, lastPath.Length - 2); // chop off surrounding ' signs
            }
            return base.Exit(node);
        }

        /// <summary>
        /// Generated variables are checked before EnterTopLevel, so that hook can already read
        /// inGeneratedVariables.
        /// </summary>
        public override i_GlobalVarLists Enter(a_GlobalVarLists node)
        {
            i_GlobalVarLists tmp = base.Enter(node);
            this.inGlobals = true;
            CheckForGeneratedVariables(node);
            EnterTopLevel(node);
            return tmp;
        }

        public override i_GlobalVarLists Exit(a_GlobalVarLists node)
        {
            this.inGlobals = false;
            this.inGeneratedVariables = false;
            ExitTopLevel(node);
            return base.Exit(node);
        }

        public override i_DataTypeDeclaration Enter(a_DataTypeDeclaration node)
        {
            i_DataTypeDeclaration tmp = base.Enter(node);
            this.inTypeDecl = true;
            // The name comes from the direct type declaration and is lowercased like the POU and
            // action names.
            lastTypeDeclName = GetLastTypeDeclName(node);
            return tmp;
        }

        public override i_DataTypeDeclaration Exit(a_DataTypeDeclaration node)
        {
            this.inTypeDecl = false;
            return base.Exit(node);
        }

        public override i_StructureSpecification Enter(a_StructureSpecification node)
        {
            i_StructureSpecification tmp = base.Enter(node);
            this.inStructDecl = true;
            return tmp;
        }

        public override i_StructureSpecification Exit(a_StructureSpecification node)
        {
            this.inStructDecl = false;
            return base.Exit(node);
        }

        /// <summary>
        /// Virtual so subclasses can act when top-level units start or end; the base versions only
        /// toggle inTopLevel.
        /// </summary>
        public virtual void EnterTopLevel(Production node)
        {
            inTopLevel = true;
        }
        public virtual void ExitTopLevel(Production node)
        {
            inTopLevel = false;
        }

        /// <summary>
        /// Names are lowercased so later comparisons ignore case; production kinds other than the
        /// three POU declarations give null.
        /// </summary>
        private string GetLastPouName(INode node)
        {
            if (node is a_FunctionBlockDeclaration)
            {
                return ((a_FunctionBlockDeclaration)node).Identifier.Image.ToLower();
            }
            if (node is a_FunctionDeclaration)
            {
                return ((a_FunctionDeclaration)node).Identifier.Image.ToLower();
            }
            if (node is a_ProgramDeclaration)
            {
                return ((a_ProgramDeclaration)node).Identifier.Image.ToLower();
            }

            return null;
        }

        private string GetLastActionName(a_ActionDeclaration node)
        {
            return node.Identifier.Image.ToLower();
        }

        private string GetLastTypeDeclName(a_DataTypeDeclaration node)
        {
            return node.TypeDeclarationDirect.Identifier.Image.ToLower();
        }

        /// <summary>
        /// Global lists named 'Vars_Input' or 'Vars_Output', with the quotes as part of the
        /// identifier image, count as generated only under one of two spellings of the last PATH
        /// value.
        /// </summary>
        private void CheckForGeneratedVariables(a_GlobalVarLists node)
        {
            if (lastPath == "\\/PROFIsafe" || lastPath == "/PROFIsafe")
            {
                if (node.Identifier.Image == "'Vars_Input'" || node.Identifier.Image == "'Vars_Output'")
                {
                    this.inGeneratedVariables = true;
                }
            }
        }
    }
}
