// The filter bar names this namespace; none of its types are used here.
namespace Ellevia.Components.WPF.Connectors
{
}
