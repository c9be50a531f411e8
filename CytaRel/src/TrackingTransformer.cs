using System;
using PerCederberg.Grammatica.Runtime;
using CytaRel.Nodes;

namespace CytaRel
{
	public class TrackingTransformer : ABBSTTreeTransformer, Tracker
	{
		public bool inVarDecl = false;
		public bool inFunctionCall {get; set;}
		public bool inGlobals = false;
		public string lastPath = null;
		public bool inSymbolicVariable {get; set;}
		/// <summary>
		/// Counts networks within the current POU or action; reset to 0 on entry to each.
		/// </summary>
		public int networkNumber {get; set;}
		/// <summary>
		/// Start line of the current network, or of the POU's FBD/LD start marker before its first
		/// network; subclasses stamp it on generated tokens.
		/// </summary>
		public int networkStartLine {get; set;}
		public bool inBody {get; set;}
		public bool inGeneratedVariables = false;  // Generated /PROFIsafe Vars_Input Vars_Output
		/// <summary>
		/// True while inside a POU declaration or the global variable lists.
		/// </summary>
		public bool inTopLevel = false;

		public TrackingTransformer (IProgressReporter progressReporter, string progressMessage) : base(progressReporter, progressMessage) {}

		public TrackingTransformer () {}

		/// <summary>
		/// inFunctionCall is set after the base call and cleared on exit, so it covers the nodes
		/// visited between the two.
		/// </summary>
		public override i_PrimaryExpression Enter (a_PrimaryExpression_A3 node) {
				i_PrimaryExpression re = base.Enter (node);
				inFunctionCall = true;
				return re;
		}

		public override i_PrimaryExpression Exit (a_PrimaryExpression_A3 node) {
			inFunctionCall = false;
			return base.Exit (node);
		}

		public override i_SymbolicVariable Enter (a_SymbolicVariable node) {
				i_SymbolicVariable re = base.Enter (node);
				inSymbolicVariable = true;
				return re;
		}

		public override i_SymbolicVariable Exit (a_SymbolicVariable node) {
			inSymbolicVariable = false;
			return base.Exit (node);
		}

		public override i_FbdNetwork Enter (a_FbdNetwork node) {
				i_FbdNetwork re = base.Enter (node);
				// Values is empty only on the first walk, so numbering happens once; e.g. the
				// third network of a POU gets 3 and keeps it in every later pass.
				if (node.Values.Count == 0)
				{
					networkNumber ++;
					networkStartLine = node.StartLine;
					node.Values.Add (new NetworkStart (networkNumber, networkStartLine));
				}
				return re;
		}

		public override i_LdNetwork Enter (a_LdNetwork node) {
				i_LdNetwork re = base.Enter (node);
				if (node.Values.Count == 0)
				{
					networkNumber ++;
					networkStartLine = node.StartLine;
					node.Values.Add (new NetworkStart (networkNumber, networkStartLine));
				}
				return re;
		}

		/// <summary>
		/// Restores network number and start line from a NetworkStart stored as a node's first
		/// value, so later passes, and nodes that copied that value, see the numbering from the
		/// first pass.
		/// </summary>
		public override void Enter (INode node) 
		{
			if (node.Values.Count > 0 && node.Values[0] is NetworkStart)
			{
				NetworkStart ns = (NetworkStart) node.Values[0];
				networkNumber = ns.networkNumber;
				networkStartLine = ns.networkStartLine;
			}
			base.Enter (node);
		}

		public bool inGraphical {get{return inFBD || inLD;} }
		/// <summary>
		/// False outside the FBD, LD or statement-list body unless inside an action, so a graphical
		/// POU's declarations do not count.
		/// </summary>
		public bool inGraphicalPart {get{return inGraphical && (inBody || inAction);}}
		public bool inFBD {get; set;}
		public bool inLD {get; set;}

		public bool inLDEnables {get; set;}

