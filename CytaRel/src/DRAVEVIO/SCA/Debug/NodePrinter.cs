/*
 * Writes a node tree to the console depth first, one line per node from ToString, with each level
 * indented two spaces more than its parent.
 */
using System;
using PerCederberg.Grammatica.Runtime;


namespace DRAVEVIO.SCA.Debug
{
    public class NodePrinter
    {
        
        
        public static void printNode(INode n)
        {
            printNode(n, 0);
        }

        private static void printNode(INode n, int level) { 
            
            String tabs = new String(' ', level * 2);

            // A null node prints a marker at the current indent and ends that branch.
            if ( n == null ) {
                
                Console.WriteLine(tabs+"NODE IS NULL");
                return;
            }
            
            Console.WriteLine(tabs + n.ToString());

            foreach(INode child in n.Children){

                printNode(child, level + 1);
            
            }
        
        }





    }
}
