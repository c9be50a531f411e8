/*
 * Marks up the parse tree of function block and ladder diagrams so that network boundaries and
 * jumps can be resolved. Entering a diagram resets a table of named networks and a list of pending
 * jumps. Entering a named network attaches a NetworkName value to its identifier, records the
 * network under its lower-case name and resolves any earlier jump to that name. A jump whose name
 * is already recorded gets a JumpIsBackward value; otherwise it gets a JumpIsForward value and
 * joins the pending list. Once its target is known, either kind adds itself to the target's
 * NetworkName.targetOf list.
 */
using System;
using System.Collections.Generic;
using CytaRel.Nodes;
using PerCederberg.Grammatica.Runtime;

namespace CytaRel
{
    /// <summary>
    /// Marker value attached to the input node of each function block network that is entered.
    /// </summary>
    class TopElementInNetwork
    {
             public TopElementInNetwork()
                 : base()
    {}
    }

    class NetworkName
    {
        public string name;
        /// <summary>
        /// Jumps that land on this network, filled by the JumpIsForward.target setter and the
        /// JumpIsBackward constructor.
        /// </summary>
        public List<JumpDirection> targetOf=new List<JumpDirection>();
        public NetworkName(string name) {this.name=name;}
    }

    abstract class JumpDirection
    {
        protected JumpDirection() { }
    }
    
    class JumpIsForward : JumpDirection
    {
        INode _target;
        /// <summary>
        /// Setting the target registers this jump with the target network's NetworkName. That value
        /// is read as the second value on the network's identifier token, so the network must
        /// already have passed through HandleNetwork.
        /// </summary>
        public INode target 
        {
            get { return _target; }
            set 
            {
                _target = value;
                INode id;
                if (target is a_FbdNetwork)
                {
                    id = ((a_FbdNetwork)target).FbdNetwork_S0;
                }
                else
                {
                    id = ((a_LdNetwork)target).LdNetwork_S0;
                }
                t_Identifier n;
                // The S0 child is either the identifier token itself or a node that wraps it.
                if (id is t_Identifier) n = (t_Identifier)id;
                else n = ((a_LdNetwork_S0)id).Identifier;
                ((NetworkName)n.Values[1]).targetOf.Add(this);
            }
        }
        public JumpIsForward() : base() { }
    }

    class JumpIsBackward : JumpDirection
    {
        public INode target;
        /// <summary>
        /// A backward target is already known, so the jump registers itself as it is constructed.
        /// </summary>
        public JumpIsBackward(INode targetNetwork)
            : base() 
        {
            target = targetNetwork;
            INode id;
            if (targetNetwork is a_FbdNetwork)
            {
                id = ((a_FbdNetwork)targetNetwork).FbdNetwork_S0;
            }
            else
            {
                id = ((a_LdNetwork)targetNetwork).LdNetwork_S0;
            }
            t_Identifier n;
            if (id is t_Identifier) n = (t_Identifier)id;
            else n = ((a_LdNetwork_S0)id).Identifier;
            ((NetworkName)n.Values[1]).targetOf.Add(this);
        }
    }

    class ElementMarker : TrackingAnalyzer
    {
        /// <summary>
        /// Maps each lower-case network name to its network node, for the current diagram only.
        /// </summary>
        Dictionary<String, INode> namedNetworks;
        /// <summary>
        /// Jumps seen before their target network; each one keeps its JumpIsForward as its last
        /// value.
        /// </summary>
        List<INode> forwardJumps;

        public override i_FunctionBlockDiagram Enter(a_FunctionBlockDiagram node)
        {
            // Reset for each diagram so that names and pending jumps do not carry over from one
            // diagram to the next.
            namedNetworks = new Dictionary<string, INode>();
            forwardJumps = new List<INode>();

            return base.Enter(node);
        }

        public override i_LadderDiagram Enter(a_LadderDiagram node)
        {
            namedNetworks = new Dictionary<string, INode>();
            forwardJumps = new List<INode>();

            return base.Enter(node);
        }

        public override i_FbdNetwork Enter(a_FbdNetwork node)
        {
            node.FbdInput.AddValue(new TopElementInNetwork());

            if (node.FbdNetwork_S0 is t_Identifier)
            {
                HandleNetwork(node, (t_Identifier)node.FbdNetwork_S0);
            }
            else if (node.FbdNetwork_S0 is a_LdNetwork_S0)
            {
                HandleNetwork(node, ((a_LdNetwork_S0)node.FbdNetwork_S0).Identifier);
            }

            return base.Enter(node);
        }

        public override i_LdNetwork Enter(a_LdNetwork node)
        {
            if (node.LdNetwork_S0 is t_Identifier)
            {
                HandleNetwork(node, (t_Identifier)node.LdNetwork_S0);
            }
            else if (node.LdNetwork_S0 is a_LdNetwork_S0)
            {
                HandleNetwork(node, ((a_LdNetwork_S0)node.LdNetwork_S0).Identifier);
            }

            return base.Enter(node);
        }

        public void HandleNetwork(INode network, t_Identifier networkName)
        {
            if (networkName != null)
            {
                networkName.AddValue(new NetworkName(networkName.Image.ToLower()));
                // A name repeated within one diagram makes Dictionary.Add throw.
                namedNetworks.Add(networkName.Image.ToLower(), network);
                foreach (INode forwardJump in forwardJumps)
                {
                    String image=null;
                    if (forwardJump is a_FbdJump) image = ((a_FbdJump)forwardJump).Identifier.Image;
                    if (forwardJump is a_LdJump) image = ((a_LdJump)forwardJump).Identifier.Image;

                    // Names are compared in lower case, so a jump to NET1 resolves to a network
                    // named Net1.
                    if (image != null && image.ToLower() == networkName.Image.ToLower())
                    {
                        // Every pending jump with this name lands here; names are unique per
                        // diagram.
                        ((JumpIsForward)forwardJump.Values[forwardJump.Values.Count - 1]).target = network;
                    }
                }
            }
        }

        public override i_FbdJump Enter(a_FbdJump node)
        {
            // A name already seen earlier in this diagram means the jump goes backward.
            if (namedNetworks.ContainsKey(node.Identifier.Image.ToLower()))
            {
                node.AddValue(new JumpIsBackward(namedNetworks[node.Identifier.Image.ToLower()]));
            }
            else
            {
                node.AddValue(new JumpIsForward());
                forwardJumps.Add(node);
            }
            return base.Enter(node);
        }

        public override i_LdJump Enter(a_LdJump node)
        {
            if (namedNetworks.ContainsKey(node.Identifier.Image.ToLower()))
            {
                node.AddValue(new JumpIsBackward(namedNetworks[node.Identifier.Image.ToLower()]));
            }
            else
            {
                node.AddValue(new JumpIsForward());
                forwardJumps.Add(node);
            }
            return base.Enter(node);
        }


    }
}
