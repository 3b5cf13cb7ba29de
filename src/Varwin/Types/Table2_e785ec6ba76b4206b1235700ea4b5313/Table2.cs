/*
 * Declares a Varwin object type whose Unity Start and Update callbacks do nothing.
 */
using Varwin;
using UnityEngine;
using Varwin.Public;
namespace Varwin.Types.Table2_e785ec6ba76b4206b1235700ea4b5313
{
    public class Table2 : VarwinObject
    {
        void Start() {
        }

        void Update() {
        }
    }
}
