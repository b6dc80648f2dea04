/*
 * Declares the runtime binding that evaluates guard conditions and runs actions against event
 * data, reads and writes its own XML settings, and has start and stop calls for itself and per
 * instance. The factory builds conditions and actions from script text or XML, as XMIImporter does
 * for guards and scripts.
 */
using System.Xml;

namespace GalsaNia.StateChart.Engine
{
    public interface IDataBinding
    {
        bool EvaluateCondition(ICondition condition, object _eventdata);
        void ExecuteAction(IAction action, object _eventdata);

        void FromXml(XmlNode databinding);
        void ToXml(XmlElement databinding);
        bool Start();
        void Stop();
        void StartInstance(InstanceId instanceId);
        void StopInstance(InstanceId instanceId);

    }

    public interface IDataBindingFactory
    {
        ICondition createCondition(string condition);
        IAction createActionFromScript(string script);
        IAction createActionFromXml(XmlNode parentNode);
    }

}
