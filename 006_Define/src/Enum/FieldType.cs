/*
 * Field kinds tied to fixed numeric codes with gaps between them, so the values are not
 * consecutive. The TextEdit, ButtonEdit, Combobox, CheckBox and Memo prefixes name the input kind,
 * and the codes from 110 up cover PLC addresses, values, lengths and login fields.
 */
using System;

namespace Define.Enum
{
    public enum FieldType
    {
        /// <summary>
        /// Casting an unlisted number such as 4 to FieldType still compiles but matches no member.
        /// </summary>
        TextEdit_Decimal = 3,
        TextEdit_Float = 5,
        TextEdit_Double = 7,
        TextEdit_String = 15,
        TextEdit_Ip = 17,
        CheckBox = 18,
        Combobox = 21,
        BitPar = 23,
        TextEdit_Mac = 24,
        Combobox_TimeZone = 25,
        Memo_String = 28,
        TextEdit_UnicodeString = 30,
        Combobox_NoRepeat = 32,
        ButtonEdit_BitValue = 110,
        TextEdit_BitValue = 111,
        ButtonEdit_WordAddress = 113,
        TextEdit_WordTriggerState = 114,
        TextEdit_WordValue = 115,
        ButtonEdit_PLCDeviceAddress = 116,
        TextEdit_PLCDeviceLength = 117,
        ButtonEdit_LatchDeviceStartAdress = 118,
        TextEdit_LatchDeviceEndAddress = 119,
        ButtonEdit_SocketFunctionAdress = 120,
        TextEdit_SocketFunctionLength = 121,
        ButtonEdit_UserName = 122,
        TextEdit_Password = 123,
        ButtonEdit_RTUBitValueAddress = 125,
        TextEdit_RTUBitValueLength = 126
    }
}
