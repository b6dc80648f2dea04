using GalsaNia.CSharpDataBinding;

namespace Generated.abschnitt_11
{
}
