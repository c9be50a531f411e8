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
    /// Gives a statement list node a list of its statements, read from child slot 0 through the
    /// inherited Pattern_a_aS_All helper. ParserHelper.NewProduction builds this class for the
    /// STATEMENT_LIST pattern, and Clone keeps the subclass on copies.
    /// </summary>
    public class Extended_a_StatementList : a_StatementList
    {
        
        private const int StatementIndex = 0;
        
        public Extended_a_StatementList(ProductionPatternAlternative alt) : 
                base(alt)
        {
        }
        
        public List<i_Statement> AllStatements
        {
            get
            {
                return this.Pattern_a_aS_All<i_Statement>(StatementIndex);
            }
        }
        
        public override Node Clone()
        {
            Extended_a_StatementList clone = new Extended_a_StatementList(this.Alternative);
            this.CloneTo(clone);
            return clone;
        }
    }
}
