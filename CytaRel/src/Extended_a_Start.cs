/* 
 * This file has been manually extended to include auxiliary methods for 
 * returning specific data.
 */
using System.Collections.Generic;

namespace CytaRel
{
    using PerCederberg.Grammatica.Runtime;
    using CytaRel.Nodes;
    
    /// <summary>
    /// Gives the root a_Start node a list of its top-level elements, read from child slot 0 through
    /// the inherited Pattern_a_aS_All helper. ParserHelper.NewProduction builds this class for the
    /// START pattern, and Clone keeps the subclass on copies.
    /// </summary>
    public class Extended_a_Start : a_Start
    {
        
        private const int TopLevelElementIndex = 0;
        
        public Extended_a_Start(ProductionPatternAlternative alt) : 
                base(alt)
        {
        }
        
        public List<i_TopLevelElement> AllTopLevelElements
        {
            get
            {
                return this.Pattern_a_aS_All<i_TopLevelElement>(TopLevelElementIndex);
            }
        }
        
        public override Node Clone()
        {
            Extended_a_Start clone = new Extended_a_Start(this.Alternative);
            this.CloneTo(clone);
            return clone;
        }
    }
}
