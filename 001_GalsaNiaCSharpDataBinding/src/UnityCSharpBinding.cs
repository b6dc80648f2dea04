/*
 * Implements IDataBinding by creating a LogicAssemblyBase from a file named after the project and
 * forwarding conditions, actions and instance starts to it. SetProject must come before Start.
 * Stop only drops the references, so that another project can be started. XML persistence and
 * StopInstance do nothing.
 */
using System;
using System.Reflection;
using System.Xml;

using GalsaNia.StateChart.Engine;

namespace GalsaNia.CSharpDataBinding
{
  public class UnityCSharpBinding : IDataBinding
  {
    private Assembly assembly;
    private LogicAssemblyBase assemblyBase;
    private String projectName;
    private IExportedFunctions exportedFunctions;

    public UnityCSharpBinding (IExportedFunctions exportedFunctions)
    {
      this.exportedFunctions = exportedFunctions;
    }

    public void FromXml (XmlNode databinding)
    {
    }
    public void ToXml (XmlElement databinding)
    {
    }

    public void SetProject (String projectName)
    {
      // Switching to another project first releases the one loaded before.
      if (this.projectName != null)
        Stop ();
      this.projectName = projectName;
    }

    public bool Start ()
    {
      // A second Start needs a Stop in between; only assemblyBase is set in this class, so in
      // practice that field decides.
      if (!(assembly == null && assemblyBase == null))
        throw new Exception ("Another Project is already loaded");

      string dllFilePath_ = projectName;
      // For projectName "Demo", the file path is "Demo" and the created type is
      // "Generated.Demo.Demo".
      string type_ = "Generated." + projectName + "." + dllFilePath_;
      object logic_ = AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap (dllFilePath_, type_);
      assemblyBase = logic_ as LogicAssemblyBase;
      if (assemblyBase != null)
        assemblyBase.Start (exportedFunctions);

      // False when the created object is not a LogicAssemblyBase, in which case the exported
      // functions are not handed over.
      return (assemblyBase != null);
    }

    public void Stop ()
    {
      assembly = null;
      assemblyBase = null;
    }

    public bool EvaluateCondition (ICondition condition, object _eventdata)
    {
      return assemblyBase.EvaluateCondition (condition, _eventdata);
    }

    public void ExecuteAction (IAction action, object _eventdata)
    {
      assemblyBase.ExecuteAction (action, _eventdata);
    }

    public void StartInstance (InstanceId instanceId)
    {
      // Creates the instance's logic at once rather than on its first condition or action.
      assemblyBase.StartInstance(instanceId.ToString());
    }

    public void StopInstance (InstanceId instanceId)
    {
    }
  }
}
