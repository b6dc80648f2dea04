using GalsaNia.CSharpDataBinding;
using GalsaNia.StateMachine;
using GalsaNia.ExternalData;
using GalsaNia.Actions;

namespace Generated.abschnitt_11
{
}
