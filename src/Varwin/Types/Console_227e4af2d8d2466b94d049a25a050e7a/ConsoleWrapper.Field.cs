/*
 * Adds one public field named Console to the partial ConsoleWrapper.
 */
namespace Varwin.Types.Console_227e4af2d8d2466b94d049a25a050e7a
{
    public partial class ConsoleWrapper
    {
        public Console Console;
    }
}
