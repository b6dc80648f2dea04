/*
 * Stores a list of named animation states, each owning animations and cost-weighted transitions to
 * other states, and answers lookups by state or animation name. FindTransition searches the
 * transition graph for the cheapest chain of transitions between two states. It uses an open list
 * sorted by accumulated cost, a closed list of expanded states, and back-links from each node to
 * rebuild the path. Copy, Merge and ApplySettings combine configurations state by state, matched
 * by name. Failed lookups throw rather than return null, so callers check HasState or HasAnimation
 * first.
 */
namespace GalsaNia.UnityPlugins.Game.Behaviours.AutoAnimation
{
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class AutoAnimationConfig : ScriptableObject
    {
        // ======================================
        // = Subclasses
        // ======================================
        private class AStarNode
        {
            /// <summary>
            /// Summed transition cost from the start state along the chain of PreviousNode links.
            /// </summary>
            public double Cost { get; set; }

            public AStarNode PreviousNode { get; set; }

            public string State { get; set; }

            public AStarNode(string stateName)
            {
                Cost = 0;
                PreviousNode = null;
                State = stateName;
            }
        }

        // ======================================
        // = Fields
        // ======================================
        public List<AutoAnimationState> states;

        /// <summary>
        /// Enumerates the list lazily, so adding or removing states while iterating throws.
        /// </summary>
        public IEnumerable<AutoAnimationState> States
        {
            get
            {
                foreach (var state in states)
                    yield return state;
            }
        }

        // ======================================
        // = Constructors
        // ======================================
        public AutoAnimationConfig()
        {
            // Starts empty, so a fresh instance such as the one Copy creates can be filled by
            // Merge.
            states = new List<AutoAnimationState>();
        }

        // ======================================
        // = Public Methods
        // ======================================
        public AutoAnimationState GetState(string name)
        {
            // When names are duplicated, the first state in list order wins.
            AutoAnimationState state = states.Find(s => s.name == name);

            if (state != null)
                return state;
            else throw new Exception("The AutoAnimationState '" + name + "' is unknown");
        }

        public bool HasState(string name)
        {
            return states.Exists(state => state.name == name);
        }

        /// <summary>
        /// Returns the first state in list order that defines the animation, and throws when none
        /// does.
        /// </summary>
        public AutoAnimationState GetStateContainingAnimation(string name)
        {
            foreach (var state in states)
            {
                if (state.HasAnimation(name))
                    return state;
            }

            throw new Exception("The Animation '" + name + "' is not defined by any AutoAnimationState!");
        }

        public string GetStateNameContainingAnimation(string name)
        {
            var state = GetStateContainingAnimation(name);
            return state.name;
        }

        public AutoAnimationItem GetAnimation(string name)
        {
            foreach(var state in states)
            {
                if (state.HasAnimation(name))
                    return state.GetAnimation(name);
            }

            throw new Exception("The Animation '" + name + "' is unknown by the AutoAnimationController!");
        }

        public bool HasAnimation(string name)
        {
            foreach (var state in states)
            {
                if (state.HasAnimation(name))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Forwards the same delta time to every state.
        /// </summary>
        public void UpdateTime(float deltaTime)
        {
            foreach (AutoAnimationState state in States)
                state.UpdateTime(deltaTime);
        }

        public AutoAnimationTransitionItem[] FindTransition(string startState, string targetState)
        {
            /*
             * A-Star:
             * open <- knoten im breitensuchmodus
             * closed <- knoten im tiefensuchmodus
             * 
             * 1. Füge den Startknoten in die open-Liste ein; setze g = 0
             * 2. Gibt es in der open-Liste zumindest einen Knoten?
             *      ja: entferne von den Knoten in der open-Liste den mit dem geringsten f und weise ihn q zu; 
             *          falls q kein Zielknoten ist, füge q in die closed-Liste ein und berechne die f-Funktion für jeden 
             *          Nachfolger von q
             *      nein: bestimme aus closed den Weg vom Ziel zum Start; Ende
             *          
             * f = g + h ; f = Schätzung der gesamtkosten der geplanten Route
             *             g = exakte Berechnung der Kosten von Start bis zum aktuellen Punkt
             *             h = Schätzung der Kosten vom aktuellen Punkt bis zum Ziel
             */
            var closed = new List<AStarNode>();
            // No heuristic term is added, so nodes are taken strictly by cost from the start, and
            // the first time the target is removed its path is the cheapest.
            var open = new List<AStarNode>();
            open.Add(new AStarNode(startState));
            do
            {
                // The open list is kept sorted by ascending Cost, so index 0 is the cheapest
                // unexpanded node.
                var q = open[0];
                open.RemoveAt(0);
                // The target is tested on removal rather than insertion, so a cheaper route found
                // later can still replace the first one found. When the start equals the target,
                // an empty array results.
                if (q.State == targetState)
                    return FetchTransitions(q);
                Expand(q, open, closed);
                closed.Add(q);
            } while (open.Count > 0);

            // Reached when every reachable state has been expanded without meeting the target.
            return null;
        }

        private void Expand(AStarNode currentNode, List<AStarNode> open, List<AStarNode> closed)
        {
            // GetState throws if the current node's state name is not a known state, including an
            // unknown start state.
            foreach (var transition in GetState(currentNode.State).Transitions)
            {
                // States that have already been expanded have a final cost, so they are skipped.
                if (closed.Exists(node => node.State == transition.targetState))
                    continue;

                // For example, if A to B costs 1, B to C costs 1 and A to C costs 3, expanding A
                // adds B at 1 and C at 3. Expanding B then finds C at 2, which is below 3, so C is
                // re-linked to B and the path becomes A, B, C.
                var g = currentNode.Cost + transition.Cost;
                var existingNode = open.Find(node => node.State == transition.targetState);
                if (existingNode == null)
                {
                    existingNode = new AStarNode(transition.targetState);
                    existingNode.PreviousNode = currentNode;
                    existingNode.Cost = g;
                    open.Add(existingNode);
                    // Re-sorting after every insert or cost drop keeps the cheapest node at index
                    // 0.
                    open.Sort(SortOpenList);
                }
                else if (existingNode.Cost > g)
                {
                    existingNode.PreviousNode = currentNode;
                    existingNode.Cost = g;
                    open.Sort(SortOpenList);
                }
            }
        }

        /// <summary>
        /// Orders nodes by ascending Cost, and equal costs compare as equal.
        /// </summary>
        private int SortOpenList(AStarNode a, AStarNode b)
        {
            if (a.Cost == b.Cost)
                return 0;
            return a.Cost < b.Cost ? -1 : 1; 
        }

        private AutoAnimationTransitionItem[] FetchTransitions(AStarNode currentNode)
        {
            var transitions = new List<AutoAnimationTransitionItem>();
            while (currentNode.PreviousNode != null)
            {
                // Each step asks the predecessor state for its transition to the current state and
                // inserts it at the front, so the array runs from start to target.
                transitions.Insert(0, GetState(currentNode.PreviousNode.State).GetTransition(currentNode.State));
                currentNode = currentNode.PreviousNode;
            }

            return transitions.ToArray();
        }

        /// <summary>
        /// Only states present in both configurations are updated. States that exist only in the
        /// given config are ignored, unlike in Merge.
        /// </summary>
        public void ApplySettings(AutoAnimationConfig config)
        {
            foreach (var state in states)
            {
                if (config.HasState(state.name))
                {
                    state.ApplySettings(config.GetState(state.name));
                }
            }
        }

        // ======================================
        // = Private Methods
        // ======================================
        internal AutoAnimationConfig Copy()
        {
            // ScriptableObjects are created with CreateInstance, and merging into the empty list
            // adds every state of this config.
            AutoAnimationConfig result = CreateInstance<AutoAnimationConfig>();
            result.Merge(this);
            return result;
        }

        internal void Merge(AutoAnimationConfig config)
        {
            // Same-named states are merged in place, and other states are added through their own
            // Copy.
            foreach (var state in config.states)
            {
                if (HasState(state.name))
                    GetState(state.name).Merge(state);
                else
                    states.Add(state.Copy());
            }
        }
    }
}
