/*
 * Contract for an action script that can be exported to XML or text, identified, and replaced by
 * new script text.
 */
using System.Xml;

namespace GalsaNia.StateChart.Engine
{
    public interface IAction
    {
        void ExportToXml(XmlNode parentNode);
        string ExportToString();
        string GetIdentifierString();
        void Update(string newScript);
    }
}
