namespace Communication {
    
    /// <summary>
    ///   A strongly-typed resource class for the messages of the relay connector (Language.resx).
    /// </summary>
    public class Language {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Language() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Communication.Language", typeof(Language).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string CommgrCannotConnect {
            get {
                return ResourceManager.GetString("CommgrCannotConnect", resourceCulture);
            }
        }

        public static string CommgrNoData {
            get {
                return ResourceManager.GetString("CommgrNoData", resourceCulture);
            }
        }

        public static string CommgrExceed {
            get {
                return ResourceManager.GetString("CommgrExceed", resourceCulture);
            }
        }

        public static string CommgrNotEnoughData {
            get {
                return ResourceManager.GetString("CommgrNotEnoughData", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x01 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x01", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x02 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x02", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x03 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x03", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x04 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x04", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x05 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x05", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x06 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x06", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x07 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x07", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x08 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x08", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x09 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x09", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x0A {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x0A", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x0B {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x0B", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x0C {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x0C", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x0D {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x0D", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x0E {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x0E", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x0F {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x0F", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x10 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x10", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x11 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x11", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x12 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x12", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x13 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x13", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x14 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x14", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x15 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x15", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x16 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x16", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x17 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x17", resourceCulture);
            }
        }

        public static string CommgrExceptionCode0x18 {
            get {
                return ResourceManager.GetString("CommgrExceptionCode0x18", resourceCulture);
            }
        }

        public static string CommgrExceptionCodeUnknown {
            get {
                return ResourceManager.GetString("CommgrExceptionCodeUnknown", resourceCulture);
            }
        }
    }
}
