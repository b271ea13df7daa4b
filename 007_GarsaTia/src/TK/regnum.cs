/*
 * Two plain data classes, each pairing a char array with an integer.
 */
using System;

namespace GarsaTia.TK {
    class regnum {
        public char[] chnum;
        public Int16 intnum;
    }

    class regnumF {
        public char[] chnum;
        public Int64 floatnum;
    }
}
