/*
 * Adds one public field of type Generator to the partial GeneratorWrapper.
 */
namespace Varwin.Types.Generator_f6112a594d2c4248bbac36ab1167021c
{
    public partial class GeneratorWrapper
    {
        public Generator Generator_0;
    }
}