		public override i_StatementList Enter (a_StatementList node) {
				i_StatementList re = base.Enter (node);
				// Only a statement list whose parent is the current POU counts, so lists nested
				// inside statements neither set nor clear inBody.
				if (node.Parent == lastPOU)			// Structured text body of function?
				{
					inBody = true;
				}
				return re;
		}
		public override i_StatementList Exit (a_StatementList node) {
			if (node.Parent == lastPOU)
			{
				inBody = false;
			}
			return base.Exit (node);
		}
		public override i_FunctionBlockDiagram Enter (a_FunctionBlockDiagram node) {
				i_FunctionBlockDiagram re = base.Enter (node);
				inBody = true;		// Fully scoped FBD
				return re;
		}
		public override i_FunctionBlockDiagram Exit (a_FunctionBlockDiagram node) {
			inBody = false;
			return base.Exit (node);
		}
		public override i_LadderDiagram Enter (a_LadderDiagram node) {
				i_LadderDiagram re = base.Enter (node);
				inBody = true;		// Fully scoped LD
				return re;
		}
		public override i_LadderDiagram Exit (a_LadderDiagram node) {
			inBody = false;
			return base.Exit (node);
		}
		public override i_LdEnables Enter (a_LdEnables node) {
			inLDEnables = true;
			return base.Enter (node);	// Jus inLDEnables flag
		}

		public override i_LdEnables Exit (a_LdEnables node) {
			inLDEnables = false;
			return  base.Exit (node);	// Jus in LDEnables flag
		}

		public override i_VarDeclarations Enter (a_VarDeclarations node) {
				i_VarDeclarations re = base.Enter (node);
				inVarDecl = true;
				return re;
		}
		
		public override i_VarDeclarations Exit (a_VarDeclarations node) {
			inVarDecl = false;
			return base.Exit (node);
		}

		public bool inPOU {get; set;}
		
		public override i_FunctionBlockDeclaration Enter (a_FunctionBlockDeclaration node) {
				i_FunctionBlockDeclaration re = base.Enter (node);
				EnterPOU (node);
				return re;
		}

		public override i_FunctionBlockDeclaration Exit (a_FunctionBlockDeclaration node) {
			ExitPOU (node);
			return  base.Exit (node);
		}

		public override i_FunctionDeclaration Enter (a_FunctionDeclaration node) {
				i_FunctionDeclaration re = base.Enter (node);
				EnterPOU (node);
				return re;
		}

		public override i_FunctionDeclaration Exit (a_FunctionDeclaration node) {
			ExitPOU (node);
			return base.Exit (node);
		}

		public override i_ProgramDeclaration Enter (a_ProgramDeclaration node) {
				i_ProgramDeclaration re = base.Enter (node);
				EnterPOU (node);
				return re;
		}

		public override i_ProgramDeclaration Exit (a_ProgramDeclaration node) {
			ExitPOU (node);
			return base.Exit (node);
		}

		public bool inAction {get; set;}
		public INode lastAction {get; set;}
		public string lastActionName {get; set;}

		/// <summary>
		/// Resets the network count like a POU but leaves networkStartLine as it was; FBD or LD
		/// mode comes from a t_FbdStart or t_LdStart marker in Values[0].
		/// </summary>
		public override i_ActionDeclaration Enter (a_ActionDeclaration node) {
			i_ActionDeclaration re = base.Enter (node);
			inPOU = true;
			inAction = true;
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
			// GetLastActionName returns null, which clears the name so the action's identifier,
			// met later in Enter(t_Identifier), sets it.
			lastActionName = GetLastActionName (node);
			return re;
		}

		public override i_ActionDeclaration Exit (a_ActionDeclaration node) {
			inPOU = false;
			inAction = false;
			inFBD = false;
			inLD = false;
			return base.Exit (node);
		}

		public Node lastPOU {get; set;}
		public string lastPOUName {get; set;}

		/// <summary>
		/// Shared entry for programs, functions and function blocks; overrides need to call it so
		/// the flags, the counter and EnterTopLevel still run.
		/// </summary>
		public virtual void EnterPOU (Production node)
		{
			inPOU = true;
			if (node.Values.Count != 0)
			{
				if (node.Values[0] is t_FbdStart)
				{
					inFBD = true;
					// Before the first network, networkStartLine points at the FBD or LD start
					// marker.
					networkStartLine = ((Node) node.Values[0]).StartLine;
				}
				else if (node.Values[0] is t_LdStart )
				{
					inLD = true;
					networkStartLine = ((Node) node.Values[0]).StartLine;
				}
			}
			networkNumber = 0;
			EnterTopLevel (node);
			lastPOU = node;
			// GetLastPouName returns null, so this clears the previous POU's name;
			// Enter(t_Identifier) then records the new one.
			lastPOUName = GetLastPouName (node);
		}

