/*
 * Adds one public field of type BatteryMedium to the partial BatteryMediumWrapper.
 */
namespace Varwin.Types.BatteryMedium_6b4aaa7276834424b41d582531dee9b6
{
    public partial class BatteryMediumWrapper
    {
        public BatteryMedium BatteryMedium_0;
    }
}
