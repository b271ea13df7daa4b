/*
 * Binds one address to a device type and a register type, and uses DdfMappingTable to check and
 * format it. The constructor fetches the allowed address intervals for that device and register
 * pair. IsValueInRange tests the raw value against those intervals. GetShowAddress builds the
 * displayed address from the register abbreviation, the integer part and, when supported, the
 * decimal part.
 */
using System;
using System.Collections.Generic;
using Utility.Extension;
using System.Collections.Generic;
using System.Linq;
using Define.Enum;
using Utility;
using System.Linq;
using Define;



namespace Define.Protocol.HWCONFIG
{
    public class RegisterTypeAddress
    {
        Enum.RegisterType _registerType { get; set; }
        public Enum.DeviceType DeviceType { get; set; }
        public AddressInfo Value { get; set; }
        public List<AddressInterval> ValueRange { get; set; }

        public RegisterTypeAddress(Enum.DeviceType deviceType, Enum.RegisterType registerType, AddressInfo valueInfo)
        {
            DeviceType = deviceType;
            _registerType = registerType;
            Value = valueInfo;

            ValueRange = DdfMappingTable.GetAddreessRange(DeviceType, _registerType);
        }

        public bool IsValueInRange()
        {
            foreach (AddressInterval item in ValueRange)
            {
                // Both bounds are inclusive: with Min 0 and Max 99, a value of 99 passes and 100
                // fails. An empty ValueRange returns false.
                if (Value.Value >= item.Min.Value && Value.Value <= item.Max.Value)
                {
                    return true;
                }
            }
            return false;
        }

        public string GetRegisterType(bool hasDescription = true)
        {
            if (hasDescription)
            {
                return _registerType.GetDescription();
            }
            // Throws when this register type is not listed for the device, before the abbreviation
            // is looked up.
            if (!DdfMappingTable.MapDeviceToRegisterTypeList[DeviceType].Any(x => x == _registerType))
            {
                throw new ArgumentException();
            }
            return DdfMappingTable.GetRegisterAbbr(DeviceType, _registerType);
        }

        public string GetShowAddress()
        {
            string str = GetRegisterType(false);
            // The decimal-point lookup takes the register type's description, not its
            // abbreviation.
            if (DdfMappingTable.IsSupportDecimalPointByRegisterType(DeviceType, _registerType.GetDescription()))
            {
                return $"{str}{Value.Integer}.{Value.Decimal}";
            }
            return $"{str}{Value.Integer}";
        }
    }
}
