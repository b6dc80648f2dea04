/*
 * Contract for a guard condition that exports to text, identifies itself and takes replacement
 * condition text.
 */
namespace GalsaNia.StateChart.Engine
{
    public interface ICondition
    {
        string ExportToString();
        string GetIdentifierString();
        void Update(string newCondition);
    }
}
