/*
 * Holds a parsed transition with its source id and space-separated target ids until all states
 * exist and the ids can be resolved.
 */
namespace GalsaNia.StateChart.Engine
{
    public struct TempTransition
    {
        public string StartStateId;
        public string TargetStateIds;
        public Transition t;
    }
}
