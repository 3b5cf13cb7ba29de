/*
 * Declares an empty Varwin object component, plus a wrapper whose constructor finds the descriptor
 * on a game object and the object component beneath it.
 */
using Varwin;
using Varwin.Public;
using Varwin.Types.Console_227e4af2d8d2466b94d049a25a050e7a;

namespace Varwin.Types.Console_227e4af2d8d2466b94d049a25a050e7a
{
	public class Console : VarwinObject
	{
		void Start()
		{
			
		}
		
		
		void Update()
		{
			
		}
		
	}
	
	public partial class ConsoleWrapper : Wrapper
	{
		public ConsoleWrapper (UnityEngine.GameObject gameObject) : base (gameObject)
		{
			VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>();
			// Passing true also searches inactive children; the cast throws if the component found
			// is another VarwinObject type.
			Console = (Console) VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);
		}
	}
}
