/*
 * Pairs a name with an expression string, both held as public fields.
 */
namespace GalsaNia.StateChart.Engine
{
    public struct Parameter
    {
        public string Name;
        public string Expression;
    }
}
