/*
 * Builds a Table2 wrapper by reading the game object's descriptor, then finding the Table2
 * component under that descriptor.
 */
using Varwin;
using UnityEngine;

using Varwin.Public;
namespace Varwin.Types.Table2_e785ec6ba76b4206b1235700ea4b5313
{
    public partial class Table2Wrapper : Wrapper
    {
        public Table2Wrapper(GameObject gameObject) : base(gameObject)
        {
            VarwinObjectDescriptor = gameObject.GetComponent<VarwinObjectDescriptor>();

            // Inactive children are searched too; the cast throws if the first VarwinObject found
            // is not a Table2.
            Table2_0 = (Table2) VarwinObjectDescriptor.GetComponentInChildren<VarwinObject>(true);
        }
    }
}
