/*
 * Adds one public field of type Portal to the partial PortalWrapper.
 */
namespace Varwin.Types.Portal_d49040a1d7934e808017aafc0b10c32e
{
    public partial class PortalWrapper
    {
        public Portal Portal_0;
    }
}