		public virtual void ExitPOU (Production node)
		{
			inPOU = false;
			inFBD = false;
			inLD = false;
			ExitTopLevel (node);
		}

		public override i_Pragma Exit (a_Pragma_A0 node)
		{
			if (node.Identifier.Image == "PATH")
			{
				lastPath = ((t_SingleByteCharacterString) node.Constant).Image;
				lastPath = lastPath.Substring (1, lastPath.Length-2);
			}
			return base.Exit (node);
		}

		/// <summary>
		/// inGlobals is set on entry, before the identifiers under the lists are visited, which
		/// lets Enter(t_Identifier) detect the PROFIsafe lists.
		/// </summary>
		public override i_GlobalVarLists Enter (a_GlobalVarLists node)
		{
			i_GlobalVarLists re = base.Enter (node);
			inGlobals = true;
			CheckForGeneratedVariables (node);
			EnterTopLevel (node);
			return re;
		}

		public override i_GlobalVarLists Exit (a_GlobalVarLists node)
		{
			inGlobals = false;
			inGeneratedVariables = false;
			ExitTopLevel (node);
			return base.Exit (node);
		}

		public bool inTypeDecl {get; set;}
		public bool inStructDecl {get; set;}
		public string lastTypeDeclName {get; set;}

		public override i_DataTypeDeclaration Enter (a_DataTypeDeclaration node)
		{
			i_DataTypeDeclaration re = base.Enter (node);
			inTypeDecl = true;
			// GetLastTypeDeclName returns null, so the name is cleared and the first identifier
			// met inside the declaration sets it.
			lastTypeDeclName = GetLastTypeDeclName (node);
			return re;
		}

		public override i_DataTypeDeclaration Exit (a_DataTypeDeclaration node)
		{
			inTypeDecl = false;
			return base.Exit (node);
		}

		public override i_StructureSpecification Enter (a_StructureSpecification node)
		{
			i_StructureSpecification re = base.Enter (node);
			inStructDecl = true;
			return re;
		}

		public override i_StructureSpecification Exit (a_StructureSpecification node)
		{
			inStructDecl = false;
			return base.Exit (node);
		}

		/// <summary>
		/// Hooks for subclasses; here they only toggle inTopLevel and are called for POUs and
		/// global variable lists.
		/// </summary>
		public virtual void EnterTopLevel (Production node)
		{
			inTopLevel = true;
		}

		public virtual void ExitTopLevel (Production node)
		{
			inTopLevel = false;
		}

		string GetLastPouName (INode node)
		{
			return null;
		}
		
		string GetLastActionName (a_ActionDeclaration node)
		{
			return null;
		}

		string GetLastTypeDeclName (a_DataTypeDeclaration node)
		{
			return null;
		}

		void CheckForGeneratedVariables (a_GlobalVarLists node)
		{
		}

		/// <summary>
		/// Names are captured lower-cased from the first identifier whose parent is the
		/// declaration, after entry cleared them; e.g. a program named Main gives lastPOUName
		/// "main".
		/// </summary>
		public override t_Identifier Enter (t_Identifier node) {
			if (lastPOUName == null)
			{
				if (node.Parent is a_ProgramDeclaration
				||node.Parent is a_FunctionBlockDeclaration
				||node.Parent is a_FunctionDeclaration)
				{
					lastPOUName = node.Image.ToLower();
				}
			}
			if (lastActionName == null)
			{
				if (node.Parent is a_ActionDeclaration)
				{
					lastActionName = node.Image.ToLower();
				}
			}
			// Takes an identifier under any parent, so the first one met after entering the type
			// declaration becomes its name.
			if (inTypeDecl && lastTypeDeclName == null)
			{
				lastTypeDeclName = node.Image.ToLower();
			}
			if (inGlobals)
			{
				if (node.Parent is a_GlobalVarLists)
				{
					// Both spellings of the path are accepted; names are matched with their quote
					// characters, as in the image 'Vars_Input'. The flag stays set until the
					// global lists are exited.
					if (lastPath == "\\/PROFIsafe" || lastPath == "/PROFIsafe" )
					{
						if (node.Image == "'Vars_Input'" || node.Image == "'Vars_Output'")
						{
							inGeneratedVariables = true;
						}
					}
				}
			}
			return base.Enter (node);
		}
	}

}
