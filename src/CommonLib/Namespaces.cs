// ImageTicker imports these two namespaces of the CommonLib library; none of the types the
// program uses is declared in them, so they stand here empty for its using directives.
namespace CommonLib.DB
{
}

namespace CommonLib.Event
{
}
