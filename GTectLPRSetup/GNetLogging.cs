// The connection view model names this logging namespace; none of its types are used here.
namespace Gng.GNetLogging
{
}
