/*
 * Defines an object type with empty per-frame hooks, plus a wrapper that finds the scene object's
 * descriptor and then the object component beneath it.
 */
namespace Varwin.Types.Generator_f6112a594d2c4248bbac36ab1167021c
{
    public class Generator : global::Varwin.Public.VarwinObject
    {
        private void Start()
        {
            
        }

        private void Update()
        {
            
        }
    }

    public partial class GeneratorWrapper : global::Varwin.Wrapper
    {
        public GeneratorWrapper(UnityEngine.GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<global::Varwin.Public.VarwinObjectDescriptor>();
            // Passing true also searches inactive children, and a component found that is not a
            // Generator makes the cast throw.
            Generator_0 = (Generator)VarwinObjectDescriptor.GetComponentInChildren<global::Varwin.Public.VarwinObject>(true);
        }
    }
}
