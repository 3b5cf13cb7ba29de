/*
 * Declares a VarwinObject component whose empty Start and Update hooks add no behaviour of their
 * own.
 */
using UnityEngine;
using Varwin.PublicExtensions;
using Varwin.Public;

namespace Varwin.Types.BatteryMedium_6b4aaa7276834424b41d582531dee9b6
{   
    public class BatteryMedium : VarwinObject
    {
        void Start()
        {
            
        }

        void Update()
        {
            
        }
    }
}
