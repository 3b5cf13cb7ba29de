/*
 * Wraps a game object, keeping its VarwinObjectDescriptor and the VarwinObject found under that
 * descriptor.
 */
namespace Varwin.Types.Tree1_c4cd0c43e25d46d2adbdd5e86773d4a7 
{ 
	public class Tree1Wrapper : Varwin.Wrapper  
	{ 
		public Tree1Wrapper(UnityEngine.GameObject gameObject) : base(gameObject)   
		{
			VarwinObjectDescriptor = gameObject.GetComponent<Varwin.Public.VarwinObjectDescriptor>(); 		

			// Passing true lets the search also find a VarwinObject on inactive children.
			VarwinObject_0 = VarwinObjectDescriptor.GetComponentInChildren<Varwin.Public.VarwinObject>(true);

		} 
	} 
} 
