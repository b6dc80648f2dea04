/*
 * Writes a StateChartTemplate to the named file, given a data-binding factory, and reports success
 * as a bool.
 */
namespace GalsaNia.StateChart.Engine
{
    public interface IStateChartExporter
    {
        bool ExportStateChart(string filename, StateChartTemplate sc, IDataBindingFactory dbFactory);
    }
}
