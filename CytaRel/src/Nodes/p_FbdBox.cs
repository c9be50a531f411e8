/*
 * Wrapper whose Content returns child 0 cast to i_FbdBox, with no range check.
 */
namespace CytaRel.Nodes
{
	using PerCederberg.Grammatica.Runtime;

	public class p_FbdBox : SpecializedProduction, i_FbdInput, i_FbdBox
	{
		public p_FbdBox(ProductionPatternAlternative alt) : base(alt)
		{ 
		}

		public i_FbdBox Content 
		{ 
			get { return (i_FbdBox) GetChildAt(0); }
		}
	}
}
