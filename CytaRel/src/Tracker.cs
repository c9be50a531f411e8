namespace CytaRel
{
	using System;
	
	/** Used to track some of the state we are in when descending the tree of nodes */
	public interface Tracker
	{
		bool inFunctionCall { get; set; }
		bool inSymbolicVariable { get; set; }
		int networkNumber { get; set; }
		int networkStartLine { get; set; }
		bool inBody { get; set; }
		/// <summary>
		/// inGraphical and inGraphicalPart have no setter, so implementations must derive them from
		/// other tracked state.
		/// </summary>
		bool inGraphical { get; }
		bool inGraphicalPart { get; }
        bool inFBD { get; set; }
        bool inLD { get; set; }
        bool inLDEnables { get; set; }
		bool inPOU { get;set;}
		/// <summary>
		/// Grammatica tree node of the most recent program unit, kept alongside its name.
		/// </summary>
		PerCederberg.Grammatica.Runtime.Node lastPOU { get;set;}
		String lastPOUName {get;set;}
		bool inAction { get;set;}
		String lastActionName { get; set; }
		bool inTypeDecl { get; set; }
		bool inStructDecl { get; set; }
	    String lastTypeDeclName {get;set;}
	}
	
}
