/*
 * Carries an error from a Modbus device, keeping the numeric code and a text description looked up
 * from it. Three constructors take a code and replace Message with the description for the low
 * byte of that code. The constructor that takes a flag keeps the given message and records
 * IsAbortRetry instead. The code constants double as the cases of the lookup, and codes without a
 * case are described as "Unknow".
 */
using System;

namespace Communication.Protocol
{
    public sealed class ModbusException : Exception
    {
        internal const Byte GRP_ERR = 0x01;
        internal const Byte IDX_ERR = 0x02;
        internal const Byte VAL_ERR = 0x03;
        internal const Byte OVER_PT = 0x04;
        internal const Byte ZERO_PT = 0x05;
        internal const Byte WRITE_ERR = 0x06;
        internal const Byte ILLEGAL_VALUE = 0x07;
        internal const Byte PASSWORD_PROTECT = 0x08;
        internal const Byte SVON_PROTECT = 0x09;
        internal const Byte WRITE_PARA_ERR = 0x10;
        internal const Byte OUT_OF_RANGE = 0x27;
        internal const Byte PASSWORD_FAIL = 0x28;
        internal const Byte SVON_WR_DISABLE = 0x29;
        internal const Byte DATA_NO_ERR = 0x31;
        internal const Byte TASK_NO_ERR = 0x32;
        internal const Byte ADD_ODD_ERR = 0x35;
        internal const Byte VAL32_ERR = 0x36;
        internal const Byte READ_DEVICE_ID = 0x67;
        internal const Byte READ_CONFIG = 0xF0;
        private string message;
        public int ExceptionCode { get; set; }
        /// <summary>
        /// Hides Exception.Message with new rather than overriding it. Code that holds this object
        /// as a plain Exception therefore reads the base message: the constructor's message
        /// argument or, for the code-only constructor, the runtime's default text.
        /// </summary>
        public new string Message
        {
            get
            {
                return this.message;
            }

            set
            {
                this.message = value;
            }
        }

        /// <summary>
        /// Only the message-and-flag constructor sets this; every other constructor leaves it
        /// false.
        /// </summary>
        public bool IsAbortRetry { get; private set; }

        /// <summary>
        /// Sets no ExceptionCode, leaving it zero, and passes the message to the base constructor.
        /// </summary>
        public ModbusException(string message, bool isAbortRetry)
            : base(message)
        {
            this.IsAbortRetry = isAbortRetry;
            this.Message = message;
        }

        public ModbusException(string message, int exceptionCode)
            : base(message)
        {
            this.ExceptionCode = exceptionCode;
            // The cast keeps only the low byte, so a code of 0x128 is described as PASSWORD_FAIL
            // (0x28) while ExceptionCode still holds 0x128.
            this.Message = GetExceptionDescription((Byte)exceptionCode);
        }

        public ModbusException(string message, Exception innerException, int exceptionCode)
            : base(message, innerException)
        {
            this.ExceptionCode = exceptionCode;
            this.Message = GetExceptionDescription((Byte)exceptionCode);
        }

        public ModbusException(int exceptionCode)
        {
            this.ExceptionCode = exceptionCode;
            this.Message = GetExceptionDescription((Byte)exceptionCode);
        }

        /// <summary>
        /// ILLEGAL_VALUE, PASSWORD_PROTECT, SVON_PROTECT, WRITE_PARA_ERR, READ_DEVICE_ID and
        /// READ_CONFIG have no case, so they also come back as "Unknow". WRITE_PARA_ERR is 0x10,
        /// which is sixteen, not ten.
        /// </summary>
        private static string GetExceptionDescription(Byte errorCode)
        {
            string description = "Unknow";
            switch (errorCode)
            {
                case ModbusException.GRP_ERR:
                    description = "群組錯誤";
                    break;
                case ModbusException.IDX_ERR:
                    description = "代號錯誤";
                    break;
                case ModbusException.VAL_ERR:
                    description = "數值錯誤";
                    break;
                case ModbusException.OVER_PT:
                    description = "筆數超出限制";
                    break;
                case ModbusException.ZERO_PT:
                    description = "0筆數錯誤";
                    break;
                case ModbusException.WRITE_ERR:
                    description = "參數寫入錯誤";
                    break;
                case ModbusException.OUT_OF_RANGE:
                    description = "數值範圍不合理";
                    break;
                case ModbusException.PASSWORD_FAIL:
                    description = "密碼錯誤";
                    break;
                case ModbusException.SVON_WR_DISABLE:
                    description = "Servo On保護";
                    break;
                case ModbusException.DATA_NO_ERR:
                    description = "資料筆數錯誤";
                    break;
                case ModbusException.TASK_NO_ERR:
                    description = "Task號碼錯誤";
                    break;
                case ModbusException.ADD_ODD_ERR:
                    description = "位址奇數錯誤";
                    break;
                case ModbusException.VAL32_ERR:
                    description = "32位元資料錯誤錯誤";
                    break;
            }

            return description;
        }
    }
}
