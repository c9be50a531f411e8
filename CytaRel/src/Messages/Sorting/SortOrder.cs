namespace CytaRel.Messages.Sorting {
	/// <summary>
	///A concrete total order for the Message class.
	///</summary>
	public enum SortOrder {
		 /// <summary>
		 /// Values are implicit, so Location is 0, ProblemNumber 1, Severity 2.
		 /// </summary>
		 Location,		//How a group's messages are sorted
		 ProblemNumber,	//How a group's messages are sorted
		 Severity	//How a group's messages are sorted
		}
}
