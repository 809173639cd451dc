/*
 * Holds fixed register addresses. The dot-position, minimum, maximum and default start addresses
 * use adjacent registers 9939 down to 9936, and the count sits at 9935. The fields are not
 * readonly, so any code can reassign them.
 */
using System;

namespace Prolink
{
    static class ConstVar
    {
        public static UInt16 DeviceDotPositionValuesforParametersStartAdr = 9939;
        public static UInt16 DeviceMinimumValuesforParametersStartAdr = 9938;
        public static UInt16 DeviceMaximumValuesforParametersStartAdr = 9937;
        public static UInt16 DeviceDefaultValuesforParametersStartAdr = 9936;
        public static UInt16 DeviceTotalParametersCount = 9935;
        public static UInt16 DeviceCustomerSerialTextFieldStartAdr = 9925;
        public static UInt16 DeviceCustomerSerialNumberFieldStartAdr = 9920;
    }
}
