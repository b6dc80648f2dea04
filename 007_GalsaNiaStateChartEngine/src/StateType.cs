/*
 * Kinds of state; DEFAULT is listed first, so it is the enum's zero value.
 */
namespace GalsaNia.StateChart.Engine
{
    public enum StateType
    {
        DEFAULT,
        PARALLEL,
        FINAL,
        DEEP_HISTORY,
        SHALLOW_HISTORY,
        INITIAL
    }
}
