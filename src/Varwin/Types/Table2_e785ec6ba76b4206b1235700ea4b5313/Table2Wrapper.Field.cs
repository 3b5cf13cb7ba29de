/*
 * Adds one public field of type Table2 to the partial Table2Wrapper.
 */
namespace Varwin.Types.Table2_e785ec6ba76b4206b1235700ea4b5313
{
    public partial class Table2Wrapper
    {
        public Table2 Table2_0;
    }
}
