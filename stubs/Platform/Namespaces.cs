// Stand-in for the VR platform's namespaces that the files import and call nothing from.
namespace Varwin.Data.ServerData.Model
{
}

namespace Varwin.PlatformAdapter
{
}

namespace Varwin.WWW
{
}

namespace Varwin.PublicExtensions
{
}

namespace Varwin.Models.Data
{
}

namespace Varwin.PUN
{
}
