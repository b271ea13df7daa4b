/*
 * Carries a Modbus error either as a plain message with an abort-retry flag or as a numeric
 * exception code whose text is looked up from the constants below. The lookup covers only part of
 * the constants, and anything else reads as "Unknow".
 */
using System;

namespace Communication.Protocol
{
    public sealed class ModbusException : Exception
    {
        #region <<  Exception Code  >>
        //!在錯誤碼中視為 Code 為8 bit, 16bit 後面都視為代號, Ex: 0x0300 base on 0x03
        //* 03H, 04H, 06H, 10H Response Exception Code
        internal const byte GRP_ERR = 1;
        internal const byte IDX_ERR = 2;
        internal const byte VAL_ERR = 3;
        internal const byte OVER_PT = 4;
        internal const byte ZERO_PT = 5;
        internal const byte WRITE_ERR = 6;
        //* 06H Response Exception Code
        internal const byte ILLEGAL_VALUE = 7;
        internal const byte PASSWORD_PROTECT = 8;
        internal const byte SVON_PROTECT = 9;
        //* 10H Response Exception Code
        //*以下跟後面的16bit 有關
        internal const byte WRITE_PARA_ERR = 16;    //0x1000
        internal const byte OUT_OF_RANGE = 39;      //0x2700
        internal const byte PASSWORD_FAIL = 40;     //0x2800
        internal const byte SVON_WR_DISABLE = 41;   //0x2900
        //* 41H Response Exception Code
        internal const byte DATA_NO_ERR = 49;       //0x3100
        internal const byte TASK_NO_ERR = 50;       //0x3200
        internal const byte ADD_ODD_ERR = 53;       //0x3500
        internal const byte VAL32_ERR = 54;         //0x3600
        //* 67H Response Exception Code
        internal const byte READ_DEVICE_ID = 103;
        //* 0EFH Response Exception Code
        internal const byte READ_CONFIG = 240;
        #endregion

        /// <summary>
        /// Stays 0 when the message-and-flag constructor is used.
        /// </summary>
        public int ExceptionCode { get; set; }
        private String message;
        /// <summary>
        /// Declared without override, so it hides Exception.Message: code holding a ModbusException
        /// reads this value, while code holding it as Exception reads the text given to the base
        /// constructor.
        /// </summary>
        public String Message 
        { 
            get 
            {
                return this.message;
            }
            set
            {
               message =value;
            }
        }
        
        //for tccom: check the error is abort retry or not
        public bool IsAbortRetry { get; private set; }

        /// <summary>
        /// Only constructor that sets IsAbortRetry, which the others leave false; Message here is
        /// the caller's text unchanged.
        /// </summary>
        public ModbusException(String message, bool isAbortRetry)
            : base(message)
        {
            IsAbortRetry = isAbortRetry;
            this.Message = message;
        }

        /// <summary>
        /// Message becomes the description for the code rather than the text passed in, which only
        /// reaches the base Exception.
        /// </summary>
        public ModbusException(String message, int exceptionCode)
            : base(message)
        {
            this.ExceptionCode = exceptionCode;
            // The cast keeps the low 8 bits, so 39 maps to OUT_OF_RANGE, but 0x2700 becomes 0 and
            // yields "Unknow".
            this.Message = GetExceptionDescription((byte)exceptionCode);
        }

        public ModbusException(String message, Exception innerException, int exceptionCode)
            : base(message, innerException)
        {
            this.ExceptionCode = exceptionCode;
            this.Message = GetExceptionDescription((byte)exceptionCode);
        }

        /// <summary>
        /// Uses the parameterless base constructor, so the base exception message is the framework
        /// default and only Message holds the description.
        /// </summary>
        public ModbusException(int exceptionCode)
            : base()
        {
            this.ExceptionCode = exceptionCode;
            this.Message = GetExceptionDescription((byte)exceptionCode);
        }

        /// <summary>
        /// Returns fixed text for codes 1 to 6, 39 to 41, 49, 50, 53 and 54; ILLEGAL_VALUE,
        /// PASSWORD_PROTECT, SVON_PROTECT, WRITE_PARA_ERR, READ_DEVICE_ID, READ_CONFIG and every
        /// other value fall through to "Unknow".
        /// </summary>
        private static String GetExceptionDescription(byte errorCode)
        {
            String r = "Unknow";
            switch (errorCode)
            {
                case GRP_ERR:           r = "群組錯誤"; break;
                case IDX_ERR:           r = "代號錯誤"; break;
                case VAL_ERR:           r = "數值錯誤"; break;
                case OVER_PT:           r = "筆數超出限制"; break;
                case ZERO_PT:           r = "0筆數錯誤"; break;
                case WRITE_ERR:         r = "參數寫入錯誤"; break;
                case OUT_OF_RANGE:      r = "數值範圍不合理"; break;
                case PASSWORD_FAIL:     r = "密碼錯誤"; break;
                case SVON_WR_DISABLE:   r = "Servo On保護"; break;
                case DATA_NO_ERR:       r = "資料筆數錯誤"; break;
                case TASK_NO_ERR:       r = "Task號碼錯誤"; break;
                case ADD_ODD_ERR:       r = "位址奇數錯誤"; break;
                case VAL32_ERR:         r = "32位元資料錯誤錯誤"; break;
            }
            return r; 
        }
    }
}
