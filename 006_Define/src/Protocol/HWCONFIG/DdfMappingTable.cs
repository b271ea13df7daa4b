/*
 * Holds static lookup tables and conversions for addressing remote devices. For each device family
 * the tables list the accepted register kinds, whether each kind is bit- or word-sized, whether it
 * carries a 0–15 decimal part, and the inclusive intervals that link raw address values to the
 * integer and decimal numbers users see. The conversion methods find the interval that holds a raw
 * value or an integer and map linearly inside it. GetSeparateAddress and GetTotalAddress are the
 * two directions of that mapping, while GetRegister and GetRegisterType classify a raw address by
 * scanning the coil or register subset from GetMapAddressRange. Other methods translate device
 * types to and from code strings and eight-byte arrays, choose Modbus function codes and
 * address-type flags, and build display text. All state is in the static dictionaries; several
 * public methods check that a kind is listed for the device first and throw ArgumentException when
 * it is not.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Utility.Extension;
using Define.Enum;
using Utility;

namespace Define.Protocol.HWCONFIG
{
    public static class DdfMappingTable
    {
        /// <summary>
        /// Unit names returned by the unit lookups: REGISTER_BIT for coil-style kinds and
        /// REGISTER_WORD for register-style kinds, as assigned in MAP_REGISTER_TYPE_TO_UNIT.
        /// </summary>
        public static readonly string REGISTER_WORD = "word";
        public static readonly string REGISTER_BIT = "bit";


        /// <summary>
        /// Register kinds each device family accepts. Several public methods check membership here
        /// before indexing the other tables and throw ArgumentException when the kind is absent. A
        /// device with no key here, such as DeviceType.Empty, makes the indexer throw
        /// KeyNotFoundException instead. Every kind listed for a device also has an entry in
        /// _mapDeviceToRegisterAddressRange for that device, and the range lookups rely on that
        /// pairing.
        /// </summary>
        private static Dictionary<DeviceType, List<RegisterType>> _mapDeviceToRegisterTypeList = new Dictionary<DeviceType, List<RegisterType>>
        {
            { DeviceType.AS_Series, new List<RegisterType> { RegisterType.X_Coil, RegisterType.X_Register, RegisterType.Y_Coil, RegisterType.Y_Register, RegisterType.M_Coil, RegisterType.D_Register, RegisterType.S_Coil, RegisterType.T_Coil, RegisterType.T_Register, RegisterType.C_Coil, RegisterType.C_Register, RegisterType.SM_Coil, RegisterType.SR_Register, RegisterType.HC_Coil, RegisterType.HC_Register, RegisterType.E_Register } },
            { DeviceType.AH_Series, new List<RegisterType> { RegisterType.X_Coil, RegisterType.X_Register, RegisterType.Y_Coil, RegisterType.Y_Register, RegisterType.M_Coil, RegisterType.SM_Coil, RegisterType.SR_Register, RegisterType.D_Register, RegisterType.S_Coil, RegisterType.T_Coil, RegisterType.T_Register, RegisterType.C_Coil, RegisterType.C_Register, RegisterType.E_Register } },
            { DeviceType.DVP_ES2_EX2, new List<RegisterType> { RegisterType.X, RegisterType.Y, RegisterType.M, RegisterType.D } },
            { DeviceType.DVP_EH3_SV2_SE, new List<RegisterType> { RegisterType.X, RegisterType.Y, RegisterType.M, RegisterType.D } },
            { DeviceType.Standard_ModbusTCP, new List<RegisterType> { RegisterType.Coil_Hex, RegisterType.Input_Coil_Hex, RegisterType.Register_Hex, RegisterType.Input_Register_Hex, RegisterType.Six_Digit } },
        };
        /// <summary>
        /// Returns the dictionary itself rather than a copy, so a caller that edits it changes what
        /// every method here accepts.
        /// </summary>
        public static Dictionary<DeviceType, List<RegisterType>> MapDeviceToRegisterTypeList { get { return _mapDeviceToRegisterTypeList; } }


        /// <summary>
        /// Data width of each register kind. For Standard_ModbusTCP Six_Digit, the address-based
        /// and function-code-based unit methods override this entry and pick bit or word per
        /// address. RegisterType values with no entry, such as Unknown, throw KeyNotFoundException
        /// on lookup.
        /// </summary>
        private static Dictionary<RegisterType, string> MAP_REGISTER_TYPE_TO_UNIT = new Dictionary<RegisterType, string>
        {
            { RegisterType.X_Coil, REGISTER_BIT },
            { RegisterType.Y_Coil, REGISTER_BIT },
            { RegisterType.M_Coil, REGISTER_BIT },
            { RegisterType.S_Coil, REGISTER_BIT },
            { RegisterType.T_Coil, REGISTER_BIT },
            { RegisterType.C_Coil, REGISTER_BIT },
            { RegisterType.SM_Coil, REGISTER_BIT },
            { RegisterType.HC_Coil, REGISTER_BIT },
            { RegisterType.X_Register, REGISTER_WORD },
            { RegisterType.Y_Register, REGISTER_WORD },
            { RegisterType.D_Register, REGISTER_WORD },
            { RegisterType.T_Register, REGISTER_WORD },
            { RegisterType.C_Register, REGISTER_WORD },
            { RegisterType.SR_Register, REGISTER_WORD },
            { RegisterType.HC_Register, REGISTER_WORD },
            { RegisterType.E_Register, REGISTER_WORD },
            { RegisterType.X, REGISTER_BIT },
            { RegisterType.Y, REGISTER_BIT },
            { RegisterType.M, REGISTER_BIT },
            { RegisterType.D, REGISTER_WORD },
            { RegisterType.Coil_Hex, REGISTER_BIT },
            { RegisterType.Input_Coil_Hex, REGISTER_BIT },
            { RegisterType.Register_Hex, REGISTER_WORD },
            { RegisterType.Input_Register_Hex, REGISTER_WORD },
            { RegisterType.Six_Digit, REGISTER_WORD }
        };


        /// <summary>
        /// Marks the kinds whose raw address packs sixteen sub-positions per integer step, so that
        /// the low four bits hold the decimal part (0–15); only X_Coil and Y_Coil are true. A kind
        /// marked true needs intervals whose bounds sit on multiples of 16 and whose raw span is 16
        /// times the integer span. The AS and AH X_Coil and Y_Coil intervals meet this, for example
        /// AS X_Coil: 64 integers × 16 = 1024 values, 24576–25599.
        /// </summary>
        private static Dictionary<RegisterType, bool> MAP_REGISTER_TYPESUPPORT_DECIMAL_POINT = new Dictionary<RegisterType, bool>
        {
            { RegisterType.X_Coil, true },
            { RegisterType.Y_Coil, true },
            { RegisterType.M_Coil, false },
            { RegisterType.S_Coil, false },
            { RegisterType.T_Coil, false },
            { RegisterType.C_Coil, false },
            { RegisterType.SM_Coil, false },
            { RegisterType.HC_Coil, false },
            { RegisterType.X_Register, false },
            { RegisterType.Y_Register, false },
            { RegisterType.D_Register, false },
            { RegisterType.T_Register, false },
            { RegisterType.C_Register, false },
            { RegisterType.SR_Register, false },
            { RegisterType.HC_Register, false },
            { RegisterType.E_Register, false },
            { RegisterType.X, false },
            { RegisterType.Y, false },
            { RegisterType.M, false },
            { RegisterType.D, false },
            { RegisterType.Coil_Hex, false },
            { RegisterType.Input_Coil_Hex, false },
            { RegisterType.Register_Hex, false },
            { RegisterType.Input_Register_Hex, false },
            { RegisterType.Six_Digit, false }
        };


        /// <summary>
        /// Inclusive intervals that link the raw address Value to the Integer and Decimal numbers
        /// users see, per device and register kind. A kind may have several disjoint intervals (AH
        /// M_Coil has three), and they are searched in list order. For kinds without a decimal
        /// part, the raw span equals the integer span in every interval, so values and integers
        /// advance one to one; DVP ES2 D integer 4096 is raw 36864. Raw ranges can overlap across
        /// kinds (AS T_Coil and T_Register share 57344–57855, and AS M_Coil 0–29999 covers the
        /// SM_Coil, S_Coil and X_Coil ranges), so classifying by raw value depends on which kinds
        /// are searched.
        /// </summary>
        private static Dictionary<DeviceType, Dictionary<RegisterType, List<AddressInterval>>> _mapDeviceToRegisterAddressRange = new Dictionary<DeviceType, Dictionary<RegisterType, List<AddressInterval>>>
        {
            {
                DeviceType.AS_Series,
                new Dictionary<RegisterType, List<AddressInterval>>
                {
                    {
                        RegisterType.X_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 24576, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 25599, Integer = 63, Decimal = 15 } }
                        }
                    },
                    {
                        RegisterType.X_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 32768, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 32831, Integer = 63, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.Y_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 40960, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 41983, Integer = 63, Decimal = 15 } }
                        }
                    },
                    {
                        RegisterType.Y_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 40960, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 41023, Integer = 63, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.D_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 0, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 8191, Integer = 8191, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.M_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 0, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 29999, Integer = 29999, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.S_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 20480, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 22527, Integer = 2047, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.T_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 57344, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 57855, Integer = 511, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.T_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 57344, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 57855, Integer = 511, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.C_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 61440, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 61951, Integer = 511, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.C_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 61440, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 61951, Integer = 511, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.SM_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 16384, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 20479, Integer = 4095, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.SR_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 49152, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 51199, Integer = 2047, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.HC_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 64512, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 64767, Integer = 255, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.HC_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 64512, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 64767, Integer = 255, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.E_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 65024, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 65033, Integer = 9, Decimal = 0 } }
                        }
                    }
                }
            },
            {
                DeviceType.AH_Series,
                new Dictionary<RegisterType, List<AddressInterval>> {
                    {
                        RegisterType.X_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 24576, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 40959, Integer = 1023, Decimal = 15 } },
                            new AddressInterval() { Min = new AddressInfo() { Value = 2684395520, Integer = 1024, Decimal = 0 }, Max = new AddressInfo() { Value = 2684444671, Integer = 4095, Decimal = 15 } },
                        }
                    },
                    {
                        RegisterType.X_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 32768, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 33791, Integer = 1023, Decimal = 0 } },
                            new AddressInterval() { Min = new AddressInfo() { Value = 2701165568, Integer = 1024, Decimal = 0 }, Max = new AddressInfo() { Value = 2701168639, Integer = 4095, Decimal = 0 } },
                        }
                    },
                    {
                        RegisterType.Y_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 40960, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 57343, Integer = 1023, Decimal = 15 } },
                            new AddressInterval() { Min = new AddressInfo() { Value = 2952847360, Integer = 1024, Decimal = 0 }, Max = new AddressInfo() { Value = 2952896511, Integer = 4095, Decimal = 15 } },
                        }
                    },
                    {
                        RegisterType.Y_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 40960, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 41983, Integer = 1023, Decimal = 0 } },
                            new AddressInterval() { Min = new AddressInfo() { Value = 2969609216, Integer = 1024, Decimal = 0 }, Max = new AddressInfo() { Value = 2969612287, Integer = 4095, Decimal = 0 } },
                        }
                    },
                    {
                        RegisterType.D_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 0, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 8191, Integer = 8191, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.SM_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 16384, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 20479, Integer = 4095, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.SR_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 49152, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 53247, Integer = 4095, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.M_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 0, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 32767, Integer = 32767, Decimal = 0 } },
                            new AddressInterval() { Min = new AddressInfo() { Value = 536903680, Integer = 32768, Decimal = 0 }, Max = new AddressInfo() { Value = 536936447, Integer = 65535, Decimal = 0 } },
                            new AddressInterval() { Min = new AddressInfo() { Value = 536936448, Integer = 65536, Decimal = 0 }, Max = new AddressInfo() { Value= 537919487, Integer = 1048575, Decimal = 0 } },
                        }
                    },
                    {
                        RegisterType.S_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 20480, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 22527, Integer = 2047, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.T_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 57344, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 59391, Integer = 2047, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.T_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 57344, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 59391, Integer = 2047, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.C_Coil,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 61440, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 63487, Integer = 2047, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.C_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 61440, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 63487, Integer = 2047, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.E_Register,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 65024, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 65055, Integer = 31, Decimal = 0 } }
                        }
                    },
                }
            },
            {
                DeviceType.DVP_ES2_EX2,
                new Dictionary<RegisterType, List<AddressInterval>>
                {
                    {
                        RegisterType.D,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 4096, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 8191, Integer = 4095, Decimal = 0 } },
                            new AddressInterval() { Min = new AddressInfo() { Value = 36864, Integer = 4096, Decimal = 0 }, Max = new AddressInfo() { Value = 44767, Integer = 11999, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.M,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 2048, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 3583, Integer = 1535, Decimal = 0 } },
                            new AddressInterval() { Min = new AddressInfo() { Value = 45056, Integer = 1536, Decimal = 0 }, Max = new AddressInfo() { Value = 47615, Integer = 4095, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.X,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 1024, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 1279, Integer = 255, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.Y,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 1280, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 1535, Integer = 255, Decimal = 0 } }
                        }
                    }

                }
            },
            {
                DeviceType.DVP_EH3_SV2_SE,
                new Dictionary<RegisterType, List<AddressInterval>>
                {
                    {
                        RegisterType.D,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 4096, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 8191, Integer = 4095, Decimal = 0 } },
                            new AddressInterval() { Min = new AddressInfo() { Value = 36864, Integer = 4096, Decimal = 0 }, Max = new AddressInfo() { Value = 42767, Integer = 9999, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.M,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 2048, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 3583, Integer = 1535, Decimal = 0 } },
                            new AddressInterval() { Min = new AddressInfo() { Value = 45056, Integer = 1536, Decimal = 0 }, Max = new AddressInfo() { Value = 47615, Integer = 4095, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.X,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 1024, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 1279, Integer = 255, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.Y,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 1280, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 1535, Integer = 255, Decimal = 0 } }
                        }
                    }

                }
            },
            {
                DeviceType.Standard_ModbusTCP,
                new Dictionary<RegisterType, List<AddressInterval>>
                {
                    {
                        RegisterType.Coil_Hex,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 0, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 65535, Integer = 65535, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.Input_Coil_Hex,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 0, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 65535, Integer = 65535, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.Register_Hex,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 0, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 65535, Integer = 65535, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.Input_Register_Hex,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 0, Integer = 0, Decimal = 0 }, Max = new AddressInfo() { Value = 65535, Integer = 65535, Decimal = 0 } }
                        }
                    },
                    {
                        RegisterType.Six_Digit,
                        new List<AddressInterval> {
                            new AddressInterval() { Min = new AddressInfo() { Value = 0, Integer = 1, Decimal = 0 }, Max = new AddressInfo() { Value = 65535, Integer = 65536, Decimal = 0 } }
                        }
                    }
                }
            }
        };
        /// <summary>
        /// Exposes the range dictionary itself, so edits by callers change every later lookup. In
        /// the Standard_ModbusTCP Six_Digit entry the integer is always the raw value plus one: raw
        /// 0 is integer 1 and raw 65535 is integer 65536.
        /// </summary>
        public static Dictionary<DeviceType, Dictionary<RegisterType, List<AddressInterval>>> MapDeviceToRegisterAddressRange { get { return _mapDeviceToRegisterAddressRange; } }


        /// <summary>
        /// Finds the register kind whose description contains both the class word ("Register" or
        /// "Coil") and registerTypeString, ignoring case. The test is a substring match run over
        /// every enum value in the order EnumExtension.GetValues returns them. The first
        /// description that contains both strings wins, so a short string can also match a longer
        /// name.
        /// </summary>
        public static RegisterType GetRegisterType(RegisterClass register, string registerTypeString)
        {
            var enumList = EnumExtension.GetValues<RegisterType>();
            if (register == RegisterClass.Register)
            {
                var registerEnum = enumList.FirstOrDefault(x => x.GetDescription().Contains("Register", StringComparison.OrdinalIgnoreCase) && x.GetDescription().Contains(registerTypeString, StringComparison.OrdinalIgnoreCase));
                // FirstOrDefault yields default(RegisterType) when nothing matches, and that value
                // is taken as failure and throws.
                if (registerEnum == default(RegisterType))
                    throw new Exception(string.Concat("Not defined registerType string:", registerTypeString));
                return registerEnum;
            }
            else
            {
                // Coil-class search; any RegisterClass other than Register lands here.
                var coilEnum = enumList.FirstOrDefault(x => x.GetDescription().Contains("Coil", StringComparison.OrdinalIgnoreCase) && x.GetDescription().Contains(registerTypeString, StringComparison.OrdinalIgnoreCase));
                if (coilEnum == default(RegisterType))
                    throw new Exception(string.Concat("Not defined registerType string:", registerTypeString));
                return coilEnum;
            }
        }

        /// <summary>
        /// Maps a device family to its numeric code string. The strings must stay identical to the
        /// cases in GetRemoteDeviceTypeByDeviceTypeCode so the two methods round-trip.
        /// DeviceType.Empty gives "0", and any other unlisted value gives string.Empty, which the
        /// reverse method rejects with ArgumentException.
        /// </summary>
        public static string GetDeviceTypeCodeByRemoteDeviceType(DeviceType remoteDeviceType)
        {
            switch (remoteDeviceType)
            {
                case DeviceType.AH_Series:
                    return "281474976771822";
                case DeviceType.AS_Series:
                    return "281475010265089";
                case DeviceType.DVP_EH3_SV2_SE:
                    return "281474993491989";
                case DeviceType.DVP_ES2_EX2:
                    return "281474993491978";
                case DeviceType.Standard_ModbusTCP:
                    return "71776121351897087";
                case DeviceType.Empty:
                    return "0";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Inverse of GetDeviceTypeCodeByRemoteDeviceType. The switch compares exact text, so a
        /// code with added spaces or leading zeros is not recognized.
        /// </summary>
        public static DeviceType GetRemoteDeviceTypeByDeviceTypeCode(string deviceTypeCode)
        {
            switch (deviceTypeCode)
            {
                case "281474976771822":
                    return DeviceType.AH_Series;
                case "281475010265089":
                    return DeviceType.AS_Series;
                case "281474993491989":
                    return DeviceType.DVP_EH3_SV2_SE;
                case "281474993491978":
                    return DeviceType.DVP_ES2_EX2;
                case "71776121351897087":
                    return DeviceType.Standard_ModbusTCP;
                case "0":
                    return DeviceType.Empty;
                // Any unlisted code throws rather than falling back to a default device, unlike
                // the byte-array lookup below.
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Identifies a device family from its eight-byte type array by turning it into hex text
        /// and comparing it with fixed strings. The case strings must match exactly what
        /// DataConvert.ByteArrayToHexString produces for the arrays from
        /// GetRemoteDeviceTypeByteArrayByEnum, including letter case. Otherwise the lookup falls to
        /// the default without any error.
        /// </summary>
        public static DeviceType GetRemoteDeviceTypeEnumByByteArray(byte[] remoteDeviceTypeArray)
        {
            var bytesString = DataConvert.ByteArrayToHexString(remoteDeviceTypeArray);
            switch (bytesString)
            {
                case "ffff88880000ff00":
                    return DeviceType.Standard_ModbusTCP;
                case "0a10000100000100":
                    return DeviceType.DVP_ES2_EX2;
                case "1510000100000100":
                    return DeviceType.DVP_EH3_SV2_SE;
                case "eeee000000000100":
                    return DeviceType.AH_Series;
                case "0100000200000100":
                    return DeviceType.AS_Series;
                // Unrecognized arrays fall back to AS_Series instead of throwing, so any unknown
                // array reads as an AS device.
                default:
                    return DeviceType.AS_Series;

            }
        }

        /// <summary>
        /// Builds a new array on each call, so a caller may modify the result without affecting
        /// later calls. Each array pairs with a case string in GetRemoteDeviceTypeEnumByByteArray.
        /// </summary>
        public static byte[] GetRemoteDeviceTypeByteArrayByEnum(DeviceType remoteDeviceTypeArray)
        {
            switch (remoteDeviceTypeArray)
            {
                case DeviceType.Standard_ModbusTCP:
                    return new byte[] { 255, 255, 136, 136, 0, 0, 255, 0 };
                case DeviceType.DVP_ES2_EX2:
                    return new byte[] { 10, 16, 0, 1, 0, 0, 1, 0 };
                case DeviceType.DVP_EH3_SV2_SE:
                    return new byte[] { 21, 16, 0, 1, 0, 0, 1, 0 };
                case DeviceType.AH_Series:
                    return new byte[] { 238, 238, 0, 0, 0, 0, 1, 0 };
                case DeviceType.AS_Series:
                    return new byte[] { 1, 0, 0, 2, 0, 0, 1, 0 };
                // Any other device, including DeviceType.Empty, gets the AS_Series array, which
                // mirrors the fallback of the reverse lookup. Empty therefore comes back as
                // AS_Series after a round trip.
                default:
                    return new byte[] { 1, 0, 0, 2, 0, 0, 1, 0 };
            }
        }

        /// <summary>
        /// Classifies a module by the first of CPU, NIO, DIO, AIO, MIO or PWR found anywhere in the
        /// upper-cased name, tested in that order. A name containing both "CPU" and "DIO" therefore
        /// yields CPU. A null name throws NullReferenceException from ToUpper.
        /// </summary>
        public static DetailModuleType GetDetailModuleTypeByProdFuncName(string prodFuncName)
        {
            if (prodFuncName.ToUpper().Contains("CPU"))
                return DetailModuleType.CPU;
            else if (prodFuncName.ToUpper().Contains("NIO"))
                return DetailModuleType.NIO;
            else if (prodFuncName.ToUpper().Contains("DIO"))
                return DetailModuleType.DIO;
            else if (prodFuncName.ToUpper().Contains("AIO"))
                return DetailModuleType.AIO;
            else if (prodFuncName.ToUpper().Contains("MIO"))
                return DetailModuleType.MIO;
            else if (prodFuncName.ToUpper().Contains("PWR"))
                return DetailModuleType.Power;
            // Names that contain none of the markers are treated as CPU modules.
            return DetailModuleType.CPU;
        }

        /// <summary>
        /// Converts an integer/decimal pair to a raw address after checking that the kind belongs
        /// to the device. It returns false and leaves address unchanged when no interval holds the
        /// integer. Unlike GetTotalAddress, it does not test the decimal against the interval's
        /// Decimal bounds.
        /// </summary>
        public static bool GetAddressByRegister(DeviceType deviceType, RegisterType type, uint addressInteger, uint addressDecimal, ref uint address)
        {
            if (!_mapDeviceToRegisterTypeList[deviceType].Any(x => x == type))
                throw new ArgumentException();

            return GetAddressByRegisterType(deviceType, type, addressInteger, addressDecimal, ref address);
        }

        /// <summary>
        /// Classifies a raw address within the coil or register class and returns the kind with its
        /// separated integer and decimal parts. It returns null when no kind of that class covers
        /// the address. Every matching kind overwrites result, so when ranges overlap (AS M_Coil
        /// 0–29999 against SM_Coil 16384–20479) the kind enumerated last wins. GetRegisterType with
        /// function codes 1 and 15 takes the first match instead.
        /// </summary>
        public static RegisterTypeAddress GetRegister(DeviceType deviceType, RegisterClass register, uint address)
        {
            switch (deviceType)
            {
                case DeviceType.AH_Series:
                case DeviceType.AS_Series:
                case DeviceType.DVP_ES2_EX2:
                case DeviceType.DVP_EH3_SV2_SE:
                case DeviceType.Standard_ModbusTCP:
                    {
                        RegisterTypeAddress result = null;
                        if (register == RegisterClass.Register)
                        {
                            // Only kinds of the requested class are scanned, so a raw value shared
                            // by a coil and a register kind (AS T_Coil and T_Register) resolves by
                            // the class argument.
                            foreach (var kvp in GetMapAddressRange(deviceType, register))
                            {
                                if (kvp.Value.FirstOrDefault(x => x.Max.Value >= address && x.Min.Value <= address) != null)
                                {
                                    uint integer = 0;
                                    uint decimalPoint = 0;
                                    // The return value can be ignored because the interval test
                                    // just above uses the same bounds, so GetSeparateAddress finds
                                    // an interval here too.
                                    GetSeparateAddress(deviceType, kvp.Key, address, out integer, out decimalPoint);

                                    // Convert.ToByte cannot overflow here because the decimal part
                                    // is at most 15.
                                    AddressInfo addressInfo = new AddressInfo() { Value = address, Integer = integer, Decimal = Convert.ToByte(decimalPoint) };
                                    result = new RegisterTypeAddress(deviceType, kvp.Key, addressInfo);

                                }
                            }
                        }
                        else
                        {
                            // Same scan, restricted to coil kinds.
                            foreach (var kvp in GetMapAddressRange(deviceType, register))
                            {
                                if (kvp.Value.FirstOrDefault(x => x.Max.Value >= address && x.Min.Value <= address) != null)
                                {
                                    uint integer = 0;
                                    uint decimalPoint = 0;
                                    GetSeparateAddress(deviceType, kvp.Key, address, out integer, out decimalPoint);

                                    AddressInfo addressInfo = new AddressInfo() { Value = address, Integer = integer, Decimal = Convert.ToByte(decimalPoint) };
                                    result = new RegisterTypeAddress(deviceType, kvp.Key, addressInfo);
                                }
                            }
                        }

                        // Null here means no kind of the requested class covers the address.
                        return result;
                    }
                // Devices outside the five families, such as DeviceType.Empty, give null rather
                // than an exception.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Infers the register kind from a Modbus function code and raw address. For AS/AH and DVP
        /// devices, codes 1 and 15 (read coils, write multiple coils) search the coil kinds, and 3,
        /// 16 and 23 search the register kinds. Each search returns the first kind whose interval
        /// holds the address. Codes 2 and 4 name input kinds directly without looking at the
        /// address. Standard_ModbusTCP ignores the address and decides from the function code,
        /// addrType and isRead.
        /// </summary>
        public static RegisterType GetRegisterType(DeviceType deviceType, UInt16 functionCode, uint address, UInt16 addrType, bool isRead)
        {
            switch (deviceType)
            {
                case DeviceType.AH_Series:
                case DeviceType.AS_Series:
                    {
                        switch (functionCode)
                        {
                            case 1:
                            case 15:
                                {
                                    foreach (var kvp in GetMapAddressRange(deviceType, RegisterClass.Coil))
                                    {
                                        if (kvp.Value.FirstOrDefault(x => x.Max.Value >= address && x.Min.Value <= address) != null)
                                            return kvp.Key;
                                    }
                                    // An address outside every coil interval throws. For example,
                                    // DVP coil address 2000 falls between the Y range ending at
                                    // 1535 and the M range starting at 2048.
                                    throw new ArgumentException();
                                }
                            case 3:
                            case 16:
                                {
                                    foreach (var kvp in GetMapAddressRange(deviceType, RegisterClass.Register))
                                    {
                                        if (kvp.Value.FirstOrDefault(x => x.Max.Value >= address && x.Min.Value <= address) != null)
                                            return kvp.Key;
                                    }
                                    throw new ArgumentException();
                                }
                            // Reads of discrete inputs (2) and input registers (4) map straight to
                            // the X kinds; the address is not checked against their ranges.
                            case 2:
                                return RegisterType.X_Coil;
                            case 4:
                                return RegisterType.X_Register;
                            // Code 23 reads and writes registers in one request, so it classifies
                            // through the register kinds like 3 and 16.
                            case 23:
                                {
                                    foreach (var kvp in GetMapAddressRange(deviceType, RegisterClass.Register))
                                    {
                                        if (kvp.Value.FirstOrDefault(x => x.Max.Value >= address && x.Min.Value <= address) != null)
                                            return kvp.Key;
                                    }
                                    throw new ArgumentException();
                                }
                            // Code 0 maps to D_Register without checking the address.
                            case 0:
                                return RegisterType.D_Register;
                            default:
                                throw new ArgumentException();
                        }
                    }
                // DVP families have a single register kind, D, so the register search can only
                // return D or throw; their coil kinds are M, X and Y.
                case DeviceType.DVP_ES2_EX2:
                case DeviceType.DVP_EH3_SV2_SE:
                    {
                        switch (functionCode)
                        {
                            case 1:
                            case 15:
                                {
                                    foreach (var kvp in GetMapAddressRange(deviceType, RegisterClass.Coil))
                                    {
                                        if (kvp.Value.FirstOrDefault(x => x.Max.Value >= address && x.Min.Value <= address) != null)
                                            return kvp.Key;
                                    }
                                    throw new ArgumentException();
                                }
                            case 3:
                            case 16:
                                {
                                    foreach (var kvp in GetMapAddressRange(deviceType, RegisterClass.Register))
                                    {
                                        if (kvp.Value.FirstOrDefault(x => x.Max.Value >= address && x.Min.Value <= address) != null)
                                            return kvp.Key;
                                    }
                                    throw new ArgumentException();
                                }
                            // DVP has no separate input-register kind, so both input codes return
                            // X.
                            case 2:
                            case 4:
                                return RegisterType.X;
                            case 23:
                                {
                                    foreach (var kvp in GetMapAddressRange(deviceType, RegisterClass.Register))
                                    {
                                        if (kvp.Value.FirstOrDefault(x => x.Max.Value >= address && x.Min.Value <= address) != null)
                                            return kvp.Key;
                                    }
                                    throw new ArgumentException();
                                }
                            case 0:
                                return RegisterType.D_Register;
                            default:
                                throw new ArgumentException();
                        }
                    }
                // All Modbus TCP kinds span 0–65535, so the address cannot tell them apart; the
                // choice is made from the codes alone.
                case DeviceType.Standard_ModbusTCP:
                    return GetRegisterTypeStandardModbusTCP(functionCode, addrType, isRead);
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Splits a raw address into integer and decimal parts using the first interval of the kind
        /// that holds it, inclusive at both ends. It returns false with both outputs zero when no
        /// interval holds the address. It throws ArgumentException when the kind is not listed for
        /// the device. For example, AS X_Coil raw 24611 gives integer 2 and decimal 3.
        /// </summary>
        public static bool GetSeparateAddress(DeviceType deviceType, RegisterType type, uint address, out uint addressInteger, out uint addressDecimalPoint)
        {
            if (!_mapDeviceToRegisterTypeList[deviceType].Any(x => x == type))
                throw new ArgumentException();

            // Out parameters must be assigned before any return, including the false path below.
            addressInteger = 0;
            addressDecimalPoint = 0;
            // Intervals of one kind never overlap in the table, so at most one interval matches.
            AddressInterval interval = _mapDeviceToRegisterAddressRange[deviceType][type].FirstOrDefault(x => x.Max.Value >= address && x.Min.Value <= address);

            if (interval == null)
                return false;

            // Both helpers receive the decimal flag, so non-decimal kinds get a one-to-one integer
            // and a zero decimal.
            addressInteger = GetIntegerByAddress(address, interval, MAP_REGISTER_TYPESUPPORT_DECIMAL_POINT[type]);
            addressDecimalPoint = GetDecimalByAddress(address, MAP_REGISTER_TYPESUPPORT_DECIMAL_POINT[type]);

            return true;
        }

        /// <summary>
        /// Maps a raw address linearly onto the interval's integer range. For decimal kinds, the
        /// low four bits of the address and of both bounds are masked off first, so only whole
        /// sixteen-value steps count toward the integer.
        /// </summary>
        private static uint GetIntegerByAddress(uint address, AddressInterval interval, bool supportDecimal)
        {
            uint integer = 0;
            if (supportDecimal)
            {
                // Example, AS X_Coil raw 24611: the masked offset is 24608 − 24576 = 32 and the
                // masked span is 25584 − 24576 = 1008, so integer = 0 + 63 × 32 / 1008 = 2 with
                // integer division.
                integer = interval.Min.Integer + (interval.Max.Integer - interval.Min.Integer) * ((address & 0xFFFFFFF0) - (interval.Min.Value & 0xFFFFFFF0)) / ((interval.Max.Value & 0xFFFFFFF0) - (interval.Min.Value & 0xFFFFFFF0));
            }
            else
            {
                // The product is widened to ulong because it can exceed uint: AH M_Coil's third
                // interval spans 983039 integers and 983039 raw values, so near its top the
                // product is close to 9.7 × 10^11. Because raw and integer spans are equal, the
                // result is Min.Integer plus the raw offset; DVP ES2 D raw 37768 gives 4096 + 904
                // = 5000. Each interval must span more than one raw value, or the division throws
                // DivideByZeroException.
                integer = (uint)(interval.Min.Integer + (ulong)(interval.Max.Integer - interval.Min.Integer) * ((address & 0xFFFFFFFF) - (interval.Min.Value & 0xFFFFFFFF)) / ((interval.Max.Value & 0xFFFFFFFF) - (interval.Min.Value & 0xFFFFFFFF)));
            }
            return integer;
        }

        /// <summary>
        /// Takes the low four bits as the decimal part for decimal kinds and returns 0 for all
        /// others; raw 24611 gives 3.
        /// </summary>
        private static uint GetDecimalByAddress(uint address, bool supportDecimal)
        {
            uint decimalPoint = 0;
            if (supportDecimal)
            {
                decimalPoint = address & 0x0000000F;
            }
            return decimalPoint;
        }

        /// <summary>
        /// Inverse of GetSeparateAddress. It finds the interval that holds the integer, and for
        /// decimal kinds also requires the decimal to lie within the interval's Decimal bounds,
        /// then rebuilds the raw address. It returns false with address 0 when nothing matches. For
        /// example, AS X_Coil with decimal 16 fails because every X_Coil interval allows only 0–15.
        /// </summary>
        public static bool GetTotalAddress(DeviceType deviceType, RegisterType type, uint addressInteger, uint addressDecimalPoint, out uint address)
        {
            if (!_mapDeviceToRegisterTypeList[deviceType].Any(x => x == type))
                throw new ArgumentException();

            address = 0;
            AddressInterval interval = null;
            if (MAP_REGISTER_TYPESUPPORT_DECIMAL_POINT[type])
            {
                interval = _mapDeviceToRegisterAddressRange[deviceType][type].FirstOrDefault(x => x.Max.Integer >= addressInteger && x.Min.Integer <= addressInteger && x.Max.Decimal >= addressDecimalPoint && x.Min.Decimal <= addressDecimalPoint);
            }
            else
            {
                // Non-decimal kinds ignore addressDecimalPoint, both in this search and in the
                // arithmetic.
                interval = _mapDeviceToRegisterAddressRange[deviceType][type].FirstOrDefault(x => x.Max.Integer >= addressInteger && x.Min.Integer <= addressInteger);
            }

            if (interval == null)
                return false;

            address = GetAddressByIntegerAndDecimal(addressInteger, addressDecimalPoint, interval, MAP_REGISTER_TYPESUPPORT_DECIMAL_POINT[type]);

            return true;
        }

        /// <summary>
        /// Scales the integer offset by the ratio of raw span to integer span, then adds the
        /// decimal part unchanged. Example: DVP ES2 D5000 falls in the second interval, so
        /// (5000-4096)*7903/7903 + 36864 = 37768. Decimal kinds use the fixed 16-per-step rule,
        /// as in GetAddressByRegisterType.
        /// </summary>
        private static uint GetAddressByIntegerAndDecimal(uint addressInteger, uint addressDecimalPoint, AddressInterval interval, bool supportDecimal)
        {
            // The ulong widening matters: for AH M_Coil integer 70000, (70000 − 65536) × 983039 =
            // 4,388,286,096, which is larger than uint.MaxValue. Each non-decimal interval needs
            // Max.Integer greater than Min.Integer, or the division throws.
            uint address = 0;
            if (supportDecimal)
                address = (addressInteger - interval.Min.Integer) * 16 + interval.Min.Value;
            else
                address = (uint)((ulong)(addressInteger - interval.Min.Integer) * (interval.Max.Value - interval.Min.Value) / (interval.Max.Integer - interval.Min.Integer) + interval.Min.Value);
            // The decimal is added only for decimal kinds. For AS X_Coil integer 2 and decimal 3,
            // the result is 24576 + 32 + 3 = 24611.
            if (supportDecimal)
                address += (addressDecimalPoint);
            return address;
        }

        /// <summary>
        /// Builds the display text for a kind's full range on a device, from the smallest
        /// Min.Integer and largest Max.Integer across all its intervals. It throws
        /// ArgumentException, through GetRegisterAbbr, for devices that method rejects. It throws
        /// KeyNotFoundException if the kind has no range on the device.
        /// </summary>
        public static string GetRegisterRangeDescription(DeviceType deviceType, RegisterType type)
        {
            string shortDescription = GetRegisterAbbr(deviceType, type);
            // Taking the min and max over all intervals makes several intervals read as one range;
            // AH M_Coil's three intervals give 0–1048575.
            uint intergerMin = _mapDeviceToRegisterAddressRange[deviceType][type].Select(x => x.Min.Integer).Min();
            uint intergerMax = _mapDeviceToRegisterAddressRange[deviceType][type].Select(x => x.Max.Integer).Max();
            switch (deviceType)
            {
                case DeviceType.AH_Series:
                case DeviceType.AS_Series:
                    // Decimal bounds are computed for every AS/AH kind but shown only for decimal
                    // kinds. AS X_Coil reads as the abbreviation with 0.0, then " - ", then the
                    // abbreviation with 63.15.
                    string decimalMin = _mapDeviceToRegisterAddressRange[deviceType][type].Select(x => x.Min.Decimal).Min().ToString();
                    string decimalMax = _mapDeviceToRegisterAddressRange[deviceType][type].Select(x => x.Max.Decimal).Max().ToString();
                    if (MAP_REGISTER_TYPESUPPORT_DECIMAL_POINT[type])
                        return string.Concat(shortDescription, intergerMin.ToString(), ".", decimalMin, " - ", shortDescription, intergerMax.ToString(), ".", decimalMax);
                    else
                        return string.Concat(shortDescription, intergerMin.ToString(), " - ", shortDescription, intergerMax.ToString());
                case DeviceType.DVP_ES2_EX2:
                case DeviceType.DVP_EH3_SV2_SE:
                    // DVP X and Y are shown in octal after an "(Octal) " prefix, so an integer
                    // maximum of 255 appears as 377.
                    if (type == RegisterType.X || type == RegisterType.Y)
                        return string.Concat("(Octal) ", shortDescription, Convert.ToString(intergerMin, 8), " - ", shortDescription, Convert.ToString(intergerMax, 8));
                    else
                        return string.Concat(shortDescription, intergerMin.ToString(), " - ", shortDescription, intergerMax.ToString());
                case DeviceType.Standard_ModbusTCP:
                    // Six_Digit is padded to five digits with a '#' prefix, giving #00001 -
                    // #65536. The hex kinds give (Hex) 0 - FFFF with upper-case digits.
                    if (type == RegisterType.Six_Digit)
                        return string.Concat("#", string.Format("{0:D5}", intergerMin), " - ", "#", string.Format("{0:D5}", intergerMax));
                    else
                        return string.Concat("(Hex) ", Convert.ToString(intergerMin, 16).ToUpper() + " - ", Convert.ToString(intergerMax, 16).ToUpper());
                // Unknown devices never reach this branch, because GetRegisterAbbr has already
                // thrown for them.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns null, not an exception, when the kind is not listed for the device. A device
        /// missing from the list dictionary still throws KeyNotFoundException. The list returned is
        /// the table's own, so modifying it changes every later lookup.
        /// </summary>
        public static List<AddressInterval> GetAddreessRange(DeviceType deviceType, RegisterType registerType)
        {
            if (!_mapDeviceToRegisterTypeList[deviceType].Any(x => x == registerType))
                return null;
            return _mapDeviceToRegisterAddressRange[deviceType][registerType];
        }

        /// <summary>
        /// Gives the address prefix used in display text. For AS/AH it is the description up to its
        /// first space, so those kinds' descriptions must contain a space; otherwise IndexOf
        /// returns −1 and Substring throws ArgumentOutOfRangeException. DVP uses the whole
        /// description, and Modbus TCP uses no prefix.
        /// </summary>
        public static string GetRegisterAbbr(DeviceType deviceType, RegisterType type)
        {
            switch (deviceType)
            {
                case DeviceType.AS_Series:
                case DeviceType.AH_Series:
                    int index = type.GetDescription().IndexOf(" ");
                    return type.GetDescription().Substring(0, index);
                case DeviceType.DVP_ES2_EX2:
                case DeviceType.DVP_EH3_SV2_SE:
                    return type.GetDescription();
                case DeviceType.Standard_ModbusTCP:
                    return string.Empty;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Parses the description text into a kind, checks that it belongs to the device, and
        /// reports whether it carries a decimal part; only X_Coil and Y_Coil do.
        /// </summary>
        public static bool IsSupportDecimalPointByRegisterType(DeviceType deviceType, string registerTypeString)
        {
            RegisterType registerType = registerTypeString.GetEnumValueFromDescription<RegisterType>();
            if (!_mapDeviceToRegisterTypeList[deviceType].Any(x => x == registerType))
                throw new ArgumentException();

            return MAP_REGISTER_TYPESUPPORT_DECIMAL_POINT[registerType];
        }

        /// <summary>
        /// Formats one address for display and does not check that the kind belongs to the device.
        /// AS/AH show the abbreviation plus the integer, with ".decimal" added for decimal kinds.
        /// DVP X and Y print the integer in octal (integer 8 becomes 10). Modbus TCP hex kinds
        /// print upper-case hex (255 becomes FF).
        /// </summary>
        public static string GetRegisterDescription(DeviceType deviceType, string registerTypeString, uint addressInteger, uint addressDecimalPoint, ushort functionCode)
        {
            RegisterType type = registerTypeString.GetEnumValueFromDescription<RegisterType>();

            switch (deviceType)
            {
                case DeviceType.AS_Series:
                case DeviceType.AH_Series:
                    {
                        string abbr = GetRegisterAbbr(deviceType, type);
                        if (MAP_REGISTER_TYPESUPPORT_DECIMAL_POINT[type])
                            return string.Concat(abbr, addressInteger.ToString(), ".", addressDecimalPoint.ToString());
                        else
                            return string.Concat(abbr, addressInteger.ToString());
                    }
                case DeviceType.DVP_ES2_EX2:
                case DeviceType.DVP_EH3_SV2_SE:
                    {
                        string abbr = GetRegisterAbbr(deviceType, type);
                        if (type == RegisterType.X || type == RegisterType.Y)
                            return string.Concat(abbr, Convert.ToString(addressInteger, 8));
                        else
                            return string.Concat(abbr, addressInteger.ToString());
                    }
                case DeviceType.Standard_ModbusTCP:
                    {
                        // Six_Digit addresses get the classic Modbus reference prefix from the
                        // function code. Coils (1, 15) get 0, discrete inputs (2) get 1, input
                        // registers (4) get 3, and holding registers (3, 16) get 4, so integer 1
                        // with code 3 gives 400001.
                        if (type == RegisterType.Six_Digit)
                        {
                            if (functionCode.Equals((ushort)1) || functionCode.Equals((ushort)15))
                            {
                                return string.Concat("0", string.Format("{0:D5}", addressInteger));
                            }
                            else if (functionCode.Equals((ushort)2))
                            {
                                return string.Concat("1", string.Format("{0:D5}", addressInteger));
                            }
                            else if (functionCode.Equals((ushort)4))
                            {
                                return string.Concat("3", string.Format("{0:D5}", addressInteger));
                            }
                            else if (functionCode.Equals((ushort)3) || functionCode.Equals((ushort)16))
                            {
                                return string.Concat("4", string.Format("{0:D5}", addressInteger));
                            }
                            else
                            {
                                // Any other code, including 23, falls back to a '#' prefix, the
                                // same form the range description uses.
                                return string.Concat("#", string.Format("{0:D5}", addressInteger));
                            }
                        }
                        else
                            return Convert.ToString(addressInteger, 16).ToUpper();
                    }
                default:
                    throw new ArgumentException();
            }
        }


        /// <summary>
        /// Returns the unit for a kind named by its description text, after checking that it
        /// belongs to the device. For Six_Digit the result is always the table's word entry. The
        /// address-based and function-code-based variants below tell bit from word for that kind.
        /// </summary>
        public static string GetUnitStringByRegisterType(DeviceType deviceType, string registerTypeString)
        {
            var type = registerTypeString.GetEnumValueFromDescription<RegisterType>();
            if (!_mapDeviceToRegisterTypeList[deviceType].Any(x => x == type))
                throw new ArgumentException();

            return MAP_REGISTER_TYPE_TO_UNIT[type];
        }

        /// <summary>
        /// Works like GetUnitStringByRegisterType, except for Modbus TCP Six_Digit. There the unit
        /// follows the first character of remoteAddress, its Modbus reference prefix: '0' or '1'
        /// gives bit, '3' or '4' gives word, and anything else throws.
        /// </summary>
        public static string GetUnitStringByRegisterTypeAndAddress(DeviceType deviceType, string registerTypeString, string remoteAddress)
        {
            var type = registerTypeString.GetEnumValueFromDescription<RegisterType>();
            if (!_mapDeviceToRegisterTypeList[deviceType].Any(x => x == type))
                throw new ArgumentException();

            if (deviceType == DeviceType.Standard_ModbusTCP && type == RegisterType.Six_Digit)
            {
                // First throws InvalidOperationException on an empty string and
                // ArgumentNullException on null.
                char typeValue = remoteAddress.First();
                if (typeValue.Equals('0') || typeValue.Equals('1'))
                {
                    return REGISTER_BIT;
                }
                else if (typeValue.Equals('3') || typeValue.Equals('4'))
                {
                    return REGISTER_WORD;
                }
                else
                {
                    throw new ArgumentException();
                }
            }

            return MAP_REGISTER_TYPE_TO_UNIT[type];
        }

        /// <summary>
        /// Works like the address-based variant, but decides Six_Digit's unit from the function
        /// code. Codes 1, 2 and 15 give bit, codes 3, 4, 16 and 23 give word, and any other code
        /// throws.
        /// </summary>
        public static string GetUnitStringByRegisterTypeAndFunctionCode(DeviceType deviceType, string registerTypeString, ushort functionCode)
        {
            var type = registerTypeString.GetEnumValueFromDescription<RegisterType>();
            if (!_mapDeviceToRegisterTypeList[deviceType].Any(x => x == type))
                throw new ArgumentException();

            if (deviceType == DeviceType.Standard_ModbusTCP && type == RegisterType.Six_Digit)
            {
                if (functionCode == 1 || functionCode == 2 || functionCode == 15)
                {
                    return REGISTER_BIT;
                }
                else if (functionCode == 3 || functionCode == 4 || functionCode == 16 || functionCode == 23)
                {
                    return REGISTER_WORD;
                }
                else
                {
                    throw new ArgumentException();
                }
            }

            return MAP_REGISTER_TYPE_TO_UNIT[type];
        }

        /// <summary>
        /// Selects a device's coil or register kinds with their intervals. The result is a deferred
        /// Where over the shared dictionary, so it is evaluated again on each enumeration and keeps
        /// the dictionary's order. Kinds named in a filter but absent for the device, such as
        /// HC_Register for AH, are simply not returned.
        /// </summary>
        public static IEnumerable<KeyValuePair<RegisterType, List<AddressInterval>>> GetMapAddressRange(DeviceType deviceType, RegisterClass register)
        {
            switch (deviceType)
            {
                case DeviceType.AH_Series:
                case DeviceType.AS_Series:
                    // Any RegisterClass value other than Register selects the coil kinds.
                    if (register == RegisterClass.Register)
                    {
                        return _mapDeviceToRegisterAddressRange[deviceType].Where(x => x.Key == RegisterType.C_Register || x.Key == RegisterType.D_Register ||
                        x.Key == RegisterType.T_Register || x.Key == RegisterType.X_Register || x.Key == RegisterType.Y_Register || x.Key == RegisterType.SR_Register ||
                        x.Key == RegisterType.E_Register || x.Key == RegisterType.HC_Register);
                    }
                    else
                    {
                        return _mapDeviceToRegisterAddressRange[deviceType].Where(x => x.Key == RegisterType.C_Coil ||
                        x.Key == RegisterType.M_Coil || x.Key == RegisterType.S_Coil || x.Key == RegisterType.T_Coil || x.Key == RegisterType.X_Coil ||
                        x.Key == RegisterType.Y_Coil || x.Key == RegisterType.SM_Coil || x.Key == RegisterType.HC_Coil);
                    }
                case DeviceType.DVP_ES2_EX2:
                case DeviceType.DVP_EH3_SV2_SE:
                    if (register == RegisterClass.Register)
                    {
                        // D is the only DVP register kind.
                        return _mapDeviceToRegisterAddressRange[deviceType].Where(x => x.Key == RegisterType.D);
                    }
                    else
                    {
                        return _mapDeviceToRegisterAddressRange[deviceType].Where(x => x.Key == RegisterType.M || x.Key == RegisterType.X || x.Key == RegisterType.Y);
                    }
                case DeviceType.Standard_ModbusTCP:
                    if (register == RegisterClass.Register)
                    {
                        // Six_Digit is grouped with the registers, so Register-class scans such as
                        // GetRegister can return it for any address from 0 to 65535.
                        return _mapDeviceToRegisterAddressRange[deviceType].Where(x => x.Key == RegisterType.Input_Register_Hex || x.Key == RegisterType.Register_Hex || x.Key == RegisterType.Six_Digit);
                    }
                    else
                    {
                        return _mapDeviceToRegisterAddressRange[deviceType].Where(x => x.Key == RegisterType.Coil_Hex || x.Key == RegisterType.Input_Coil_Hex);
                    }
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Computes the raw address by stepping from the interval's start. Decimal kinds advance
        /// sixteen raw values per integer and then add the decimal; other kinds advance one per
        /// integer. This matches GetAddressByIntegerAndDecimal for every interval in the table,
        /// because non-decimal intervals have equal raw and integer spans. The decimal is added
        /// without a bounds check.
        /// </summary>
        private static bool GetAddressByRegisterType(DeviceType deviceType, RegisterType type, uint addressInteger, uint addressDecimal, ref uint address)
        {
            // The interval is chosen by integer. The method returns false with address untouched
            // when none holds it, for example AS D_Register integer 9000.
            AddressInterval interval = _mapDeviceToRegisterAddressRange[deviceType][type].FirstOrDefault(x => x.Min.Integer <= addressInteger && x.Max.Integer >= addressInteger);
            if (interval == null)
                return false;
            if (MAP_REGISTER_TYPESUPPORT_DECIMAL_POINT[type])
            {
                // Example, AS X_Coil integer 2 decimal 3: 24576 + 2 × 16 + 3 = 24611.
                address = interval.Min.Value + ((addressInteger - interval.Min.Integer) * 16) + addressDecimal;
            }
            else
            {
                // Example, AH M_Coil integer 70000: 536936448 + (70000 − 65536) = 536940912.
                address = interval.Min.Value + (addressInteger - interval.Min.Integer);
            }
            return true;
        }

        /// <summary>
        /// Decides the Modbus TCP kind. addrType is the flag built by
        /// GetAddressTypeByRemoteDeviceType: value 2 marks the read side as Six_Digit, 1 marks the
        /// write side, and 3 marks both. So a read with addrType 2 or 3, or a write with 1 or 3,
        /// gives Six_Digit regardless of function code.
        /// </summary>
        private static RegisterType GetRegisterTypeStandardModbusTCP(UInt16 functionCode, UInt16 addrType, bool isRead)
        {
            RegisterType type = RegisterType.Coil_Hex;
            if (isRead && (addrType == 2 || addrType == 3))
            {
                type = RegisterType.Six_Digit;
            }
            else if (!isRead && (addrType == 1 || addrType == 3))
            {
                type = RegisterType.Six_Digit;
            }


            // Otherwise the function code picks a hex kind: 1 and 15 give coils, 2 discrete
            // inputs, 3, 16 and 23 holding registers, and 4 input registers. An unknown code
            // throws, but only on this path.
            if (type != RegisterType.Six_Digit)
            {
                switch (functionCode)
                {
                    case 1:
                    case 15:
                        type = RegisterType.Coil_Hex;
                        break;
                    case 2:
                        type = RegisterType.Input_Coil_Hex;
                        break;
                    case 3:
                    case 16:
                        type = RegisterType.Register_Hex;
                        break;
                    case 4:
                        type = RegisterType.Input_Register_Hex;
                        break;
                    case 23:
                        type = RegisterType.Register_Hex;
                        break;
                    default:
                        throw new ArgumentException();
                }
            }
            return type;
        }


        /// <summary>
        /// Packs whether the read and write sides use six-digit addressing into one flag: 0 means
        /// both hex, 1 hex read with Six_Digit write, 2 Six_Digit read with hex write, and 3 both
        /// Six_Digit. GetRegisterTypeStandardModbusTCP reads this flag back.
        /// </summary>
        public static Byte GetAddressTypeByRemoteDeviceType(RegisterType readRegisterType, RegisterType writeRegisterType)
        {
            if (readRegisterType == RegisterType.Coil_Hex || readRegisterType == RegisterType.Input_Coil_Hex || readRegisterType == RegisterType.Register_Hex || readRegisterType == RegisterType.Input_Register_Hex)
            {
                if (writeRegisterType == RegisterType.Coil_Hex || writeRegisterType == RegisterType.Input_Coil_Hex || writeRegisterType == RegisterType.Register_Hex || writeRegisterType == RegisterType.Input_Register_Hex)
                {
                    return 0x00;
                }
            }
            if (readRegisterType == RegisterType.Coil_Hex || readRegisterType == RegisterType.Input_Coil_Hex || readRegisterType == RegisterType.Register_Hex || readRegisterType == RegisterType.Input_Register_Hex)
            {
                if (writeRegisterType == RegisterType.Six_Digit)
                {
                    return 0x01;
                }
            }
            if (readRegisterType == RegisterType.Six_Digit)
            {
                if (writeRegisterType == RegisterType.Coil_Hex || writeRegisterType == RegisterType.Input_Coil_Hex || writeRegisterType == RegisterType.Register_Hex || writeRegisterType == RegisterType.Input_Register_Hex)
                {
                    return 0x02;
                }
            }
            if (readRegisterType == RegisterType.Six_Digit && writeRegisterType == RegisterType.Six_Digit)
            {
                return 0x03;
            }
            // Any pair involving a kind outside the Modbus TCP set also gives 0, the same value as
            // both hex.
            return 0x00;
        }

        /// <summary>
        /// Maps a data unit and data-type letter to an AS/AH kind. Bit units give X_Coil or Y_Coil,
        /// and any other unit gives X_Register, Y_Register or D_Register. Other combinations, and
        /// every other device family, return RegisterType.Unknown rather than throwing.
        /// </summary>
        public static RegisterType GetRegisterType(DeviceType deviceType, DataUnit dataUnit, DataType dataType)
        {
            switch (deviceType)
            {
                case DeviceType.AS_Series:
                case DeviceType.AH_Series:
                    {
                        if (dataUnit == DataUnit.Bit)
                        {
                            switch (dataType)
                            {
                                case DataType.X:
                                    return RegisterType.X_Coil;
                                case DataType.Y:
                                    return RegisterType.Y_Coil;
                                default:
                                    return RegisterType.Unknown;
                            }
                        }
                        else
                        {
                            switch (dataType)
                            {
                                case DataType.X:
                                    return RegisterType.X_Register;
                                case DataType.Y:
                                    return RegisterType.Y_Register;
                                case DataType.D:
                                    return RegisterType.D_Register;
                                default:
                                    return RegisterType.Unknown;
                            }
                        }
                    }
                default:
                    return RegisterType.Unknown;
            }
        }

        /// <summary>
        /// Chooses the Modbus function code for a remote address. With read/write synchronization
        /// it always returns 23 and checks no other argument. Otherwise the kind is parsed from its
        /// description and checked against the device. Reads map input kinds to 2 and 4, other
        /// registers to 3 and other coils to 1; writes use 16 for registers and 15 for coils.
        /// Combinations with no rule fall through to the ArgumentException at the end.
        /// </summary>
        public static UInt16 GetFunctionCode(bool isSupportReadWriteSynchronization, DeviceType deviceType, string remoteStartAddressType, DataExchangeInfoRowTypeOptions rowType, string remoteAddressInteger)
        {
            if (isSupportReadWriteSynchronization)
            {
                return 23;
            }
            else
            {
                var remoteAddressEnum = remoteStartAddressType.GetEnumValueFromDescription<RegisterType>();
                if (!_mapDeviceToRegisterTypeList[deviceType].Any(x => x == remoteAddressEnum))
                    throw new ArgumentException();

                // Any row type other than Read is handled as a write.
                if (rowType == DataExchangeInfoRowTypeOptions.Read)
                {
                    if (deviceType == DeviceType.AS_Series || deviceType == DeviceType.AH_Series)
                    {
                        // X kinds are tested before the class lookup because they also belong to
                        // the register and coil filters and would otherwise get 3 or 1.
                        if (remoteAddressEnum == RegisterType.X_Register)
                            return 4;
                        else if (remoteAddressEnum == RegisterType.X_Coil)
                            return 2;
                        else if (GetMapAddressRange(deviceType, RegisterClass.Register).Any(x => x.Key == remoteAddressEnum))
                            return 3;
                        else if (GetMapAddressRange(deviceType, RegisterClass.Coil).Any(x => x.Key == remoteAddressEnum))
                            return 1;
                    }
                    else if (deviceType == DeviceType.DVP_ES2_EX2 || deviceType == DeviceType.DVP_EH3_SV2_SE)
                    {
                        // DVP X is the input kind; Y and M then fall to coil code 1, and D to
                        // register code 3.
                        if (remoteAddressEnum == RegisterType.X)
                            return 2;
                        else if (GetMapAddressRange(deviceType, RegisterClass.Register).Any(x => x.Key == remoteAddressEnum))
                            return 3;
                        else if (GetMapAddressRange(deviceType, RegisterClass.Coil).Any(x => x.Key == remoteAddressEnum))
                            return 1;
                    }
                    else if (deviceType == DeviceType.Standard_ModbusTCP)
                    {
                        if (remoteAddressEnum == RegisterType.Coil_Hex)
                            return 1;
                        else if (remoteAddressEnum == RegisterType.Input_Coil_Hex)
                            return 2;
                        else if (remoteAddressEnum == RegisterType.Register_Hex)
                            return 3;
                        else if (remoteAddressEnum == RegisterType.Input_Register_Hex)
                            return 4;
                        else if (remoteAddressEnum == RegisterType.Six_Digit)
                        {
                            // Six_Digit takes its code from the Modbus reference prefix: '0' gives
                            // 1, '1' gives 2, '3' gives 4, and '4' gives 3. Other prefixes fall
                            // through to the final throw, and an empty string makes First throw
                            // InvalidOperationException.
                            char typeValue = remoteAddressInteger.First();
                            if (typeValue.Equals('0'))
                            {
                                return 1;
                            }
                            else if (typeValue.Equals('1'))
                            {
                                return 2;
                            }
                            else if (typeValue.Equals('3'))
                            {
                                return 4;
                            }
                            else if (typeValue.Equals('4'))
                            {
                                return 3;
                            }
                        }
                    }
                }
                else
                {
                    if (deviceType == DeviceType.Standard_ModbusTCP)
                    {
                        // Both coil kinds share write code 15, and both register kinds share 16.
                        if (remoteAddressEnum == RegisterType.Coil_Hex || remoteAddressEnum == RegisterType.Input_Coil_Hex)
                        {
                            return 15;
                        }
                        else if (remoteAddressEnum == RegisterType.Register_Hex || remoteAddressEnum == RegisterType.Input_Register_Hex)
                        {
                            return 16;
                        }
                        else if (remoteAddressEnum == RegisterType.Six_Digit)
                        {
                            // Only prefixes '0' and '4' have a write code here; '1' and '3' reach
                            // the final throw.
                            char typeValue = remoteAddressInteger.First();
                            if (typeValue.Equals('0'))
                            {
                                return 15;
                            }
                            else if (typeValue.Equals('4'))
                            {
                                return 16;
                            }
                        }
                    }
                    else
                    {
                        // AS, AH and DVP writes depend only on the class: register kinds get 16
                        // and coil kinds get 15, including X_Coil and DVP X.
                        if (GetMapAddressRange(deviceType, RegisterClass.Register).Any(x => x.Key == remoteAddressEnum))
                            return 16;
                        else if (GetMapAddressRange(deviceType, RegisterClass.Coil).Any(x => x.Key == remoteAddressEnum))
                            return 15;
                    }
                }
                // Reached when no rule matched, such as a Six_Digit address with an unlisted
                // prefix.
                throw new ArgumentException();
            }
        }
    }
}
