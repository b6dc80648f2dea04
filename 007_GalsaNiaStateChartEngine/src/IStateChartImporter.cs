/*
 * Fills a supplied StateChartTemplate from the named file, building conditions and actions through
 * the factory, and reports success.
 */
namespace GalsaNia.StateChart.Engine
{
    public interface IStateChartImporter
    {
        bool ImportStateChart(string filename, StateChartTemplate sc, IDataBindingFactory dbFactory);
    }
}
